/*
 * Parses a flash effect from an event script: an integer count from index 1 and a float duration
 * from index 2, passed as FlashCommandData to the static mCreated handler at construction. No
 * checks are made, so a count of zero or a negative duration reaches the handler as written. The
 * command itself runs nothing; it only reports the parsed values, and the static handler is shared
 * by every instance.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class FlashCommandData
    {
        /// <summary>プロパティ。</summary>
        public int Count { get; private set; }
        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>ビルダー。</summary>
        public FlashCommandData(int count, float duration)
        {
            Count = count;
            Duration = duration;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FlashCommandData");
            setences.Append("{{");
            // The count prints as an integer and the duration as a culture-formatted float.
            setences.AppendFormat("\"Count\":{0}, ", Count);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);

            // Cuts the ", " after Duration, the last entry.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class FlashCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<FlashCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly int mCount;
        private readonly float mDuration;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public FlashCommand(SydeRel.EventScript.CommandArugments args)
        {
            // The count is read as an int and the duration as a float. Mixing up their order in
            // the script would make ToInt read the duration text.
            mCount = args.ToInt(1);
            mDuration = args.ToFloat(2);

            // The count goes first and the duration second, matching the data constructor's
            // parameter order.
            mCreated.Call(new FlashCommandData(mCount, mDuration));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FlashCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mCount\":{0}, ", mCount);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);

            // Drops the trailing ", " after mDuration.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
