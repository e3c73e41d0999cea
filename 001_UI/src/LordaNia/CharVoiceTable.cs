/*
 * Holds the character-voice master as a static array of CharVoiceMst rows, set directly or parsed
 * from three-column CSV text loaded from an asset bundle, Resources or a local-data path. Each
 * load replaces the whole array through LoadFromCsv. Lookups compare the character id, play scene
 * or cue name, and the string columns use ==, so those matches are ordinal and case-sensitive.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace LordaNia
{
    public static class CharVoiceTable
    {
        private static CharVoiceMst[] mTable;

        public static void SetTable(CharVoiceMst[] table) { mTable = table; }
        public static void LoadFromCsv(string csv)
        {
            // With a trailing '\n', "5,title,cue_a\n" splits into two pieces and gives one row;
            // the piece after the last '\n' is never read.
            var lines = csv.Split('\n');
            var num = lines.Length - 1;
            mTable = new CharVoiceMst[num];

            for (var l = 0; l < num; l++)
            {
                // Play scene and cue name are stored exactly as split, untrimmed, so the cue name,
                // as the last column, keeps every character that precedes the '\n', and a lookup
                // must pass that same text.
                var values = lines[l].Split(',');
                var char_id = values[0].ToInt();
                var play_scene = values[1];
                var cue_name = values[2];
                var item = new CharVoiceMst(char_id, play_scene, cue_name);
                mTable[l] = item;
            }
        }
        public static void LoadFromTextAsset(TextAsset textAsset) { LoadFromCsv(textAsset.text); }
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/char_voice", textAsset =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }
        public static void Load() { LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/char_voice").text); }
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/char_voice").text);
            onCompleted.Call();
        }

        public static CharVoiceMst[] Items { get { return mTable; } }

        /// <summary>
        /// Nothing here keeps character ids unique, so this returns one row even when several share
        /// the id; FindAllAtCharId returns them all as an array.
        /// </summary>
        public static CharVoiceMst FindAtCharId(int char_id) { return mTable.Find(c => c.CharId == char_id); }
        public static CharVoiceMst FindAtPlayScene(string play_scene) { return mTable.Find(c => c.PlayScene == play_scene); }
        public static CharVoiceMst FindAtCueName(string cue_name) { return mTable.Find(c => c.CueName == cue_name); }

        public static CharVoiceMst[] FindAllAtCharId(int char_id) { return mTable.FindAll(c => c.CharId == char_id); }
        public static CharVoiceMst[] FindAllAtPlayScene(string play_scene) { return mTable.FindAll(c => c.PlayScene == play_scene); }
        public static CharVoiceMst[] FindAllAtCueName(string cue_name) { return mTable.FindAll(c => c.CueName == cue_name); }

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
