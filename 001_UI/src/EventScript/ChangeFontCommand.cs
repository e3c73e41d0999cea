/*
 * Forwards a font path from an event script. The constructor takes argument index 1 as the path,
 * keeps it for ToString, and hands a ChangeFontCommandData holding it to the static mCreated
 * handler. Nothing here loads the font; the path travels on as text, and the handler decides what
 * to do with it. All instances of this command share the same static handler.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeFontCommandData
    {
        /// <summary>プロパティ。</summary>
        public string FontPath { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeFontCommandData(string fontPath)
        {
            FontPath = fontPath;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontCommandData");
            setences.Append("{{");
            // A null path prints as an empty value, because AppendFormat treats null as empty.
            setences.AppendFormat("\"FontPath\":{0}, ", FontPath);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeFontCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeFontCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mFontPath;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeFontCommand(SydeRel.EventScript.CommandArugments args)
        {
            // Raw text from the script. An absent or wrong path is not detected here.
            mFontPath = args[1];

            // The handler is called during construction, so it must already be assigned to receive
            // this path.
            mCreated.Call(new ChangeFontCommandData(mFontPath));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mFontPath\":{0}, ", mFontPath);

            // Removes the ", " after the only entry, so the text ends with the path.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
