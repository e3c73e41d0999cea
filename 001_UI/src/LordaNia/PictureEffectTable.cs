/*
 * Holds the picture effect master rows in one static array and answers lookups over it. A loader
 * must run before any query: SetTable, or LoadFromCsv directly or through one of its text-asset,
 * bundle, Resources and local-data wrappers. Each load swaps in a whole new array. Queries scan
 * the rows in CSV order. The FindAt methods return the first match or null, and the FindAllAt
 * methods return every match in a new array.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;
namespace LordaNia
{
    public static class PictureEffectTable
    {
        /// <summary>
        /// Shared by every member. It is null until a loader or SetTable assigns it, and each
        /// assignment replaces the entire table.
        /// </summary>
        static PictureEffectMst[] mTable;

        public static void SetTable(PictureEffectMst[] table)
        {
            // Stores the caller's array itself, so later edits to that array show through Items
            // and the finders.
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            // Splits on '\n' and drops the last piece, so the text must end with a newline. For
            // example, "a\nb\n" gives three pieces and two rows, and without the final newline the
            // last row is lost. Every kept line, the first included, is parsed as data.
            string[] lines = csv.Split('\n');
            int length = lines.Length - 1;
            mTable = new PictureEffectMst[length];
            for(int i = 0; i < length; i++){
                // Columns are positional: id, path, label name, name, dict, then the small, middle
                // and background image filenames. A row with fewer than eight fields fails at the
                // missing index.
                string[] cols = lines[i].Split(',');
                int picture_effect_id = StringParseExtensions.ToInt(cols[0]);
                string path = cols[1];
                string label_name = cols[2];
                string name = cols[3];
                string dict = cols[4];
                string image_filename_small = cols[5];
                string image_filename_middle = cols[6];
                string image_filename_background = cols[7];
                mTable[i] = new PictureEffectMst(picture_effect_id, path, label_name, name, dict, image_filename_small, image_filename_middle, image_filename_background);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // The table is replaced only inside this callback, so until it runs Items and the
            // finders still see the previous rows; onCompleted follows the new rows.
            Loader.LoadAsyncTextAsset("Master/picture_effect", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        public static void Load()
        {
            // Reads the same CSV name as LoadFromAssetBundle, but through ResourcesUtils, and the
            // table is filled before it returns.
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("Master/picture_effect").text;
            LoadFromCsv(csv);
        }

        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // Same flow as Load but under the LocalData folder, calling onCompleted after parsing.
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/picture_effect").text;
            LoadFromCsv(csv);
            onCompleted.Call();
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static PictureEffectMst[] Items { get { return mTable; } }

        public static PictureEffectMst FindAtPictureEffectId(int picture_effect_id)
        {
            // Returns the first row in CSV order whose id matches, or null when none does.
            return System.Array.Find(mTable, (c) => { return c.PictureEffectId == picture_effect_id; });
        }

        public static PictureEffectMst FindAtPath(string path)
        {
            return System.Array.Find(mTable, (c) => { return c.Path == path; });
        }

        public static PictureEffectMst FindAtLabelName(string label_name)
        {
            return System.Array.Find(mTable, (c) => { return c.LabelName == label_name; });
        }

        public static PictureEffectMst FindAtName(string name)
        {
            return System.Array.Find(mTable, (c) => { return c.Name == name; });
        }

        public static PictureEffectMst FindAtDict(string dict)
        {
            return System.Array.Find(mTable, (c) => { return c.Dict == dict; });
        }

        public static PictureEffectMst FindAtImageFilenameSmall(string image_filename_small)
        {
            return System.Array.Find(mTable, (c) => { return c.ImageFilenameSmall == image_filename_small; });
        }

        public static PictureEffectMst FindAtImageFilenameMiddle(string image_filename_middle)
        {
            return System.Array.Find(mTable, (c) => { return c.ImageFilenameMiddle == image_filename_middle; });
        }

        public static PictureEffectMst FindAtImageFilenameBackground(string image_filename_background)
        {
            return System.Array.Find(mTable, (c) => { return c.ImageFilenameBackground == image_filename_background; });
        }

        /// <summary>
        /// Returns an empty array when nothing matches.
        /// </summary>
        public static PictureEffectMst[] FindAllAtPictureEffectId(int picture_effect_id)
        {
            return System.Array.FindAll(mTable, (c) => { return c.PictureEffectId == picture_effect_id; });
        }

        public static PictureEffectMst[] FindAllAtPath(string path)
        {
            return System.Array.FindAll(mTable, (c) => { return c.Path == path; });
        }

        public static PictureEffectMst[] FindAllAtLabelName(string label_name)
        {
            return System.Array.FindAll(mTable, (c) => { return c.LabelName == label_name; });
        }

        public static PictureEffectMst[] FindAllAtName(string name)
        {
            return System.Array.FindAll(mTable, (c) => { return c.Name == name; });
        }

        public static PictureEffectMst[] FindAllAtDict(string dict)
        {
            return System.Array.FindAll(mTable, (c) => { return c.Dict == dict; });
        }

        public static PictureEffectMst[] FindAllAtImageFilenameSmall(string image_filename_small)
        {
            return System.Array.FindAll(mTable, (c) => { return c.ImageFilenameSmall == image_filename_small; });
        }

        public static PictureEffectMst[] FindAllAtImageFilenameMiddle(string image_filename_middle)
        {
            return System.Array.FindAll(mTable, (c) => { return c.ImageFilenameMiddle == image_filename_middle; });
        }

        public static PictureEffectMst[] FindAllAtImageFilenameBackground(string image_filename_background)
        {
            return System.Array.FindAll(mTable, (c) => { return c.ImageFilenameBackground == image_filename_background; });
        }

        /// <summary>
        /// Same search as FindAtPictureEffectId; with duplicate ids the earliest row wins.
        /// </summary>
        public static PictureEffectMst Find(int picture_effect_id)
        {
            PictureEffectMst item = System.Array.Find(mTable, (c) => { return c.PictureEffectId == picture_effect_id; });
            return item;
        }

        public static bool Any(int picture_effect_id)
        {
            return mTable.Any((c) => { return c.PictureEffectId == picture_effect_id; });
        }
        public static string ToString()
        {
            // Before any load, this gives an empty string instead of reading a null table.
            if(mTable == null) return string.Empty;
            // Each row renders through its own ToString, and the results go to ConcatWith with a
            // newline separator.
            return mTable.Select((c) => c.ToString()).ConcatWith("\n");
        }
        public static string[] ToStrings()
        {
            // Like ToString, but keeps one entry per row, in table order.
            if(mTable == null) return new string[0];
            return mTable.Select((c) => c.ToString()).ToArray();
        }
    }
}
