/*
 * Joins a server mission record with its MissionMst row, found by mission id when the object is
 * built. Progress comes from the record: Attainment is the record's Param, and a mission counts as
 * cleared when its display flag is GET. The master row supplies the text, the three rewards, the
 * progress maximum for each clear type and whether progress is shown. Item1 to Item3 build a new
 * ItemData struct on each read. The description has its <br> tags and wrapping quotes cleaned
 * before display.
 */
using Common;
using SydeRel;
using System;

namespace LordaNia
{
    /// <summary>
    /// サーバから渡されたMissionDataとマスタから引いたMissionMstを紐付けたクラス
    /// </summary>
    public sealed partial class MissionDataWithMst
    {
        private readonly MissionData mData;
        private readonly MissionMst mMst;

        public MissionDataWithMst(MissionData missionData)
        {
            mData = missionData;
            // Every master-backed member reads mMst, so the lookup must find a row for the
            // record's mission id.
            mMst = MissionTable.Find(mData.MissionId);
        }

        /// <summary>ミッションID</summary>
        public int MissionId { get { return mData.MissionId; } }
        /// <summary>
        /// ミッションを管理するパラメータ
        /// ミッションによって意味が変わる
        /// </summary>
        public int Param { get { return mData.Param; } }
        /// <summary>
        /// ミッションの達成状態
        /// 詳しくはAttainmentMaxで取得する
        /// </summary>
        public int Attainment { get { return Param; } }
        /// <summary>
        /// サーバから返ってきた、ミッションの表示状態
        /// 達成状態かどうかに置き換わる
        /// </summary>
        public DISP_FLAG DispFlag { get { return mData.DispFlag; } }
        /// <summary> マスタMissionMstのデータタイプ </summary>
        public MISSION_TYPE MissionType { get { return mMst.MissionType; } }
        /// <summary> ミッションの説明文 </summary>
        public string Description { get { return Replace(mMst.Desc); } }
        /// <summary> MissionMstのParam1 </summary>
        public string Param1 { get { return mMst.Param1; } }
        /// <summary> MissionMstのParam2 </summary>
        public string Param2 { get { return mMst.Param2; } }
        /// <summary> MissionMstのParam3 </summary>
        public string Param3 { get { return mMst.Param3; } }
        /// <summary> ミッションクリア報酬 </summary>
        public ItemData Item1 { get { return new ItemData(mMst.ItemType1, mMst.ItemId1, mMst.ItemCount1); } }
        /// <summary> ミッションクリア報酬 </summary>
        public ItemData Item2 { get { return new ItemData(mMst.ItemType2, mMst.ItemId2, mMst.ItemCount2); } }
        /// <summary> ミッションクリア報酬 </summary>
        public ItemData Item3 { get { return new ItemData(mMst.ItemType3, mMst.ItemId3, mMst.ItemCount3); } }
        /// <summary> 達成状態の最大値 </summary>
        public int AttainmentMax { get { return GetAttainmentMax(); } }
        /// <summary> 達成している </summary>
        public bool IsClear { get { return DispFlag == DISP_FLAG.GET; } }
        /// <summary> 達成状態を表示するか </summary>
        public bool IsShowAttainment()
        {
            // Returns true only for the first group of clear types listed. The second group, and
            // any clear type not listed, return false, even where GetAttainmentMax reads Param3 as
            // the maximum, as for PLAYER_LEVEL.
            switch (mMst.MissionClearType)
            {
                // Param3がmaxであるもの
                case MISSION_CLEAR_TYPE.COSTUME_ENHANCEMENT:
                case MISSION_CLEAR_TYPE.COSTUME_EVOLUTION:
                case MISSION_CLEAR_TYPE.WORK_TARGET_CLEAR_RANK:
                case MISSION_CLEAR_TYPE.WORK_TARGET_CLEAR:
                case MISSION_CLEAR_TYPE.WORK_CATEGORY_CLEAR_RANK:
                case MISSION_CLEAR_TYPE.WORK_CATEGORY_CLEAR:
                case MISSION_CLEAR_TYPE.WORK_CLEAR_RANK:
                case MISSION_CLEAR_TYPE.WORK_CLEAR:
                case MISSION_CLEAR_TYPE.ITEM_GET:
                case MISSION_CLEAR_TYPE.ITEM_TOTAL:
                case MISSION_CLEAR_TYPE.EVENT_POINT:
                    return true;
                case MISSION_CLEAR_TYPE.MUSIC_TARGET_RANK:
                case MISSION_CLEAR_TYPE.MUSIC_TARGET_COMBO_CLEAR:
                case MISSION_CLEAR_TYPE.MUSIC_COMBO_CLEAR:
                case MISSION_CLEAR_TYPE.PLAYER_LEVEL:
                case MISSION_CLEAR_TYPE.IDOL_RANK:
                case MISSION_CLEAR_TYPE.SUPPORTER_TOTAL:
                case MISSION_CLEAR_TYPE.GROUP_CONHESION:
                case MISSION_CLEAR_TYPE.CHAR_CONFIDENCE:
                case MISSION_CLEAR_TYPE.CHAR_EXPRESSIVE:
                case MISSION_CLEAR_TYPE.GAME_MONEY_TOTAL:
                case MISSION_CLEAR_TYPE.FRIEND_POINT:
                case MISSION_CLEAR_TYPE.TARGET_FLAG:
                case MISSION_CLEAR_TYPE.EVENT_CLEAR:
                case MISSION_CLEAR_TYPE.OFFICIAL_REVIEW:
                case MISSION_CLEAR_TYPE.SNS_FEED:
                    return false;
            }
            // Reached by clear types that appear in neither group.
            return false;
        }

        /// <summary>達成状態の最大値を取得</summary>
        private int GetAttainmentMax()
        {
            // The maximum is either the master row's Param3 converted with ToInt, or a fixed 1 for
            // the single-step types.
            switch (mMst.MissionClearType)
            {
                // Param3がmaxであるもの
                case MISSION_CLEAR_TYPE.COSTUME_ENHANCEMENT: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.COSTUME_EVOLUTION: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_TARGET_CLEAR_RANK: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_TARGET_CLEAR: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_CATEGORY_CLEAR_RANK: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_CATEGORY_CLEAR: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_CLEAR_RANK: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.WORK_CLEAR: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.MUSIC_TARGET_RANK: return  1;   // 'maxが1であるもの
                case MISSION_CLEAR_TYPE.MUSIC_TARGET_COMBO_CLEAR:  return 1; // 'maxが1であるもの
                case MISSION_CLEAR_TYPE.MUSIC_COMBO_CLEAR:  return 1;    // 'maxが1であるもの
                case MISSION_CLEAR_TYPE.PLAYER_LEVEL: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.IDOL_RANK: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.SUPPORTER_TOTAL: return mMst.Param3.ToInt();
                case MISSION_CLEAR_TYPE.GROUP_CONHESION: return mMst.Param3.ToInt();  // 'Param3がmaxであるもの               
                case MISSION_CLEAR_TYPE.CHAR_CONFIDENCE: return mMst.Param3.ToInt();  // 'Param3がmaxであるもの
                case MISSION_CLEAR_TYPE.CHAR_EXPRESSIVE: return mMst.Param3.ToInt();  // 'Param3がmaxであるもの                                  
                case MISSION_CLEAR_TYPE.ITEM_GET:  return mMst.Param3.ToInt();       // 'Param3がmaxであるもの     
                case MISSION_CLEAR_TYPE.ITEM_TOTAL: return mMst.Param3.ToInt();       // 'Param3がmaxであるもの
                case MISSION_CLEAR_TYPE.GAME_MONEY_TOTAL: return mMst.Param3.ToInt(); // 'Param3がmaxであるもの
                case MISSION_CLEAR_TYPE.FRIEND_POINT: return mMst.Param3.ToInt(); // 'Param3がmaxであるもの                                  
                case MISSION_CLEAR_TYPE.TARGET_FLAG: return  1;     // 'maxが1であるもの
                case MISSION_CLEAR_TYPE.EVENT_CLEAR: return mMst.Param3.ToInt();     // 'Param3がmaxであるもの                                  
                case MISSION_CLEAR_TYPE.OFFICIAL_REVIEW: return  1; // 'maxが1であるもの
                case MISSION_CLEAR_TYPE.SNS_FEED:return  1; // 'maxが1であるもの 
                case MISSION_CLEAR_TYPE.EVENT_POINT: return mMst.Param3.ToInt();     // 'Param3がmaxであるもの
            }
            // Clear types not listed above fall through to 0, so any progress shown for them has a
            // maximum of 0.
            return 0;
        }

        /// <summary>
        /// 文字列の「<br>」、「" 文字列 "」の整形
        /// </summary>
        private string Replace(string source)
        {
            // Each <br> becomes a newline before the quote check.
            var result = source.Replace("<br>", "\n");
            // Only text whose first character is a double quote is trimmed; quotes elsewhere are
            // left alone.
            if (result.IndexOf("\"") == 0)
            {
                var removeEndIndex = 1;
                // Substring takes Length - 2 characters from index 1, which drops the first
                // character and the last one, whatever the last one is: abc wrapped in quotes, 5
                // characters long, becomes abc. Text made of a single quote character gives a
                // negative count, and Substring then throws ArgumentOutOfRangeException.
                var endIndex = result.Length - 2;
                result = result.Substring(removeEndIndex, endIndex);
            }
            return result;
        }
    }
}
