/*
 * Joins a player's login bonus record with the master tables and, in the constructor, works out
 * once everything the login bonus screen reads. From the management row found by the bonus id it
 * takes the step rewards to show, the pool of selectable chest rewards and the selection rows. It
 * then draws today's chest rewards by weighted lottery and picks today's selection row by the
 * chain count. It also finds the first day on which one, two or three picks open and the largest
 * pick count. Prefab and character texture paths are built on demand from names in the management
 * row, with defaults when those names are blank.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    /// <summary>
    /// サーバから渡されたLoginBonusDataとマスタから引いたMSTを紐付けたクラス
    /// サーバから渡される値は必ず0以上
    /// </summary>
    public sealed class LoginBonusDataWithMst
    {
        /// <summary> 宝箱の数(ポイントをもらえる箱のみ) </summary>
        public const int CHEST_BOX_MAX = 9;
        /// <summary> 選択する数の最大値 </summary>
        public const int SELECT_COUNT_MAX = 3;
        /// <summary> トータルログインガチャの宝箱の数	 </summary>
        public const int TOTAL_LOGIN_BONUS_MAX = 10;
        /// <summary> キャラテクスチャに付加する文字列 </summary>
        public const string DEFAULT_CHARACTER_TEX_NAME = "_login_bonus";
        /// <summary> リソースパス </summary>
        public const string CHARACTER_TEX_PATH = "2D/UI/Characters/{0}/{0}";
        /// <summary> リソースパス </summary>
        public const  string DEFAULT_PREFAB_NAME = "Normal";
        /// <summary> リソースパス </summary>
        public const string PREFAB_PATH = "2D/UI/LoginBonusUI/Prefabs/{0}/{0}_{1}";
        /// <summary>
        /// These fill the {1} slot of PREFAB_PATH for the common, chain and total prefabs.
        /// </summary>
        public const  string COMMON_UI = "Common";
        public const  string CHAIN_UI = "ChainLoginBonus";
        public const  string TOTAL_UI = "TotalLoginBonus";

        /// <summary> サーバから渡されたログインガチャマスタ </summary>
        private readonly ReadOnlyLoginBonusData mLoginBonusData;

        /// <summary> ログインガチャ管理マスタ </summary>
        private readonly LoginBonusMngMst mMngMst;
        /// <summary> 今日の選択回数(1or2or3) </summary>
        private readonly LoginBonusSelectMst mTodaySelectMst;
        /// <summary> 選択できる最大回数(3or4or5) </summary>
        private readonly int mMaxSelectCount;
        /// <summary> 一つだけ選べる回数 </summary>
        private readonly int mSingleSelectStartDay;
        /// <summary> 二つ選べる回数 </summary>
        private readonly int mDoubleSelectStartDay;
        /// <summary> 三つ選べる回数</summary>
        private readonly int mTripleSelectStartDay;
        /// <summary> 選択宝箱ガチャのすべての報酬リスト </summary>
        private readonly List<LoginBonusSelectRewardMst> mSelectRewardMst;
        /// <summary> 今日の選択宝箱報酬 </summary>
        private readonly List<LoginBonusSelectRewardMst> mTodaysSelectRewardMst;
        /// <summary> 報酬表示リスト </summary>
        private readonly List<LoginBonusStepRewardMst> mStepRewardMst;

        public LoginBonusDataWithMst(LoginBonusData loginBonusData)
            : this(new ReadOnlyLoginBonusData(loginBonusData))
        { }

        public LoginBonusDataWithMst(ReadOnlyLoginBonusData loginBonusData)
        {
            mLoginBonusData = loginBonusData;
            // LoginBonusId reads mLoginBonusData, so the assignment above must come first; every
            // later step reads mMngMst.
            mMngMst = LoginBonusMngTable.Find(LoginBonusId);

            // Keeps only the step rewards for this bonus, sorted by login count and capped at
            // TOTAL_LOGIN_BONUS_MAX, so at most ten rows are shown.
            mStepRewardMst =
                LoginBonusStepRewardTable.Items
                    .Where(item => item.LoginStepId == mMngMst.LoginStepId)
                    .OrderBy(item => item.LoginCount)
                    .Take(TOTAL_LOGIN_BONUS_MAX)
                    .ToList();

            mSelectRewardMst =
                LoginBonusSelectRewardTable.Items
                    .Where(item => item.SelectRewardId == mMngMst.LoginSelectId)
                    .ToList();

            // The lottery runs during construction, so each new instance draws a fresh set of
            // today's chests.
            mTodaysSelectRewardMst = LotteryTodaysReward(mSelectRewardMst);

            // Looks up the selection row for this bonus at the current chain count.
            mTodaySelectMst = LoginBonusSelectTable.FindHash(mMngMst.LoginSelectId, ChainCount);
            // マスタに今日存在しない場合は、最後の回数が選択できる回数となる
            if (mTodaySelectMst == null)
            {
                // Last takes the final matching row in table order, and it throws
                // InvalidOperationException if the bonus has no selection rows at all.
                mTodaySelectMst =
                    LoginBonusSelectTable.Items
                        .Last(item => item.LoginSelectId == mMngMst.LoginSelectId);
            }

            var selectMst = LoginBonusSelectTable.Items.
                Where(item => item.LoginSelectId == mMngMst.LoginSelectId).ToList();
            // Each value is the smallest login count whose row allows that many picks, or 0 when
            // no row does.
            mSingleSelectStartDay = GetLoginCountFromSelectCount(1, selectMst);
            mDoubleSelectStartDay = GetLoginCountFromSelectCount(2, selectMst);
            mTripleSelectStartDay = GetLoginCountFromSelectCount(3, selectMst);
            // Clamped so the maximum stays between 0 and SELECT_COUNT_MAX even if the table holds
            // larger pick counts.
            mMaxSelectCount = Mathf.Clamp(GetSelectCountMax(selectMst), 0, SELECT_COUNT_MAX);
        }

        /// <summary> ログインボーナスID </summary>
        public int LoginBonusId { get { return (int)mLoginBonusData.LoginBonusId; } }

        /// <summary> 連続ログイン日数 </summary>
        public int ChainCount { get { return (int)mLoginBonusData.ChainCount; } }

        /// <summary> 累計ログイン日数 </summary>
        public int TotalCount { get { return (int)mLoginBonusData.TotalCount; } }

        /// <summary> 選択できる数 </summary>
        public int SelectCount { get { return mTodaySelectMst.SelectCount; } }

        /// <summary> 選択できる数の最大値 </summary>
        public int MaxSelectCount { get { return mMaxSelectCount; } }

        /// <summary> 一つだけ選べる回数 </summary>
        public int SingleSelectStartDay { get { return mSingleSelectStartDay; } }

        /// <summary> 二つ選べる回数 </summary>
        public int DoubleSelectStartDay { get { return mDoubleSelectStartDay; } }

        /// <summary> 三つ選べる回数 </summary>
        public int TripleSelectStartDay { get { return mTripleSelectStartDay; } }

        /// <summary> 共通プレハブのパス </summary>
        public string CommonUIPrefabPath { get { return GetPrefabPath(COMMON_UI); } }

        /// <summary> 連続ログインボーナスのプレハブパス </summary>
        public string ChainUIPrefabPath { get { return GetPrefabPath(CHAIN_UI); } } 

        /// <summary> 積み立てログインボーナスのプレハブパス </summary>
        public string TotalUIPrefabPath { get { return GetPrefabPath(TOTAL_UI); } } 

        /// <summary> テクスチャのパス </summary>
        public string CharacterTexPath { get { return GetCaharacterTexPath(); } } 

        /// <summary> 表示される報酬リスト </summary>
        public List<LoginBonusStepRewardMst> StepRewardMst { get { return mStepRewardMst; } }

        /// <summary> 今日の選択宝箱報酬リスト </summary>
        public List<LoginBonusSelectRewardMst> TodaysSelectRewardMst { get { return mTodaysSelectRewardMst; } }

        /// <summary>
        /// 選択回数から選べるようになる開始日を取得
        /// 範囲外はClampされる
        /// </summary>
        public int GetSelectStartDay(int selectCount)
        {
            // Input outside the range is pulled into 1..3 first: 0 or below maps to the
            // single-pick day, and 4 or above maps to the triple-pick day.
            selectCount = Mathf.Clamp(selectCount, 1, SELECT_COUNT_MAX);
            switch (selectCount)
            {
                case 1:
                    return SingleSelectStartDay;
                case 2:
                    return DoubleSelectStartDay;
                default:
                    return TripleSelectStartDay;
            }
        }

        /// <summary>
        /// 抽選を行い今日の報酬を返す
        /// </summary>
        private List<LoginBonusSelectRewardMst> LotteryTodaysReward(List<LoginBonusSelectRewardMst> rewardMst)
        {
            // Works on a copy, so taking winners out of the pool leaves mSelectRewardMst
            // untouched.
            List<LoginBonusSelectRewardMst> tempRewardMst = new List<LoginBonusSelectRewardMst>(rewardMst);

            // Total weight of the pool; each draw picks a number below it.
            var sumLot = 0;
            foreach (var reward in tempRewardMst)
            {
                sumLot += reward.Lot;
            }

            List<LoginBonusSelectRewardMst> results = new List<LoginBonusSelectRewardMst>();

            // Each pass of the lambda draws at most one reward without replacement. Once the pool
            // is empty, later passes add nothing, so the result can hold fewer entries than there
            // are passes.
            CHEST_BOX_MAX.Times(i =>
                {
                    // ここの値の最大までの整数値をとれば良い
                    var rValue = UnityEngine.Random.Range(0, sumLot);
                    // Walks the cumulative weights. With Lots of 5, 3 and 2 (sum 10), an rValue of
                    // 0 to 4 picks the first, 5 to 7 the second and 8 to 9 the third, because
                    // Random.Range with int bounds excludes the upper bound. A reward with a Lot
                    // of 0 can never win.
                    var lot = 0;
                    foreach (var reward in tempRewardMst)
                    {
                        lot += reward.Lot;
                        if (rValue < lot)
                        {
                            // 当選した報酬
                            sumLot -= reward.Lot;
                            // Removing the winner and lowering sumLot keep the next draw's range
                            // matched to the remaining weights, so no reward is drawn twice.
                            tempRewardMst = tempRewardMst.Where(item => item != reward).ToList();
                            results.Add(reward);
                            break;
                        }
                    }
                }
            );
            results.Shuffle();
            return results;
        }

        private int GetLoginCountFromSelectCount(int selectCount, List<LoginBonusSelectMst> selectMst)
        {
            // For example, rows of (1 pick, day 1), (2 picks, day 4) and (2 picks, day 6) give 4
            // for two picks and 0 for three.
            var items = selectMst.Where(item => item.SelectCount == selectCount)
                .ToList();

            LoginBonusSelectMst result = null;
            foreach (var item in items)
            {
                if (result == null)
                {
                    result = item;
                }
                else
                {
                    // The strict comparison keeps the earlier row when login counts tie.
                    if (item.LoginCount < result.LoginCount)
                    {
                        result = item;
                    }
                }
            }

            if (result == null)
            {
                return 0;
            }
            return result.LoginCount;
        }

        private int GetSelectCountMax(List<LoginBonusSelectMst> selectMst)
        {
            // Finds the largest SelectCount across all rows; an empty list gives 0, and ties keep
            // the first row found.
            LoginBonusSelectMst result = null;
            foreach (var item in selectMst)
            {
                if (result == null)
                {
                    result = item;
                }
                else
                {
                    if (result.SelectCount < item.SelectCount)
                    {
                        result = item;
                    }
                }
            }
            if (result == null)
            {
                return 0;
            }
            return result.SelectCount;
        }

        private string GetCaharacterTexPath()
        {
            // The character comes from the group's center character id, not from the login bonus
            // data.
            var centerId = GroupDataManager.GroupData.CenterCharId;
            var charName = UI.CharacterSpriteAtlasManager.GetCharaName(centerId);
            var charTexName = mMngMst.CharTextureName;
            // Texture names that are blank or only whitespace fall back to
            // DEFAULT_CHARACTER_TEX_NAME.
            if (string.IsNullOrEmpty(charTexName) || charTexName.IsNullOrWhiteSpace())
            {
                charTexName = DEFAULT_CHARACTER_TEX_NAME;
            }
            // The texture name is appended after the format string, and the character name fills
            // both {0} slots. For a character name N and the default texture name this yields
            // 2D/UI/Characters/N/N_login_bonus.
            return (CHARACTER_TEX_PATH + charTexName).FormatWith(charName);
        }

        private string GetPrefabPath(string uiName)
        {
            var prefabName = mMngMst.PrefabName;
            if (string.IsNullOrEmpty(prefabName) || prefabName.IsNullOrWhiteSpace())
            {
                prefabName = DEFAULT_PREFAB_NAME;
            }
            // For example, a blank prefab name with COMMON_UI gives
            // 2D/UI/LoginBonusUI/Prefabs/Normal/Normal_Common.
            return PREFAB_PATH.FormatWith(prefabName, uiName);
        }
    }
}
