/*
 * Splits text into one entry per visible character for a type-on effect, keeping [b], [i], [u] and
 * [s] markup intact. A tagged run at the start of the remaining text goes to ApplySymbolToChars,
 * which cuts it off and wraps each inner character in the same tag pair. Any other character is
 * taken on its own. For example, "[b]ab[/b]c" becomes "[b]a[/b]", "[b]b[/b]" and "c".
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace EventScript
{
    /// <summary>
    /// テキストを操るクラス.
    /// </summary>
    public static class TextManager
    {
        /// <summary>
        /// 特殊記号が適用された文字列を一文字ずつに分解し, それに特殊記号を適用しリストにして返す.
        /// </summary>
        /// <param name="text">元の文字列</param>
        public static List<string> ApplySymbolsToChars(string text)
        {
            var strList = new List<string>();

            // Each branch removes at least one character, so the loop ends; null or empty input
            // returns an empty list.
            while (text != null && text != string.Empty)
            {
                // 特殊記号を適用して切り出す
                if (text.StartsWith("[b]"))
                {
                    strList.AddRange(ApplySymbolToChars(ref text, "[b]", "[/b]", @"\[b\](.*)?\[/b\]"));
                }
                else if (text.StartsWith("[i]"))
                {
                    strList.AddRange(ApplySymbolToChars(ref text, "[i]", "[/i]", @"\[i\](.*)?\[/i\]"));
                }
                else if (text.StartsWith("[u]"))
                {
                    strList.AddRange(ApplySymbolToChars(ref text, "[u]", "[/u]", @"\[u\](.*)?\[/u\]"));
                }
                else if (text.StartsWith("[s]"))
                {
                    strList.AddRange(ApplySymbolToChars(ref text, "[s]", "[/s]", @"\[s\](.*)?\[/s\]"));
                }
                else
                {
                    // そのまま加えて, 空に
                    strList.Add(text[0].ToString());
                    text = text.Remove(0, 1);
                }
            }

            return strList;
        }

        /// <summary>
        /// 特殊記号が適用された文字列を一文字ずつに分解し, それに特殊記号を適用しリストにして返す.
        /// </summary>
        /// <param name="text">元の文字列</param>
        /// <param name="start">適用したい記号の始め</param>
        /// <param name="end">適用したい記号の終わり</param>
        /// <param name="pattern">一文字ずつに分解する際の正規表現</param>
        private static List<string> ApplySymbolToChars(ref string text, string start, string end, string pattern)
        {
            var strList = new List<string>();

            if (!text.StartsWith(start)) return strList;

            // If the closing tag is missing, IndexOf gives -1 and index equals the opening tag's
            // length (-1 + 4 = 3 for "[/b]"). Only the opening tag is then removed, and the rest
            // is read as plain characters.
            var index = text.IndexOf(end) + end.Length;
            var element = text.Substring(0, index);

            text = text.Remove(0, index);

            // 正規表現
            var regex = new Regex(pattern);

            // 検索
            foreach (Match match in regex.Matches(element))
            {
                // The cut-off element holds one tag pair, so there is at most one match, and group
                // 1 is the text between the tags; an empty pair adds nothing.
                var contents = match.Groups[1].Value;
                var chars = contents.Select(c => start + c + end);

                foreach (var s in chars)
                {
                    strList.Add(s);
                }
            }

            return strList;
        }
    }
}
