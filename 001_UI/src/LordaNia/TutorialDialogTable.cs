/*
 * Defines the tutorial dialog row, a title and message pair, and a static table of those rows
 * loaded from comma-separated text. The loaders fill the shared array, the lookups scan it by
 * title or message, and GetMessage and FormatWith extend TUTORIAL_DIALOG_ID so an id yields its
 * display text. Unlike the system dialog table, this table splits on every comma, and its messages
 * keep any surrounding quotes.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [Serializable]
    public sealed class TutorialDialogMst
    {
        [SerializeField]
        private string _tutorialTitle;
        [SerializeField]
        private string _message;

        /// <summary>
        /// Leaves both strings null.
        /// </summary>
        public TutorialDialogMst()
        {
        }

        public TutorialDialogMst(string tutorial_title, string message)
        {
            _tutorialTitle = tutorial_title;
            _message = message;
        }

        public string TutorialTitle { get { return _tutorialTitle; } }
        public string Message { get { return _message; } }

        public override string ToString()
        {
            return this.ToJson().Unescape().ToShiftJis();
        }
    }

    public static class TutorialDialogTable
    {
        private static TutorialDialogMst[] mTable = null;

        public static void SetTable(TutorialDialogMst[] table)
        {
            mTable = table;
        }

        /// <summary>
        /// Same parsing rules as the other tables: the final split piece is dropped, commas are
        /// never escaped, and a line without a comma gives an empty message.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            string[] lines = csv.Split('\n');
            int tableSize = lines.Length - 1;
            mTable = new TutorialDialogMst[tableSize];
            for (int i = 0; i < tableSize; ++i)
            {
                string line = lines[i];
                string[] source = line.Split(',');

                string TutorialTitle = source[0];
                // For example, "Intro,Tap here, then next" keeps only "Tap here" as the message,
                // because every comma starts a new field.
                string Message = source.Length > 1 ? source[1] : string.Empty;

                mTable[i] = new TutorialDialogMst(TutorialTitle, Message);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// The table changes only when the loader's callback runs, and onCompleted follows it.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/tutorial_dialog", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        public static void Load()
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/tutorial_dialog");
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Reads the LocalData/Master copy and runs onCompleted once the table is filled.
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/tutorial_dialog");
            LoadFromCsv(textAsset.text);
            onCompleted.Call();
        }

        public static TutorialDialogMst[] Items { get { return mTable; } }

        public static TutorialDialogMst FindAtTutorialTitle(string tutorial_title)
        {
            return Array.Find(mTable, (c) => c.TutorialTitle == tutorial_title);
        }

        public static TutorialDialogMst FindAtMessage(string message)
        {
            return Array.Find(mTable, (c) => c.Message == message);
        }

        public static TutorialDialogMst[] FindAllAtTutorialTitle(string tutorial_title)
        {
            return Array.FindAll(mTable, (c) => c.TutorialTitle == tutorial_title);
        }

        public static TutorialDialogMst[] FindAllAtMessage(string message)
        {
            return Array.FindAll(mTable, (c) => c.Message == message);
        }

        /// <summary>
        /// Same search as FindAtTutorialTitle; returns null when no title matches.
        /// </summary>
        public static TutorialDialogMst Find(string tutorial_title)
        {
            var result = Array.Find(mTable, (c) => c.TutorialTitle == tutorial_title);
            return result;
        }

        public static bool Any(string tutorial_title)
        {
            // Throws ArgumentNullException before any load, because Enumerable.Any rejects a null
            // source.
            return mTable.Any((c) => c.TutorialTitle == tutorial_title);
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
        /// Finds the row whose title equals the enum member's name, so titles must match
        /// TUTORIAL_DIALOG_ID names exactly. An id with no matching row gives an empty string.
        /// </summary>
        public static string GetMessage(this TUTORIAL_DIALOG_ID key)
        {
            var line = Items.Find(c => c.TutorialTitle == key.ToString());
            if (line != null)
            {
                // Only "<br>" markers are converted here; quotes are not stripped, unlike in the
                // system dialog lookup.
                var message = line.Message.Replace("<br>", "\n");
                return message;
            }
            return string.Empty;
        }

        /// <summary>
        /// An id with no matching row formats an empty string.
        /// </summary>
        public static string FormatWith(this TUTORIAL_DIALOG_ID self, params object[] args)
        {
            return self.GetMessage().FormatWith(args);
        }
    }
}
