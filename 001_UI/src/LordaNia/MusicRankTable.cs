using System;

namespace LordaNia
{
    using UnityEngine;
    using System.Collections.Generic;
    using System.Linq;
    using SydeRel;

    /// <summary>
    /// ミュージックランクのリソーステーブル(music_rank.csv)
    /// </summary>
    public static class MusicRankTable
    {
        /// <summary>
        /// Several rows share one chara and music pair, with one row per dance rank threshold. Find
        /// picks among them by experience.
        /// </summary>
        private static MusicRankMst[] mTable;

        public static void SetTable(MusicRankMst[] table)
        {
            mTable = table;
        }

        /// <summary>
        /// CSVテキストを読み込んでテーブルをロードする
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            var lines = csv.Split('\n');
            // The final element after the last '\n' is skipped, so the file must end with a
            // newline or its last row is lost.
            var len = lines.Length - 1;
            mTable = new MusicRankMst[len];
            for (var i = 0; i < len; i++)
            {
                // Each row needs seven fields in the constructor's order. A short row throws and
                // leaves the table partly built.
                var parts = lines[i].Split(',');
                var chara_id = parts[0].ToInt();
                var music_id = parts[1].ToInt();
                var dance_rank = parts[2].ToInt();
                var need_exp = parts[3].ToInt();
                var motion_rank = parts[4].ToInt();
                var appeal_probability = parts[5].ToInt();
                var score_up_per = parts[6].ToInt();
                mTable[i] = new MusicRankMst(chara_id, music_id, dance_rank, need_exp, motion_rank, appeal_probability, score_up_per);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }
        
        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // The table is swapped only inside the callback, and earlier reads see the old table
            // or null.
            Loader.LoadAsyncTextAsset("Master/music_rank", delegate(TextAsset textAsset) {
                    LoadFromTextAsset(textAsset);
                    onCompleted.Call();
            });
        }
        /// <summary>
        /// リソーステーブルを（同期）ロードする
        /// </summary>
        public static void Load()
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/music_rank").text);
        }

        /// <summary>
        ///　リソーステーブルを(ローカルレスポンスから)ロードする
        /// </summary>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/music_rank").text);
            onCompleted.Call();
        }

        /// <summary>
        ///　Table Items
        /// </summary>
        public static MusicRankMst[] Items
        {
            get
            {
                return mTable;
            }
        }
        /// <summary>
        /// Find MusicRanks of CharaIds at MusicRankMst object
        /// </summary>
        /// <param name="chara_id">CharaId</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtCharaId(int chara_id)
        {
            // The single-field finders return the first row in file order. For columns repeated
            // across characters and songs, that row is rarely unique.
            return System.Array.Find(mTable, c => c.CharaId == chara_id);
        }

        /// <summary>
        /// Find MusicRanks of MusicIds at MusicRankMst object
        /// </summary>
        /// <param name="music_id">MusicId</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtMusicId(int music_id)
        {
            return System.Array.Find(mTable, c => c.MusicId == music_id);
        }

        /// <summary>
        /// Find MusicRanks of DanceRanks at MusicRankMst object
        /// </summary>
        /// <param name="dance_rank">DanceRank</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtDanceRank(int dance_rank)
        {
            return System.Array.Find(mTable, c => c.DanceRank == dance_rank);
        }

        /// <summary>
        /// Find MusicRanks of NeedExps at MusicRankMst object
        /// </summary>
        /// <param name="need_exp">4NeedExp</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtNeedExp(int need_exp)
        {
            return System.Array.Find(mTable, c => c.NeedExp == need_exp);
        }

        /// <summary>
        /// Find MusicRanks of MotionRanks at MusicRankMst object
        /// </summary>
        /// <param name="motion_rank">5MotionRank</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtMotionRank(int motion_rank)
        {
            return System.Array.Find(mTable, c => c.MotionRank == motion_rank);
        }

        /// <summary>
        /// Find MusicRanks of AppealProbabilitys at MusicRankMst object
        /// </summary>
        /// <param name="appeal_probability">6AppealProbability</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtAppealProbability(int appeal_probability)
        {
            return System.Array.Find(mTable, c => c.AppealProbability == appeal_probability);
        }

        /// <summary>
        /// Find MusicRanks of ScoreUpPers at MusicRankMst object
        /// </summary>
        /// <param name="score_up_per">7ScoreUpPer</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst FindAtScoreUpPer(int score_up_per)
        {
            return System.Array.Find(mTable, c => c.ScoreUpPer == score_up_per);
        }
        /// <summary>
        /// Find All MusicRanks of CharaIds at TBLMusicRanks object
        /// </summary>
        /// <param name="chara_id">CharaId</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtCharaId(int chara_id)
        {
            return System.Array.FindAll(mTable, c => c.CharaId == chara_id);
        }

        /// <summary>
        /// Find All MusicRanks of MusicIds at TBLMusicRanks object
        /// </summary>
        /// <param name="music_id">MusicId</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtMusicId(int music_id)
        {
            return System.Array.FindAll(mTable, c => c.MusicId == music_id);
        }

        /// <summary>
        /// Find All MusicRanks of DanceRanks at TBLMusicRanks object
        /// </summary>
        /// <param name="dance_rank">3DanceRank</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtDanceRank(int dance_rank)
        {
            return System.Array.FindAll(mTable, c => c.DanceRank == dance_rank);
        }

        /// <summary>
        /// Find All MusicRanks of NeedExps at TBLMusicRanks object
        /// </summary>
        /// <param name="need_exp">4NeedExp</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtNeedExp(int need_exp)
        {
            return System.Array.FindAll(mTable, c => c.NeedExp == need_exp);
        }

        /// <summary>
        /// Find All MusicRanks of MotionRanks at TBLMusicRanks object
        /// </summary>
        /// <param name="motion_rank">5MotionRank</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtMotionRank(int motion_rank)
        {
            return System.Array.FindAll(mTable, c => c.MotionRank == motion_rank);
        }

        /// <summary>
        /// Find All MusicRanks of AppealProbabilitys at TBLMusicRanks object
        /// </summary>
        /// <param name="appeal_probability">6AppealProbability</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtAppealProbability(int appeal_probability)
        {
            return System.Array.FindAll(mTable, c => c.AppealProbability == appeal_probability);
        }

        /// <summary>
        /// Find All MusicRanks of ScoreUpPers at TBLMusicRanks object
        /// </summary>
        /// <param name="score_up_per">7ScoreUpPer</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst[] FindAllAtScoreUpPer(int score_up_per)
        {
            return System.Array.FindAll(mTable, c => c.ScoreUpPer == score_up_per);
        }
        public static string ToString()
        {
            if (mTable == null)
            {
                return string.Empty;
            }
            else
            {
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
        
        /// <summary>
        /// 条件に一致するMusicRankMst object
        /// </summary>
        /// <param name="chara_id">CharaId</param>
        /// <param name="music_id">MusicId</param>
        /// <param name="music_exp">MusicExp</param>
        /// <returns>MusicRank</returns>
        public static MusicRankMst Find(int chara_id, int music_id, uint music_exp)
        {
            // The result is the row with the largest NeedExp not above music_exp, for the given
            // chara and music.
            MusicRankMst data = null;
            // For example, thresholds 0, 100 and 300 with music_exp 150 give the row with NeedExp
            // 100. With music_exp 300, the row with 300 is chosen.
            foreach (var c in mTable)
            {
                if (c.CharaId != chara_id)
                {
                    continue;
                }
                if (c.MusicId != music_id)
                {
                    continue;
                }
                // NeedExp is int and music_exp is uint, so both are compared as long. A negative
                // NeedExp always passes this check.
                if (c.NeedExp > music_exp)
                {
                    continue;
                }
                if (data == null)
                {
                    data = c;
                }
                else if (data.NeedExp < c.NeedExp)
                {
                    data = c;
                }
            }
            // Null is returned when no row for the pair has a threshold at or below music_exp,
            // including when the pair is absent.
            return data;
        }

        /// <summary>
        /// キャラIDと音楽IDに一致したMusicRankMstを返す
        /// </summary>
        /// <param name="centerCharaID"></param>
        /// <param name="musicID"></param>
        /// <returns></returns>
        public static MusicRankMst GetMusicRankMst(int centerCharaID, int musicID)
        {
            // Non-positive IDs are rejected before any lookup, so 0 can serve as "no character" or
            // "no song".
            if (centerCharaID <= 0 || musicID <= 0)
            {
                return null;
            }

            List<MusicData> musicList = LiveMusicDataManager.FindMusicListAtId((uint)musicID);

            if (musicList == null) 
            {
                return null;
            }

            // The song list holds one entry per character, and the dance experience comes from the
            // center character's entry.
            MusicData music = musicList.Find( delegate (MusicData data) { return data.CharId == centerCharaID;});
            if (music == null)
            {
                return null;
            }

            // The chosen rank is the highest one whose threshold this character's experience has
            // reached on the song.
            var musicRankMst = LordaNia.MusicRankTable.Find(centerCharaID, musicID, music.dance_exp);
            if (musicRankMst == null)
            {
                return null;
            }

            return musicRankMst;
        }
    }
}
