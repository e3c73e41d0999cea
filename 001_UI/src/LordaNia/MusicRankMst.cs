/*
 * Holds one row of the music rank table: a character and music id pair, plus a dance rank, the
 * experience needed for it, a motion rank, an appeal probability and a score-up value.
 * MusicRankTable.LoadFromCsv builds each row from CSV columns 0 to 6 in constructor order. Its
 * Find picks, for a given character and music, the row with the highest NeedExp that does not
 * exceed the given experience. Values are set only through the constructor and read through
 * getter-only properties.
 */
namespace LordaNia
{
    using System;
    using UnityEngine;
    using SydeRel;

    [Serializable()] // シリアライズ可能であることを示す属性
    public sealed class MusicRankMst
    {
        #region Fields

        /// <summary>
        /// Private fields with no setters; SerializeField lets Unity serialize them anyway.
        /// </summary>
        [SerializeField()] private int _charaId;
        [SerializeField()] private int _musicId;
        [SerializeField()] private int _danceRank;
        [SerializeField()] private int _needExp;
        [SerializeField()] private int _motionRank;
        [SerializeField()] private int _appealProbability;
        [SerializeField()] private int _scoreUpPer;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at zero.
        /// </summary>
        public MusicRankMst()
        {
        }

        public MusicRankMst(
            int chara_id,
            int music_id,
            int dance_rank,
            int need_exp,
            int motion_rank,
            int appeal_probability,
            int score_up_per
            )
        {
            _charaId = chara_id;
            _musicId = music_id;
            _danceRank = dance_rank;
            _needExp = need_exp;
            _motionRank = motion_rank;
            _appealProbability = appeal_probability;
            _scoreUpPer = score_up_per;
        }
        #endregion

        #region Properties
        
        // 読出し専用プロパティ 
        public int CharaId
        {
            get 
            {
                return _charaId;
            }
        }
        public int MusicId
        {
            get 
            {
                return _musicId;
            }
        }
        public int DanceRank
        {
            get 
            {
                return _danceRank;
            }
        }
        public int NeedExp
        {
            get 
            {
                return _needExp;
            }
        }
        public int MotionRank
        {
            get 
            {
                return _motionRank;
            }
        }
        public int AppealProbability
        {
            get 
            {
                return _appealProbability;
            }
        }
        public int ScoreUpPer
        {
            get 
            {
                return _scoreUpPer;
            }
        }

        #endregion

        public override string ToString()
        {
            // Serializes the row with CJSONDataManager.ToJson, then passes the text through
            // Unescape and ToShiftJis.
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
