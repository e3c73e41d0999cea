/*
 * Holds the picture revision master rows in one static array, in which each rarity type maps to an
 * enhancement number. SetTable or a LoadFromCsv-based loader must run before any lookup. Lookups
 * scan in CSV order, and Find returns the first row for a rarity.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;
namespace LordaNia
{
    public static class PictureRevisionTable
    {
        static PictureRevisionMst[] mTable;

        public static void SetTable(PictureRevisionMst[] table)
        {
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            string[] lines = csv.Split('\n');
            int length = lines.Length - 1;
            // The last split piece is dropped, so the text must end with '\n'. For example,
            // "A,1\nB,2\n" yields two rows. The first line is data, not a header.
            mTable = new PictureRevisionMst[length];
            for(int i = 0; i < length; i++){
                // Column 0 is parsed as a RARITY_TYPE name and column 1 as an integer; a line
                // without two fields fails at cols[1].
                string[] cols = lines[i].Split(',');
                RARITY_TYPE rarity_type = EnumUtils.Parse<RARITY_TYPE>(cols[0]);
                int enhancement = StringParseExtensions.ToInt(cols[1]);
                mTable[i] = new PictureRevisionMst(rarity_type, enhancement);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // Rows change only when the callback runs, followed by onCompleted.
            Loader.LoadAsyncTextAsset("Master/picture_revision", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        public static void Load()
        {
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("Master/picture_revision").text;
            LoadFromCsv(csv);
        }

        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/picture_revision").text;
            LoadFromCsv(csv);
            onCompleted.Call();
        }

        public static PictureRevisionMst[] Items { get { return mTable; } }

        /// <summary>
        /// Returns the first row with that rarity, or null when the rarity is absent.
        /// </summary>
        public static PictureRevisionMst FindAtRarityType(RARITY_TYPE rarity_type)
        {
            return System.Array.Find(mTable, (c) => { return c.RarityType == rarity_type; });
        }

        public static PictureRevisionMst FindAtEnhancement(int enhancement)
        {
            return System.Array.Find(mTable, (c) => { return c.Enhancement == enhancement; });
        }

        public static PictureRevisionMst[] FindAllAtRarityType(RARITY_TYPE rarity_type)
        {
            return System.Array.FindAll(mTable, (c) => { return c.RarityType == rarity_type; });
        }

        public static PictureRevisionMst[] FindAllAtEnhancement(int enhancement)
        {
            return System.Array.FindAll(mTable, (c) => { return c.Enhancement == enhancement; });
        }

        /// <summary>
        /// Same result as FindAtRarityType, so rarity acts as this table's key, and duplicate
        /// rarities resolve to the earliest row.
        /// </summary>
        public static PictureRevisionMst Find(RARITY_TYPE rarity_type)
        {
            PictureRevisionMst item = System.Array.Find(mTable, (c) => { return c.RarityType == rarity_type; });
            return item;
        }

        public static bool Any(RARITY_TYPE rarity_type)
        {
            // Stops at the first row with the rarity.
            return mTable.Any((c) => { return c.RarityType == rarity_type; });
        }
        public static string ToString()
        {
            // An unloaded table gives an empty string; otherwise each row's ToString is joined
            // through ConcatWith with newlines.
            if(mTable == null) return string.Empty;
            return mTable.Select((c) => c.ToString()).ConcatWith("\n");
        }
        public static string[] ToStrings()
        {
            if(mTable == null) return new string[0];
            return mTable.Select((c) => c.ToString()).ToArray();
        }
    }
}
