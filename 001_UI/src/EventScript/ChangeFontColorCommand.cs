/*
 * Reads a font color as raw text from argument index 1 and forwards it as
 * ChangeFontColorCommandData to the static mCreated handler when the command is constructed. The
 * color is not parsed here, so any string the script supplies reaches the handler unchanged, and
 * the handler has to interpret it. ToString on both classes prints the single field.
 */
using SydeRel;
using System;

namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class ChangeFontColorCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Color { get; private set; }

        /// <summary>ビルダー。</summary>
        public ChangeFontColorCommandData(string color)
        {
            Color = color;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontColorCommandData");
            setences.Append("{{");
            // A null color formats as an empty value, because AppendFormat treats a null argument
            // as empty text.
            setences.AppendFormat("\"Color\":{0}, ", Color);

            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }

    /// <summary>コマンド。</summary>
    public sealed class ChangeFontColorCommand : SydeRel.EventScript.CommandBase
    {
        //=========================================================================================
        // 定数、静的変数
        //=========================================================================================
        /// <summary>コールバック。</summary>
        public static Action<ChangeFontColorCommandData> mCreated { private get; set; }

        //=========================================================================================
        // 変数
        //=========================================================================================
        private readonly string mColor;

        //=========================================================================================
        // コンストラクタ
        //=========================================================================================
        /// <summary>
        /// ビルダー。
        /// </summary>
        public ChangeFontColorCommand(SydeRel.EventScript.CommandArugments args)
        {
            // Stored as the script's string. A color name or code is not validated at this point.
            mColor = args[1];

            // All ChangeFontColorCommand instances report to this one static handler, once per
            // constructed command.
            mCreated.Call(new ChangeFontColorCommandData(mColor));
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("ChangeFontColorCommand");
            setences.Append("{{");
            setences.AppendFormat("\"mColor\":{0}, ", mColor);

            // With one entry, the cut turns "mColor":red, into "mColor":red.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
