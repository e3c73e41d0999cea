/*
 * Parses a font size from event script argument index 1 as an integer and passes it on as
 * ChangeFontSizeCommandData to the static mCreated handler during construction. No range check is
 * made, so zero or negative sizes reach the handler as written. The command and the data both
 * print their one field in ToString.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeFontSizeCommandData
    {
        /// <summary>プロパティ。</summary>
        public int FontSize { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeFontSizeCommandData(int fontSize)
        {
            FontSize = fontSize;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontSizeCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"FontSize\":{0}, ", FontSize);

            // Turns "FontSize":24, into "FontSize":24 by dropping the last two characters.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeFontSizeCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeFontSizeCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly int mFontSize;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeFontSizeCommand(SydeRel.EventScript.CommandArugments args)
        {
            // ToInt converts the script text into an int, so fractional sizes can't be expressed.
            mFontSize = args.ToInt(1);

            // The same static handler receives the size from every ChangeFontSizeCommand.
            mCreated.Call(new ChangeFontSizeCommandData(mFontSize));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontSizeCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mFontSize\":{0}, ", mFontSize);

            // Drops the trailing ", " after mFontSize.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
