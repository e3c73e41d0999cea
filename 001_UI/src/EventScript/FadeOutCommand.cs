/*
 * Parses a fade-out step of an event script: a FadeColorType from index 1 and a float duration
 * from index 2, passed as FadeOutCommandData to the static mCreated handler when the command is
 * constructed. Like the fade-in command, it runs nothing itself and overrides no start or end
 * logic; its purpose is to deliver typed values. Its handler is separate from FadeInCommand's, so
 * each direction can be handled by different code.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class FadeOutCommandData
    {
        /// <summary>プロパティ。</summary>
        public FadeColorType ColorType { get; private set; }
        /// <summary>プロパティ。</summary>
        public float Duration { get; private set; }

        /// <summary>ビルダー。</summary>
        public FadeOutCommandData(FadeColorType colorType, float duration)
        {
            ColorType = colorType;
            Duration = duration;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FadeOutCommandData");
            setences.Append("{{");
            // The enum prints by member name, and the duration prints as a float in the current
            // culture.
            setences.AppendFormat("\"ColorType\":{0}, ", ColorType);
            setences.AppendFormat("\"Duration\":{0}, ", Duration);

            // Cuts the final ", " so the list ends with the duration value.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class FadeOutCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<FadeOutCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly FadeColorType mColorType;
        private readonly float mDuration;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public FadeOutCommand(SydeRel.EventScript.CommandArugments args)
        {
            // The same index order as the fade-in command: color type first, duration second.
            mColorType = args.ToEnum<FadeColorType>(1);
            // No range check is made, so a zero or negative duration reaches the handler as
            // written.
            mDuration = args.ToFloat(2);

            // FadeOutCommand has its own static handler, and assigning FadeInCommand's handler
            // leaves this one untouched.
            mCreated.Call(new FadeOutCommandData(mColorType, mDuration));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("FadeOutCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mColorType\":{0}, ", mColorType);
            setences.AppendFormat("\"mDuration\":{0}, ", mDuration);

            // Removes the ", " left after mDuration.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
