/*
 * Holds a line of text and an option string as a read-only pair and prints both in ToString. The
 * constructor is the only place the values are set.
 */
namespace EventScript
{
    /// <summary>コマンドデータ。</summary>
    public sealed class TextCommandData
    {
        /// <summary>プロパティ。</summary>
        public string Text { get; private set; }

        /// <summary>プロパティ。</summary>
        public string Option { get; private set; }

        /// <summary>ビルダー。</summary>
        public TextCommandData(string text, string option)
        {
            Text = text;
            Option = option;
        }

        /// <summary>文字列化。</summary>
        public override string ToString()
        {
            var setences = new System.Text.StringBuilder();
            setences.Append("TextCommandData");
            setences.Append("{{");
            setences.AppendFormat("\"Text\":{0}, ", Text);
            setences.AppendFormat("\"Option\":{0}, ", Option);

            // Cuts the ", " after the Option entry, so "Option":wait, becomes "Option":wait. A
            // null Option prints as empty.
            setences.Remove(setences.Length - 2, 2);
            setences.Append("}}");

            return setences.ToString();
        }
    }
}
