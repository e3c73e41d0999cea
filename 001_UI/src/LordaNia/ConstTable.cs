/*
 * Holds named integer constants as a static array of ConstMst rows, set directly or parsed from
 * prefix,id,value CSV text, and each load replaces the whole array. FindHash is the two-key
 * lookup, matching prefix and id together. The single-column finders match one field only, so
 * FindAtId can return a row under any prefix.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace LordaNia
{
    public static class ConstTable
    {
        private static ConstMst[] mTable;

        public static void SetTable(ConstMst[] table) { mTable = table; }
        public static void LoadFromCsv(string csv)
        {
            // The row count is pieces minus one: "A,X,1\nA,Y,2\n" gives three pieces and two rows,
            // and an empty string gives none.
            var lines = csv.Split('\n');
            var num = lines.Length - 1;
            mTable = new ConstMst[num];

            for (var l = 0; l < num; l++)
            {
                // Prefix and id are kept as raw strings and only the third column goes through
                // ToInt; a line with fewer than three fields throws at the missing index.
                var values = lines[l].Split(',');
                var prefix = values[0];
                var id = values[1];
                var value = values[2].ToInt();
                var item = new ConstMst(prefix, id, value);
                mTable[l] = item;
            }
        }
        public static void LoadFromTextAsset(TextAsset textAsset) { LoadFromCsv(textAsset.text); }
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/const", textAsset =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }
        public static void Load() { LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/const").text); }
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/const").text);
            onCompleted.Call();
        }

        public static ConstMst[] Items { get { return mTable; } }

        public static ConstMst FindAtPrefix(string prefix) { return mTable.Find(c => c.Prefix == prefix); }
        public static ConstMst FindAtId(string id) { return mTable.Find(c => c.Id == id); }
        public static ConstMst FindAtValue(int value) { return mTable.Find(c => c.Value == value); }

        public static ConstMst[] FindAllAtPrefix(string prefix) { return mTable.FindAll(c => c.Prefix == prefix); }
        public static ConstMst[] FindAllAtId(string id) { return mTable.FindAll(c => c.Id == id); }
        public static ConstMst[] FindAllAtValue(int value) { return mTable.FindAll(c => c.Value == value); }

        /// <summary>
        /// Both conditions must hold: with rows (A,X,1) and (B,X,2), FindHash("B","X") gives the
        /// value-2 row, while FindAtId("X") cannot tell the two apart.
        /// </summary>
        public static ConstMst FindHash(string prefix, string id)
        {
            var item = mTable.Find(c => c.Prefix == prefix && c.Id == id);
            return item;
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
    }
}
