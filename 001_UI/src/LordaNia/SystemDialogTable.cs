/*
 * Defines the system dialog row, a title and message pair, and a static table of those rows loaded
 * from comma-separated text. The loaders fill the shared array through LoadFromCsv, and the
 * lookups, Find and Any then scan it by title or message. GetMessage and FormatWith extend
 * SYSTEM_DIALOG_ID so a dialog id turns directly into display text. The row whose title equals the
 * id's enum name is found, its "<br>" markers become newlines, and a leading double quote is
 * stripped along with the last character.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    /// <summary>
    /// The fields are private and serialized, and the properties have getters only, so no public
    /// member changes a row after construction.
    /// </summary>
    [Serializable]
    public sealed class SystemDialogMst
    {
        [SerializeField]
        private string _systemTitle;
        [SerializeField]
        private string _message;

        /// <summary>
        /// Leaves both strings null; LoadFromCsv uses the two-argument constructor instead.
        /// </summary>
        public SystemDialogMst()
        {
        }

        public SystemDialogMst(string system_title, string message)
        {
            _systemTitle = system_title;
            _message = message;
        }

        public string SystemTitle { get { return _systemTitle; } }
        public string Message { get { return _message; } }

        public override string ToString()
        {
            return this.ToJson().Unescape().ToShiftJis();
        }
    }

    public static class SystemDialogTable
    {
        private static SystemDialogMst[] mTable = null;

        public static void SetTable(SystemDialogMst[] table)
        {
            mTable = table;
        }

        /// <summary>
        /// Same line rule as the other tables: the final split piece is dropped. Fields are split at
        /// the first comma only, so a message keeps any commas it contains.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            string[] lines = csv.Split('\n');
            int tableSize = lines.Length - 1;
            mTable = new SystemDialogMst[tableSize];
            for (int i = 0; i < tableSize; ++i)
            {
                string line = lines[i];
                string[] source = line.Split(new char[] { ',' }, 2);

                string SystemTitle = source[0];
                // A line with no comma gives a one-element array, so the message falls back to an
                // empty string instead of throwing.
                string Message = source.Length > 1 ? source[1] : string.Empty;

                mTable[i] = new SystemDialogMst(SystemTitle, Message);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// The table changes only when the loader runs this callback, and onCompleted follows it.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/system_dialog", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// The TextAsset is returned directly, so the table is ready when this returns.
        /// </summary>
        public static void Load()
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/system_dialog");
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromLocalData(Action onCompleted = null)
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/system_dialog");
            LoadFromCsv(textAsset.text);
            onCompleted.Call();
        }

        public static SystemDialogMst[] Items { get { return mTable; } }

        public static SystemDialogMst FindAtSystemTitle(string system_title)
        {
            // Returns the first row in file order with this title, or null when none matches.
            return Array.Find(mTable, (c) => c.SystemTitle == system_title);
        }

        public static SystemDialogMst FindAtMessage(string message)
        {
            return Array.Find(mTable, (c) => c.Message == message);
        }

        public static SystemDialogMst[] FindAllAtSystemTitle(string system_title)
        {
            return Array.FindAll(mTable, (c) => c.SystemTitle == system_title);
        }

        public static SystemDialogMst[] FindAllAtMessage(string message)
        {
            return Array.FindAll(mTable, (c) => c.Message == message);
        }

        /// <summary>
        /// Same search as FindAtSystemTitle.
        /// </summary>
        public static SystemDialogMst Find(string system_title)
        {
            var result = Array.Find(mTable, (c) => c.SystemTitle == system_title);
            return result;
        }

        public static bool Any(string system_title)
        {
            // Throws ArgumentNullException before any load, because Enumerable.Any rejects a null
            // source.
            return mTable.Any((c) => c.SystemTitle == system_title);
        }

        public new static string ToString()
        {
            if (mTable == null)
            {
                return string.Empty;
            }
            return mTable.Select((c) => c.ToString()).ConcatWith("\n");
        }

        public static string[] ToStrings()
        {
            if (mTable == null)
            {
                return new string[0];
            }
            return mTable.Select((c) => c.ToString()).ToArray();
        }

        /// <summary>
        /// Matches rows by the enum member's name from key.ToString(), so table titles must spell
        /// the SYSTEM_DIALOG_ID names exactly. Returns an empty string when no row matches.
        /// </summary>
        public static string GetMessage(this SYSTEM_DIALOG_ID key)
        {
            var line = Items.Find(c => c.SystemTitle == key.ToString());
            if (line != null)
            {
                // Every "<br>" marker becomes a newline before the quote check runs.
                var message = line.Message.Replace("<br>", "\n");
                // A message that starts with a double quote loses its first and last characters.
                // For example, "\"Hi\"" has length 4, so Substring(1, 2) gives Hi.
                if (message.IndexOf("\"") == 0)
                {
                    int start_index   = 1;
                    int end_index     = message.Length - 2;
                    message = message.Substring(start_index, end_index);
                }
                return message;
            }
            return string.Empty;
        }

        /// <summary>
        /// Formats the looked-up message with args; an id with no row formats an empty string.
        /// </summary>
        public static string FormatWith(this SYSTEM_DIALOG_ID self, params object[] args)
        {
            return self.GetMessage().FormatWith(args);
        }
    }
}
