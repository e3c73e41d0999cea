/*
 * Keeps the character-parameter master as a static array of CharParamMst rows, set directly or
 * parsed from five-column CSV text loaded from an asset bundle, Resources or a local-data path.
 * Every loader ends in LoadFromCsv, which swaps in a new array, so a later load fully replaces an
 * earlier one. Find, Any and GetPrevFanLimit all match on IdolRank, and GetPrevFanLimit turns a
 * missing previous row into 0.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace LordaNia
{
    public static class CharParamTable
    {
        private static CharParamMst[] mTable;

        public static void SetTable(CharParamMst[] table) { mTable = table; }
        public static void LoadFromCsv(string csv)
        {
            // The row count drops the last piece: "1,10,10,10,100\n2,20,20,20,300\n" splits into
            // three pieces and yields two rows.
            var lines = csv.Split('\n');
            var num = lines.Length - 1;
            mTable = new CharParamMst[num];

            for (var l = 0; l < num; l++)
            {
                // Columns map by position to rank, then the expressive, confidence, cohesion and
                // fan limits; a line with fewer than five fields throws at the missing index after
                // mTable already holds the new, partly filled array.
                var values = lines[l].Split(',');
                var idol_rank = values[0].ToInt();
                var expressive_limit = values[1].ToInt();
                var confidence_limit = values[2].ToInt();
                var cohesion_limit = values[3].ToInt();
                var fan_limit = values[4].ToInt();
                var item = new CharParamMst(idol_rank, expressive_limit, confidence_limit, cohesion_limit, fan_limit);
                mTable[l] = item;
            }
        }
        public static void LoadFromTextAsset(TextAsset textAsset) { LoadFromCsv(textAsset.text); }
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            // The table is replaced only when this callback runs, so reads before onCompleted see
            // the previous array, or null.
            Loader.LoadAsyncTextAsset("Master/char_param", textAsset =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }
        public static void Load() { LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/char_param").text); }
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/char_param").text);
            onCompleted.Call();
        }

        public static CharParamMst[] Items { get { return mTable; } }

        public static CharParamMst FindAtIdolRank(int idol_rank) { return mTable.Find(c => c.IdolRank == idol_rank); }
        public static CharParamMst FindAtExpressiveLimit(int expressive_limit) { return mTable.Find(c => c.ExpressiveLimit == expressive_limit); }
        public static CharParamMst FindAtConfidenceLimit(int confidence_limit) { return mTable.Find(c => c.ConfidenceLimit == confidence_limit); }
        public static CharParamMst FindAtCohesionLimit(int cohesion_limit) { return mTable.Find(c => c.CohesionLimit == cohesion_limit); }
        public static CharParamMst FindAtFanLimit(int fan_limit) { return mTable.Find(c => c.FanLimit == fan_limit); }

        public static CharParamMst[] FindAllAtIdolRank(int idol_rank) { return mTable.FindAll(c => c.IdolRank == idol_rank); }
        public static CharParamMst[] FindAllAtExpressiveLimit(int expressive_limit) { return mTable.FindAll(c => c.ExpressiveLimit == expressive_limit); }
        public static CharParamMst[] FindAllAtConfidenceLimit(int confidence_limit) { return mTable.FindAll(c => c.ConfidenceLimit == confidence_limit); }
        public static CharParamMst[] FindAllAtCohesionLimit(int cohesion_limit) { return mTable.FindAll(c => c.CohesionLimit == cohesion_limit); }
        public static CharParamMst[] FindAllAtFanLimit(int fan_limit) { return mTable.FindAll(c => c.FanLimit == fan_limit); }

        /// <summary>
        /// Matches exactly as FindAtIdolRank does.
        /// </summary>
        public static CharParamMst Find(int idol_rank)
        {
            var item = mTable.Find(c => c.IdolRank == idol_rank);
            return item;
        }
        /// <summary>
        /// Uses LINQ Any over the array: true once a single row has this rank, false for an empty
        /// table.
        /// </summary>
        public static bool Any(int idol_rank)
        {
            return mTable.Any(c => c.IdolRank == idol_rank);
        }


        public static new string ToString()
        {
            if (mTable == null) return string.Empty;
            else return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static string[] ToStrings()
        {
            if (mTable == null) return new string[0];
            else return mTable.Select(c => c.ToString()).ToArray();
        }

        // カレントランクの一つ前のファンリミットを取得する
        public static int GetPrevFanLimit(int currentIdolRank)
        {
            // Reads through Items, which is mTable. For currentIdolRank 4 it looks up rank 3 and
            // returns that row's FanLimit, say 5000; a null result from Find is turned into 0.
            var item = Items.Find(c => c.IdolRank == currentIdolRank - 1);
            int prevFanLimit = (item == null) ? 0 : item.FanLimit;
            return prevFanLimit;
        }
    }
}
