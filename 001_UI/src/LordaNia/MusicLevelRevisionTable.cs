/*
 * Holds one static array of MusicLevelRevisionMst rows, each a music level paired with a revision,
 * and answers lookups over that array. Every loader ends in LoadFromCsv, which replaces the whole
 * array. The asset-bundle path does this inside the async callback, while Load and
 * LoadFromLocalData read a Resources text asset synchronously. SetTable swaps in a prebuilt array
 * instead. The lookups scan the array linearly, so one of these calls must come first; before that
 * the array is null and Array.Find, Array.FindAll and Any throw ArgumentNullException.
 */
using UnityEngine;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// MusicLevelRevisionのリソーステーブル(Music_level_revision.csv)
    /// </summary>
    public static class MusicLevelRevisionTable
    {
        /// <summary>
        /// Shared by every method; null until a loader or SetTable runs, and replaced, never
        /// merged, on each load.
        /// </summary>
        private static MusicLevelRevisionMst[] mTable;

        /// <summary>
        /// Stores the caller's array reference itself, so later changes made through that array
        /// show up in every lookup.
        /// </summary>
        public static void SetTable(MusicLevelRevisionMst[] table)
        {
            mTable = table;
        }

        /// <summary>
        /// CSVテキストを読み込んでテーブルをロードする
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // Lines are split on '\n' only, so a '\r' stays attached to the last column's text
            // before it reaches ToInt.
            var lines = csv.Split('\n');
            // The piece after the last '\n' is skipped: "1,5\n2,8\n" splits into three pieces with
            // the last one empty, which gives two rows. Text without a final newline loses its
            // last line, and an empty string gives an empty table.
            var len = lines.Length - 1;
            mTable = new MusicLevelRevisionMst[len];
            for (var i = 0; i < len; i++)
            {
                // Column 0 is the music level and column 1 the revision, and extra columns are
                // ignored; a line with fewer than two columns throws IndexOutOfRangeException.
                var parts = lines[i].Split(',');
                var music_level = parts[0].ToInt();
                var revision = parts[1].ToInt();
                mTable[i] = new MusicLevelRevisionMst(music_level, revision);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }
        
        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // Returns at once; the table keeps its previous contents until the loader invokes this
            // callback.
            Loader.LoadAsyncTextAsset("Master/music_level_revision", delegate(TextAsset textAsset) {
                    LoadFromTextAsset(textAsset);
                    // Runs only after the table has been replaced, so the callback can read Items.
                    onCompleted.Call();
            });
        }
        /// <summary>
        /// リソーステーブルを（同期）ロードする
        /// </summary>
        public static void Load()
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/music_level_revision").text);
        }

        /// <summary>
        ///　リソーステーブルを(ローカルレスポンスから)ロードする
        /// </summary>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // onCompleted runs synchronously, before this method returns.
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/music_level_revision").text);
            onCompleted.Call();
        }

        /// <summary>
        ///　Table Items
        /// </summary>
        public static MusicLevelRevisionMst[] Items
        {
            get
            {
                // Returns the live array, not a copy, and null before any load.
                return mTable;
            }
        }
        /// <summary>
        /// Find MusicLevelRevisions of MusicLevels at MusicLevelRevisionMst object
        /// </summary>
        /// <param name="music_level">MusicLevel</param>
        /// <returns>MusicLevelRevision</returns>
        public static MusicLevelRevisionMst FindAtMusicLevel(int music_level)
        {
            // Returns the first matching row in file order, or null when none matches.
            return System.Array.Find(mTable, c => c.MusicLevel == music_level);
        }

        /// <summary>
        /// Find MusicLevelRevisions of Revisions at MusicLevelRevisionMst object
        /// </summary>
        /// <param name="revision">Revision</param>
        /// <returns>MusicLevelRevision</returns>
        public static MusicLevelRevisionMst FindAtRevision(int revision)
        {
            return System.Array.Find(mTable, c => c.Revision == revision);
        }
        /// <summary>
        /// Find All MusicLevelRevisions of MusicLevels at TBLMusicLevelRevisions object
        /// </summary>
        /// <param name="music_level">MusicLevel</param>
        /// <returns>MusicLevelRevision</returns>
        public static MusicLevelRevisionMst[] FindAllAtMusicLevel(int music_level)
        {
            // Returns a new array of the matches in file order, empty when there are none.
            return System.Array.FindAll(mTable, c => c.MusicLevel == music_level);
        }

        /// <summary>
        /// Find All MusicLevelRevisions of Revisions at TBLMusicLevelRevisions object
        /// </summary>
        /// <param name="revision">2Revision</param>
        /// <returns>MusicLevelRevision</returns>
        public static MusicLevelRevisionMst[] FindAllAtRevision(int revision)
        {
            return System.Array.FindAll(mTable, c => c.Revision == revision);
        }

        /// <summary>
        /// Find MusicLevelRevisionMst object from MusicLevel
        /// </summary>
        /// <param name="music_level">MusicLevel</param>
        /// <returns>MusicLevelRevisionMst</returns>
        public static MusicLevelRevisionMst Find(int music_level)
        {
            // Gives the same result as FindAtMusicLevel.
            var data = System.Array.Find(mTable, c => c.MusicLevel == music_level);
            return data;
        }
        
        /// <summary>
        /// テーブル中に指定したIDが存在するかどうか
        /// </summary>
        public static bool Any(int music_level)
        {
            return mTable.Any(c => c.MusicLevel == music_level);
        }
        
        public static string ToString()
        {
            // Unlike the lookups, tolerates an unloaded table by returning an empty result.
            if (mTable == null)
            {
                return string.Empty;
            }
            else
            {
                // Each row's ToString output is joined through ConcatWith with a newline
                // separator.
                return mTable.Select(c => c.ToString()).ConcatWith("\n");
            }
        }
        
        public static string[] ToStrings()
        {
            if (mTable == null)
            {
                return new string[0];
            }
            else
            {
                return mTable.Select(c => c.ToString()).ToArray();
            }
        }
    }
}
