/*
 * Holds the character-clothes master as one static array of CharClothesMst rows, set directly
 * through SetTable or parsed from CSV text fetched from an asset bundle, a Resources path or a
 * local-data Resources path. Every loader ends in LoadFromCsv, which builds and assigns a fresh
 * array, so the latest load wins and rows are never merged. The lookups and text methods all read
 * that same array and expect a loader or SetTable to have run first; until then it is null.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace LordaNia
{
    public static class CharClothesTable
    {
        /// <summary>
        /// Shared by every member; null until SetTable or a loader assigns it, then replaced
        /// wholesale on each load.
        /// </summary>
        private static CharClothesMst[] mTable;

        public static void SetTable(CharClothesMst[] table) { mTable = table; }
        public static void LoadFromCsv(string csv)
        {
            // Rows are split on '\n' only, and the count is one less than the number of pieces, so
            // text after the final '\n' is never parsed: "1,a,2,0,0,f\n" gives two pieces and one
            // row, and an empty string gives one piece and an empty table.
            var lines = csv.Split('\n');
            var num = lines.Length - 1;
            mTable = new CharClothesMst[num];

            for (var l = 0; l < num; l++)
            {
                // Columns are read by position and not trimmed; a line with fewer than six fields
                // throws IndexOutOfRangeException at the missing index, leaving mTable as the new,
                // partly filled array.
                var values = lines[l].Split(',');
                var char_id = values[0].ToInt();
                var clothes = values[1];
                var atlas_id = values[2].ToInt();
                var face_pos_x = values[3].ToInt();
                var face_pos_y = values[4].ToInt();
                var file_name = values[5];
                var item = new CharClothesMst(char_id, clothes, atlas_id, face_pos_x, face_pos_y, file_name);
                mTable[l] = item;
            }
        }
        public static void LoadFromTextAsset(TextAsset textAsset) { LoadFromCsv(textAsset.text); }
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            // mTable changes only inside this callback, so reads made before onCompleted runs
            // still see the previous array, or null on a first load.
            Loader.LoadAsyncTextAsset("Master/char_clothes", textAsset =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }
        public static void Load() { LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/char_clothes").text); }
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/char_clothes").text);
            onCompleted.Call();
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, so writing into it changes what every
        /// lookup sees.
        /// </summary>
        public static CharClothesMst[] Items { get { return mTable; } }

        public static CharClothesMst FindAtCharId(int char_id) { return mTable.Find(c => c.CharId == char_id); }
        public static CharClothesMst FindAtClothes(string clothes) { return mTable.Find(c => c.Clothes == clothes); }
        public static CharClothesMst FindAtAtlasId(int atlas_id) { return mTable.Find(c => c.AtlasId == atlas_id); }
        public static CharClothesMst FindAtFacePosX(int face_pos_x) { return mTable.Find(c => c.FacePosX == face_pos_x); }
        public static CharClothesMst FindAtFacePosY(int face_pos_y) { return mTable.Find(c => c.FacePosY == face_pos_y); }
        public static CharClothesMst FindAtFileName(string file_name) { return mTable.Find(c => c.FileName == file_name); }

        public static CharClothesMst[] FindAllAtCharId(int char_id) { return mTable.FindAll(c => c.CharId == char_id); }
        public static CharClothesMst[] FindAllAtClothes(string clothes) { return mTable.FindAll(c => c.Clothes == clothes); }
        public static CharClothesMst[] FindAllAtAtlasId(int atlas_id) { return mTable.FindAll(c => c.AtlasId == atlas_id); }
        public static CharClothesMst[] FindAllAtFacePosX(int face_pos_x) { return mTable.FindAll(c => c.FacePosX == face_pos_x); }
        public static CharClothesMst[] FindAllAtFacePosY(int face_pos_y) { return mTable.FindAll(c => c.FacePosY == face_pos_y); }
        public static CharClothesMst[] FindAllAtFileName(string file_name) { return mTable.FindAll(c => c.FileName == file_name); }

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
    }
}
