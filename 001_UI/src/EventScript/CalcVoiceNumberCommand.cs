/*
 * Reads one integer from argument index 1 as an offset when the command is built, passes a
 * CalcVoiceNumberCommandData holding it to the static mCreated handler, and keeps it so ToString
 * can print it. The handler is static and can only be set from outside, so the handler assigned
 * most recently receives the data for every instance built after that.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンド。</summary>
    public sealed class CalcVoiceNumberCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<CalcVoiceNumberCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly int mOffset;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public CalcVoiceNumberCommand(SydeRel.EventScript.CommandArugments args)
        {
            // ToInt converts the script text during construction, so the offset is already an int
            // by the time the handler is called.
            mOffset = args.ToInt(1);

            mCreated.Call(new CalcVoiceNumberCommandData(mOffset));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("CalcVoiceNumberCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mOffset\":{0}, ", mOffset);

            // Drops the trailing ", " left by the last entry, so "mOffset":7, becomes "mOffset":7.
            // Any entry added later must end with the same two characters or this cut will eat
            // real text.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
