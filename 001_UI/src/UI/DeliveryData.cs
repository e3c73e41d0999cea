/*
 * Holds the outcome of one finished live for the result screens: scores and grade thresholds,
 * judgement counts, rank, star, experience, coin and member-trust changes, rewards and newly
 * opened content. Nearly all of it is public fields that outside code fills in and reads. The
 * constructor only seeds a few starting values and creates the three dictionaries.
 * GetScoreRateArray is the only logic; it turns the grade thresholds into fractions of the maximum
 * score.
 */
using UnityEngine;
using System.Collections.Generic;
using LordaNia;

namespace UI
{
    namespace LiveMenu
    {
        /// <summary>
        /// Lets Unity's serializer include instances of this class when they are fields of other
        /// serialized objects.
        /// </summary>
        [System.Serializable]
        public sealed class DeliveryData
        {
            //------------------------------------------------------------------------------
            // 以下サーバーから受け取るデータ.
            //------------------------------------------------------------------------------
            [SerializeField]
            public int mLevel;                                              // ユーザーレベル.
            /// <summary>
            /// The before and after ranks are stored apart from mIsRankUp, and nothing here derives
            /// the flag from them, so whoever fills the data must keep all three consistent.
            /// </summary>
            [SerializeField]
            public int mBeforeRank;   // 受け取りするライブの前のモバージュ.
            [SerializeField]
            public int mAfterRank;    // 受け取りするライブの後のモバージュ.
            [SerializeField]
            public bool mIsRankUp;    // 受け取りするライブでモバージュアップしたか?.

            [SerializeField]
            public bool mIsSuccess;                                     // ライブ成功したか?.この情報を見て結果画面をどうするかを分岐させる.

            [SerializeField]
            public int mScore;                                              // 獲得スコア.
            [SerializeField]
            public int mCombBornusScore;                                    // コンボボーナスのスコア.
            [SerializeField]
            public int mMaxScore;                                           // 最大獲得可能スコア.
            /// <summary>
            /// The A, B and C thresholds are raw scores. GetScoreRateArray divides each by
            /// mMaxScore, so the array it returns only rises if C &lt;= B &lt;= A &lt;= mMaxScore.
            /// </summary>
            [SerializeField]
            public int mScoreA;                                             // Aランク評価スコア.
            [SerializeField]
            public int mScoreB;                                             // Bランク評価スコア.
            [SerializeField]
            public int mScoreC;                                             // Cランク評価スコア.

            [SerializeField]
            public int mHighScore;                                          // 過去ハイスコア.

            [SerializeField]
            public int mMaxCombo;                                           // 最大コンボ数.
            [SerializeField]
            public bool mIsFullCombo;                                       // フルコンボか?.

            [SerializeField]
            public LIVE_CLEAR_RANK mLiveClearRank;                          // ライブリザルトランク.

            /// <summary>
            /// Each count and its percentage are separate fields. Nothing here computes a rate from
            /// the counts, so the two must be supplied together.
            /// </summary>
            [SerializeField]
            public int mGreatCount;                                         // GREAT総数.
            [SerializeField]
            public int mGreatRate;                                          // GREATパーセント.
            [SerializeField]
            public int mCoolCount;                                          // COOL総数.
            [SerializeField]
            public int mCoolRate;                                           // COOLパーセント.
            [SerializeField]
            public int mGoodCount;                                          // GOOD総数.
            [SerializeField]
            public int mGoodRate;                                           // GOODパーセント.
            [SerializeField]
            public int mMissCount;                                          // MISS総数.
            [SerializeField]
            public int mMissRate;                                           // MISSパーセント.

            /// <summary>
            /// The star-related counts and thresholds are held separately and never combined in
            /// this class. A display that needs a running total must add them itself.
            /// </summary>
            [SerializeField]
            public int mBeforeAcquireStarCount;                             // サーバー受け取り後獲得前の個数.
            [SerializeField]
            public int mAcquireStarCount;                                   // 入手星数.
            /// <summary>
            /// The reward master references start as null and stay null until assigned, as do all
            /// array fields below.
            /// </summary>
            [SerializeField]
            public WorkGradeRewardMst mCurStarRewardMst;                    // ライブ後に超えた星マスタ.
            [SerializeField]
            public WorkGradeRewardMst mNextStarRewardMst;                   // ライブ後に次に超える星マスタ.
            [SerializeField]
            public int mCurNeedStarCount;                                   // ライブ後に超えた星に必要な星数.
            [SerializeField]
            public int mNextNeedStarCount;                                  // ライブ後に次に超える星に必要な星数.
            [SerializeField]
            public int mSupporterAddCount;                                  // サポートメンバー獲得数.
            [SerializeField]
            public int mSupporterCurrentCount;                              // サポートメンバー現在数.
            [SerializeField]
            public int mSupporterMaxCount;                                  // サポートメンバー最大数.
            [SerializeField]
            public int mExpAddCount;                                        // 経験値獲得量.
            [SerializeField]
            public int mExpMaxCount;                                        // 経験値最大値.
           [SerializeField]
            public int mExpCurrentCount;                                    // 経験値現在値.

            [SerializeField]
            public int mCoin;                                               // ライブコイン数.

            /// <summary>
            /// Each of the three members has an ID, a current trust value and a gain, grouped so a
            /// display can show the value before and after the live.
            /// </summary>
            [SerializeField]
            public int mCenterCharId;                                       // センターメンバーキャラクターID.
            [SerializeField]
            public int mCenterCharConfidence;                               // センターメンバー信頼度.
            [SerializeField]
            public int mAddCenterCharConfidence;                            // センターメンバー上昇信頼度.
            [SerializeField]
            public int mLeftCharId;                                         // ✕メンバーキャラクターID.
            [SerializeField]
            public int mLeftCharConfidence;                                 // ✕メンバー信頼度.
            [SerializeField]
            public int mAddLeftCharConfidence;                              // ✕メンバー上昇信頼度.
            [SerializeField]
            public int mRightCharId;                                        // 〇メンバーキャラクターID.
            [SerializeField]
            public int mRightCharConfidence;                                // 〇メンバー信頼度.
            [SerializeField]
            public int mAddRightCharConfidence;                             // 〇メンバー上昇信頼度.

            [SerializeField]
            public bool mIsPlayLive;                                        // プレイアブルライブか.
            /// <summary>
            /// Unlike the dictionaries, this array is not created by the constructor. Readers must
            /// check for null before indexing.
            /// </summary>
            [SerializeField]
            public MusicData[] mPlayMusicData;                              // プレイしたメンバー1とメンバー2の曲データ.
            [SerializeField]
            public int mDanceExpAddCount;                                   // ダンス経験値獲得量.
            /// <summary>
            /// The three dictionaries are keyed by character ID and start empty, so lookups and
            /// additions need no null check. A missing key still makes the indexer throw, so
            /// TryGetValue or ContainsKey is needed for characters with no entry.
            /// </summary>
            [SerializeField]
            public Dictionary<int, int> mResultDanceRank;                   // 全キャラクターのダンスランク <key = キャラクターID, value = ダンスランク.
            [SerializeField]
            public Dictionary<int, int> mExpressionAddCount;                // ライブ結果経験値獲得数.
            [SerializeField]
            public Dictionary<int, bool> mIsExpressionMax;                  // 表現力.
            [SerializeField]
            public int mCohesionAddCount;                                   // 結束.
            [SerializeField]
            public bool mIsCohesionMax;                                     // 結束力がWorkごとのMAXを超えたか.

            [SerializeField]
            public GetItemData[] mRewardItems;                              // 獲得報酬リスト.FirstClearItem含

            [SerializeField]
            public GetItemData mFirstClearItem;                             // 初クリア報酬リスト.

            /// <summary>
            /// Stays null unless assigned, so an empty release must be told apart from an unset one
            /// by the caller.
            /// </summary>
            [SerializeField]
            public WorkMst[] mReleaseWorkMst;                               // 登録したThemePlayabeマスタ.
            [SerializeField]
            public int[] mReleaseStageId;                                   // 初解放したステージID

            /// <summary>
            /// Seeds level 1, a rank step from 1 to 2, character ID 1 for all three members and 0
            /// of 100 experience. Every other field keeps its C# default of 0, false or null.
            /// mIsRankUp therefore starts false even though the seeded ranks differ.
            /// </summary>
            public DeliveryData()
            {
                mLevel = 1;
                mBeforeRank = 1;
                mAfterRank = 2;

                mCenterCharId = 1;
                mLeftCharId = 1;
                mRightCharId = 1;

                mExpAddCount = 0;
                mExpMaxCount = 100;
                mExpCurrentCount = 0;

                mResultDanceRank = new Dictionary<int, int>();
                mExpressionAddCount = new Dictionary<int, int>();
                mIsExpressionMax = new Dictionary<int, bool>();
            }

            /// <summary>
            /// Builds a new four-element array on each call: C, B and A as fractions of mMaxScore,
            /// then a fixed 1 for the full score. Example: C=300, B=600, A=900, max=1200 gives
            /// {0.25, 0.5, 0.75, 1}. The float casts prevent integer division, which would turn
            /// every fraction below 1 into 0. If mMaxScore is 0, float division does not throw but
            /// yields Infinity, or NaN when the threshold is also 0.
            /// </summary>
            public float[] GetScoreRateArray()
            {
                return new float[4] {(float)mScoreC / (float)mMaxScore,
                                     (float)mScoreB / (float)mMaxScore,
                                     (float)mScoreA / (float)mMaxScore,
                                     1f };
            }
        }
    }
}
