/*
 * Defines the tips row, an integer id and a message, and a static table of those rows built from
 * comma-separated text. The loaders fill the shared array through LoadFromCsv, after which the
 * lookups scan it by id or message. Before any load the array is null, and only ToString and
 * ToStrings handle that case.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [Serializable]
    public sealed class TipsMst
    {
        [SerializeField]
        private int _tipsId;
        [SerializeField]
        private string _message;

        /// <summary>
        /// Leaves the id at 0 and the message null.
        /// </summary>
        public TipsMst()
        {
        }

        public TipsMst(int tips_id, string message)
        {
            _tipsId = tips_id;
            _message = message;
        }

        public int TipsId { get { return _tipsId; } }
        public string Message { get { return _message; } }

        public override string ToString()
        {
            return this.ToJson().Unescape().ToShiftJis();
        }
    }

    public static class TipsTable
    {
        private static TipsMst[] mTable = null;

        public static void SetTable(TipsMst[] table)
        {
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            string[] lines = csv.Split('\n');
            int tableSize = lines.Length - 1;
            mTable = new TipsMst[tableSize];
            for (int i = 0; i < tableSize; ++i)
            {
                string line = lines[i];
                // Splits on every comma and keeps only the second field as the message, so a
                // message such as "a,b" keeps just "a". A line with no comma throws
                // IndexOutOfRangeException.
                string[] source = line.Split(',');

                int tmp = source[0].ToInt();
                int TipsId = tmp;
                string Message = source[1];

                mTable[i] = new TipsMst(TipsId, Message);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// The table changes only inside the loader's callback, and onCompleted runs right after
        /// it.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/tips", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        public static void Load()
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/tips");
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Reads the LocalData/Master copy and runs onCompleted once the table is filled.
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/tips");
            LoadFromCsv(textAsset.text);
            onCompleted.Call();
        }

        public static TipsMst[] Items { get { return mTable; } }

        /// <summary>
        /// Returns the first row with this id, or null. Loading does not check ids for uniqueness,
        /// so FindAllAtTipsId can return several rows.
        /// </summary>
        public static TipsMst FindAtTipsId(int tips_id)
        {
            return Array.Find(mTable, (c) => c.TipsId == tips_id);
        }

        public static TipsMst FindAtMessage(string message)
        {
            return Array.Find(mTable, (c) => c.Message == message);
        }

        public static TipsMst[] FindAllAtTipsId(int tips_id)
        {
            return Array.FindAll(mTable, (c) => c.TipsId == tips_id);
        }

        public static TipsMst[] FindAllAtMessage(string message)
        {
            return Array.FindAll(mTable, (c) => c.Message == message);
        }

        public static TipsMst Find(int tips_id)
        {
            var result = Array.Find(mTable, (c) => c.TipsId == tips_id);
            return result;
        }

        /// <summary>
        /// Throws ArgumentNullException before any load, since Enumerable.Any rejects a null
        /// source.
        /// </summary>
        public static bool Any(int tips_id)
        {
            return mTable.Any((c) => c.TipsId == tips_id);
        }

        /// <summary>
        /// Returns an empty string when nothing is loaded; otherwise each tip's text is combined
        /// through ConcatWith with "\n".
        /// </summary>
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
    }
}
