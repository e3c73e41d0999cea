/*
 * Takes a snapshot of player, group, character and music data when constructed, then after a
 * rhythm-game play fills a LiveMenu.DeliveryData with the before-and-after figures the result
 * screen shows. SetResultData picks the arcade or story branch from the flag saved at
 * construction. It looks up the reward row for the play's clear rank and returns false, writing
 * nothing, when no row matches. The fill steps then run in a fixed order, because later steps read
 * fields that earlier ones wrote. Scores, combos and judgement counts are read live from the
 * static RhythmGameStatus, while pre-play values come from the snapshot.
 */
using System.Linq;
using SydeRel;
using LordaNia;

namespace UI.RhythmGame
{
    /// <summary>
    /// リズムゲームの結果情報
    /// </summary>
	public class RhythmGameResult
	{
        /// <summary>
        /// Reward rows for this play: the work row for story mode, the live row only for LIVE and
        /// LARGE_LIVE works, and the free-play row for arcade. Each stays null when its lookup
        /// fails or its mode is not played.
        /// </summary>
        private LordaNia.WorkRewardMst							mWorkRewardMst;
        private LordaNia.LiveRewardMst							mLiveRewardMst;
        private LordaNia.FreeplayRewardMst                     mArcadeRewardMst;

        /// <summary>
        /// Values read at construction, so the result screen can show pre-play figures after the
        /// shared managers have changed.
        /// </summary>
        private System.Collections.Generic.List<LordaNia.CharacterData> mPrevCharactrerList;
        private LordaNia.GroupData								mPrevGroupData;
        private System.Collections.Generic.List<LordaNia.MusicData>	mMusicDataList;
        private int                                         mPrevLevel;
        private int                                         mPrevExp;
        private int                                         mPrevStarCount;
        /// <summary>
        /// Experience needed at the pre-play level; it is reported as the maximum of the experience
        /// gauge.
        /// </summary>
        private int                                         mPrevNeedExp;

        /// <summary>
        /// Character ids in the centre, left and right slots. They come from the deck in story mode
        /// or from the arcade avatar settings, and stay 0 when the story deck list is empty.
        /// </summary>
        private int                                         mCenterCharId;
        private int                                         mLeftCharId;
        private int                                         mRightCharId;

        /// <summary>
        /// Set from the work type. mIsLive makes the live clear rank decide success, mIsLargeLive
        /// allows a rank-up and mIsGradeWork allows evaluation stars.
        /// </summary>
        private bool                                        mIsLive = false;
        private bool                                        mIsLargeLive = false;
        private bool                                        mIsGradeWork = false;
        /// <summary>
        /// Fixed at construction from the live settings; it selects the arcade branch in
        /// SetResultData.
        /// </summary>
        private bool                                        mIsArcadeMode;
        
        /// <summary>
        /// インスタンス作成時点でのプレイヤー等の情報を保存。
        /// </summary>
        public RhythmGameResult()
        {
            // Init must run first because SavePrevGameData adds to the lists that Init creates.
            Init();
            SavePrevGameData();
        }

        /// <summary>
        /// デリバリーデータに結果情報を書き込む
        /// </summary>
        public bool SetResultData(ref LiveMenu.DeliveryData deliveryData)
        {
            // アーケードモード
            if (mIsArcadeMode)
            {
                // The caller must already have stored the combo bonus score in deliveryData, since
                // the clear rank is computed from it here and again in the common steps.
                WORK_RESULT_TYPE result = LordaNia.LiveClearTypeUtils.ToWorkResultType(   RhythmGameStatus.Score.GetLiveClearRank( deliveryData.mCombBornusScore ) );
                                
                SetArcadeData(result);

                // When no free-play row matches this group rank and result, deliveryData is left
                // untouched and failure is reported.
                if (mArcadeRewardMst == null)
                {
                    return false;
                }

                // The common step must come first: it writes the clear rank and centre character
                // that the star and live steps read.
                SetArcadeResultCommon(ref deliveryData); 
                SetArcadeResultEvaluationStar(ref deliveryData);
                SetArcadeResultLive(ref deliveryData);
                SetArcadeResultLessons(ref deliveryData);
                SetArcadeResultRewardItem(ref deliveryData);
                return true;
            }

            // ストーリーモード
            SetWorkData(ref deliveryData);

            // Story mode fails the same way when no work reward row matches the work's reward id
            // and result type.
            if (mWorkRewardMst == null)
            {
                return false;
            }

            // Order matters: the common step sets mLiveClearRank, mCenterCharId, mAfterRank and
            // mIsRankUp, which the star, live, lesson and stage steps read.
            SetResultCommon		 ( ref deliveryData );
            SetResultEvaluationStar( ref deliveryData );
            SetResultLive		 ( ref deliveryData );
            SetResultBusiness	 ( ref deliveryData );
            SetResultLessons	 ( ref deliveryData );
            SetResultReleaseWork ( ref deliveryData );
            SetResultFirstRewardItem( ref deliveryData );	//初回報酬
            SetResultRewardItem	 ( ref deliveryData );
            SetResultReleaseStage( ref deliveryData );

            return true;
        }

        /// <summary>
        /// コンボによるスコアボーナスの増加量を取得。
        /// </summary>
        public int GetComboBornus(int normalCount, int sameCount, int holdCount)
        {
            // A same-type note counts double; normal and hold notes count once each.
            int normalScore = normalCount;
            int sameScore   = sameCount *2 ;
            int holdScore   = holdCount;
            
            int gotPoint  = normalScore + sameScore + holdScore;
            // Adding the combo's other count gives the total a perfect combo would reach; the
            // bonus call treats the play as full when the max combo equals it.
            int totalPoint = gotPoint + RhythmGameStatus.Combo.OtherCount;
                        
            int seqCountAmount = RhythmGameStatus.SeqCountAmount;
            // Float division, so a max combo of 150 over 200 sequence entries gives 0.75.
            float perfectRate = (float)RhythmGameStatus.Combo.Max / (float)seqCountAmount;

            int comboBornus = Live.LiveCalcs.ComboBonusScore( RhythmGameStatus.Score.Current, 
                                                              perfectRate,
                                                              RhythmGameStatus.Combo.Max == totalPoint );
            
            // Scales the bonus by the extra percentage and truncates: a bonus of 1000 with
            // ComboBonusAddPercent 20 becomes (int)(1000 * 1.2) = 1200.
            int result = (int)(comboBornus * (((float)RhythmGameStatus.Combo.ComboBonusAddPercent / 100.0f) + 1.0f));

            return result;
        }

        /// <summary>
        /// 変数初期化
        /// </summary>
        private void Init()
        {
            // Reward rows start null so SetResultData can tell whether a lookup matched.
            mWorkRewardMst					= null;
            mLiveRewardMst					= null;
            mArcadeRewardMst                = null;
            mPrevCharactrerList				= new System.Collections.Generic.List<LordaNia.CharacterData>();
            mMusicDataList					= new System.Collections.Generic.List<LordaNia.MusicData>();
        }

        /// <summary>
        /// ワーク報酬マスタを作成
        /// </summary>
        private void SetWorkData(ref LiveMenu.DeliveryData deliveryData)
        {
            // 現在プレイしたワークのIDを取得
            int workId = GetCurrentWorkId();

            // クリアランク
            LIVE_CLEAR_RANK playRank = RhythmGameStatus.Score.GetLiveClearRank(deliveryData.mCombBornusScore);
            
            // Any clear rank other than S, A, B or C maps to result D.
            WORK_RESULT_TYPE result = WORK_RESULT_TYPE.D;
            switch (playRank)
            {
            case LIVE_CLEAR_RANK.S: result = WORK_RESULT_TYPE.S; break;
            case LIVE_CLEAR_RANK.A: result = WORK_RESULT_TYPE.A; break;
            case LIVE_CLEAR_RANK.B: result = WORK_RESULT_TYPE.B; break;
            case LIVE_CLEAR_RANK.C: result = WORK_RESULT_TYPE.C; break;
            }

            //ワークマスタ取得
			LordaNia.WorkMst workMst = LordaNia.WorkTable.Items.Find(c => c.WorkId == workId);
            // The work type decides which flags are set and whether a live reward row is looked up
            // by the work's TypeId and this play's clear rank.
            switch (workMst.WorkType)
            {
            case WORK_TYPE.LIVE:			// ライブ
                {
                    mIsLive = true;
                    mLiveRewardMst = LordaNia.LiveRewardTable.Items.Find(c => c.LiveUniqId == workMst.TypeId && c.LiveClearRank == playRank);
                }
                break;
            case WORK_TYPE.LARGE_LIVE:	// 大型ライブ
                {
                    mIsLive = true;
                    mLiveRewardMst = LordaNia.LiveRewardTable.Items.Find(c => c.LiveUniqId == workMst.TypeId  && c.LiveClearRank == playRank);
					mIsLargeLive = true;
                }
                break;
            // Business and lesson works clear both live flags, so mLiveRewardMst stays null and
            // SetResultLive adds nothing.
            case WORK_TYPE.BUSINESS:		// 営業
            case WORK_TYPE.LESSON:		// レッスン
                {
                    mIsLive = false;
                    mIsLargeLive = false;
                }
                break;
            default:
                break;
            }

            // ワーク報酬マスタ取得
            mWorkRewardMst = GetWorkReward(workMst.WorkRewardId, result);

            // ワークグレード加算対象のワークか
            mIsGradeWork = workMst.CanGetWorkGrade > 0 ? true : false;
        }

        /// <summary>
        /// Looks up the free-play reward by the group's pre-play rank and the result type. The
        /// field is null when no row matches, and SetResultData treats that as failure.
        /// </summary>
        private void SetArcadeData(WORK_RESULT_TYPE workResultType)
        {
            int rank = this.mPrevGroupData.Rank;

            this.mArcadeRewardMst = LordaNia.FreeplayRewardTable.Items.Find(d => {
                return d.IdolRank == rank && d.WorkResultType == workResultType;
            });
        }

        private void SetArcadeResultCommon(ref LiveMenu.DeliveryData data)
        {
            // レベル
            data.mLevel = mPrevLevel;
            
            // アイドルランク
            data.mBeforeRank = this.mPrevGroupData.Rank;
            
            // フリーマネー
            int baseFreeMoney = LordaNia.ScheduleListManager.PlayerParamData.FreeMoney;
            // Coin is the base free money plus the minimum reward, clamped to the reward's
            // min..max range. With min 100, max 500 and base 300 it is 400; with base 1000 it is
            // capped at 500.
            data.mCoin = this.mArcadeRewardMst.AddFreeMoneyMin + baseFreeMoney;
            data.mCoin = UnityEngine.Mathf.Clamp(data.mCoin, this.mArcadeRewardMst.AddFreeMoneyMin, this.mArcadeRewardMst.AddFreeMoney);
            
            // ファン
            {
                // ファン増加数取得
                data.mSupporterAddCount = 0;

                // 開始時点でのファン数
                data.mSupporterCurrentCount = mPrevGroupData.FanCount;

                // ファン数上限
                data.mSupporterMaxCount = mPrevGroupData.FanMax;

                // 上限超えたら補正
                if (data.mSupporterCurrentCount + data.mSupporterAddCount > data.mSupporterMaxCount)
                {
                    // Trims the gain only when the current count plus the gain passes the cap.
                    // With the arcade gain fixed at 0, this changes something only when the stored
                    // count already exceeds the cap.
                    data.mSupporterAddCount = data.mSupporterMaxCount - data.mSupporterCurrentCount;
                }
            }

            // プレイヤー経験値
            {
                // 獲得経験値を取得
                data.mExpAddCount = mArcadeRewardMst.AddPlayerExp;
                
                // 開始時点でのプレイヤー経験値
                data.mExpCurrentCount = mPrevExp;

                // プレイヤーが獲得可能な最大経験値
                data.mExpMaxCount = mPrevNeedExp;
            }

            // ライブフラグ
            data.mIsPlayLive = mIsLive;
            
            // スコア
            data.mScore      = RhythmGameStatus.Score.Current;
            // ScoreS is reported as the maximum, with the A to C thresholds beside it for the
            // score gauge.
            data.mMaxScore   = RhythmGameStatus.Score.ScoreS;
            data.mScoreA     = RhythmGameStatus.Score.ScoreA;
            data.mScoreB     = RhythmGameStatus.Score.ScoreB;
            data.mScoreC     = RhythmGameStatus.Score.ScoreC;
            

            // コンボ
            data.mMaxCombo   = RhythmGameStatus.Combo.Max;
            data.mIsFullCombo = RhythmGameStatus.IsFullCombo;

            // ライブクリアランク
            data.mLiveClearRank = RhythmGameStatus.Score.GetLiveClearRank(data.mCombBornusScore);

            {
                data.mGreatCount = RhythmGameStatus.JudgeCount.Great;
                // Each rate is the ratio times 100, truncated toward zero, so the four rates can
                // sum below 100.
                data.mGreatRate  = (int)(RhythmGameStatus.JudgeCount.AmountGreat * 100);

                data.mCoolCount = RhythmGameStatus.JudgeCount.Cool;
                data.mCoolRate  = (int)(RhythmGameStatus.JudgeCount.AmountCool * 100);

                data.mGoodCount = RhythmGameStatus.JudgeCount.Good;
                data.mGoodRate  = (int)(RhythmGameStatus.JudgeCount.AmountGood * 100);

                data.mMissCount = RhythmGameStatus.JudgeCount.Miss;
                data.mMissRate  = (int)(RhythmGameStatus.JudgeCount.AmountMiss * 100);            
                
                // Example: ratios of 0.333, 0.333, 0.334 and 0 truncate to 33, 33, 33 and 0, a sum
                // of 99, so the remainder is 1.
                int sumRate = (data.mGreatRate + data.mCoolRate + data.mGoodRate + data.mMissRate);

                // 端数を一部に足す
                int amari = UnityEngine.Mathf.Clamp(100 - sumRate, 0, 99);
                
                // The remainder goes to the first nonzero rate in the order Great, Good, Cool,
                // Miss, so the shown rates add up to 100; in the example above Great becomes 34.
                // If every rate is 0, no rate gets it, and a sum over 100 clamps the remainder to
                // 0.
                if (data.mGreatRate > 0)
                {
                    data.mGreatRate += amari;
                }
                else if (data.mGoodRate > 0)
                {
                    data.mGoodRate += amari;
                }
                else if (data.mCoolRate > 0)
                {
                    data.mCoolRate += amari;
                }
                else if (data.mMissRate > 0)
                {
                    data.mMissRate += amari;
                }
            }


			// Arcade plays always count as successful and never change the group rank.
			data.mIsSuccess = true;											// 成功
			data.mAfterRank = data.mBeforeRank;
			data.mIsRankUp = false;
            
            // キャラID
            {
                data.mCenterCharId = mCenterCharId;
                data.mLeftCharId   = mLeftCharId;
                data.mRightCharId  = mRightCharId;
                // Confidence values come from the pre-play character snapshot. The centre slot
                // gets the centre bonus and both side slots get the other bonus.
                data.mCenterCharConfidence = mPrevCharactrerList.Find(c => c.CharId == mCenterCharId).confidence;
                data.mLeftCharConfidence   = mPrevCharactrerList.Find(c => c.CharId == mLeftCharId).confidence;
                data.mRightCharConfidence  = mPrevCharactrerList.Find(c => c.CharId == mRightCharId).confidence;

                data.mAddCenterCharConfidence = mArcadeRewardMst.AddCenterConfidence;
                data.mAddLeftCharConfidence   = mArcadeRewardMst.AddOtherConfidence;
                data.mAddRightCharConfidence  = mArcadeRewardMst.AddOtherConfidence;
            }

            
        }

        private void SetArcadeResultEvaluationStar(ref LiveMenu.DeliveryData data)
        {
            // Clearing the grade flag makes GetNewEvaluationStar return 0 for both the gain and
            // the earlier count, so the D argument does not affect them. The reward lookups still
            // run against the pre-play star total.
            mIsGradeWork = false;
            this.SetGradeReward(ref data, WORK_RESULT_TYPE.D);
        }

        private void SetArcadeResultLive(ref LiveMenu.DeliveryData data)
        {
            data.mDanceExpAddCount = mArcadeRewardMst.AddDanceExp;
            // Hands the result screen the music snapshot taken at construction; only entries for
            // the centre character get a dance rank.
            data.mPlayMusicData = mMusicDataList.ToArray();            
            foreach (LordaNia.MusicData music in data.mPlayMusicData)
            {
                if (music.CharId != data.mCenterCharId)
                {
                    continue;
                }

                // 楽曲ランクマスタ取得
                LordaNia.MusicRankMst[]  musicRankMstList = LordaNia.MusicRankTable.Items.FindAll(a =>
                                                                                               {
                                                                                                    return(       a.MusicId == music.MusicId 
                                                                                                               && a.CharaId == music.CharId);
                                                                                               });
                
                //獲得後の経験値が次のランクの経験値以上かを判定
                int getDanceExpOverLimit = UnityEngine.Mathf.Clamp(music.DanceExp + data.mDanceExpAddCount, 0, int.MaxValue);
                int tmpdanceRank = music.DanceRank;

                foreach (LordaNia.MusicRankMst a in musicRankMstList)
                {
                    // Walks the rank rows in table order and keeps the last row whose NeedExp the
                    // new total reaches, stopping at the first it misses, so rows are expected in
                    // rising NeedExp order. Example: 80 held plus 30 gained is 110; with rows
                    // needing 50, 100 and 150, the rank of the 100 row is kept. When no row is
                    // reached, the current DanceRank stays.
                    if (getDanceExpOverLimit < a.NeedExp)
                    {
                        break;
                    }
                    tmpdanceRank = a.DanceRank;
                }
                // Keyed by the centre character's id.
                data.mResultDanceRank.Add( music.CharId, tmpdanceRank );

                { 
                    // The high score comes from the music's level entry whose MusicRank matches
                    // the master of the music being played. A missing master or level entry leaves
                    // mHighScore unchanged.
                    LordaNia.MusicMst musicMst = LordaNia.MusicTable.Items.Find(d => d.MusicUniqId == LiveScene.CommonSettings.UniqMusicID);

                    if (musicMst != null)
                    { 
                        LordaNia.MusicLevelData musicLevelData = music.music_level_list.Find(d => d.MusicRank == musicMst.MusicRank);

                        if( musicLevelData != null)
                        {
                            data.mHighScore = musicLevelData.HighScore;  
                        }
                    }
                }
            }
        }

        private void SetArcadeResultLessons(ref LiveMenu.DeliveryData data)
        {
            // Arcade plays add no cohesion and never report it as maxed.
            data.mCohesionAddCount = 0;
            data.mIsCohesionMax    = false;          
        }

        private void SetArcadeResultRewardItem(ref LiveMenu.DeliveryData data)
        {
            SetCommonResultRewardItem(ref data);
        }

        /// <summary>
        /// 報酬アイテム情報のデリバリー作成
        /// </summary>
        /// <param name="data">Data.</param>
        private void SetCommonResultRewardItem(ref LiveMenu.DeliveryData data)
        {
            // 報酬情報を作成
            var rewardList = new System.Collections.Generic.List<LordaNia.GetItemData>();
            // Entries of type NON are dropped. A costume appears once per count, so a costume with
            // count 3 gives three copies; any other item appears once whatever its count.
            foreach (LordaNia.GetItemData getItem in System.Linq.Enumerable.Where( LordaNia.ScheduleListManager.WorkRewardList,
                                                                                c => c.ItemType != ITEM_TYPE.NON)  )
            {
                if (getItem.ItemType == ITEM_TYPE.COSTUME)
                {
                    //衣装の場合はダブリ枚数分だけデータを入れる
                    for (int i = 0; i < getItem.ItemCount; i++)
                    {
                        rewardList.Add(new LordaNia.GetItemData(getItem));
                    }
                }
                else
                {
                    rewardList.Add(new LordaNia.GetItemData(getItem));
                }
            }
            // Built from the shared work reward list, so both modes use the same source.
            data.mRewardItems = rewardList.ToArray();
        }

        /// <summary>
        /// 共通デリバリーデータ作成
        /// </summary>
        /// <param name="data"></param>
        private void SetResultCommon(ref LiveMenu.DeliveryData data)
        {
            // レベル
            data.mLevel					= mPrevLevel;

			//アイドルランク
			data.mBeforeRank = mPrevGroupData.Rank;

            // フリーマネー
            int baseFreeMoney = LordaNia.ScheduleListManager.PlayerParamData.FreeMoney;
            // Same clamp as the arcade path, using the work reward's min and max.
            data.mCoin = mWorkRewardMst.AddFreeMoneyMin + baseFreeMoney;
            data.mCoin = UnityEngine.Mathf.Clamp( data.mCoin, mWorkRewardMst.AddFreeMoneyMin, mWorkRewardMst.AddFreeMoney );

            // ファン
            {
                // ファン増加数取得
                data.mSupporterAddCount = mWorkRewardMst.AddFanCount;

                // 開始時点でのファン数
                data.mSupporterCurrentCount = mPrevGroupData.FanCount;

                // ファン数上限
                data.mSupporterMaxCount = mPrevGroupData.FanMax;

                // 上限超えたら補正
                if (data.mSupporterCurrentCount + data.mSupporterAddCount > data.mSupporterMaxCount)
                {
                    // Trims the work's fan gain so the total stops at the cap: 900 fans, a cap of
                    // 1000 and a gain of 200 give a gain of 100.
                    data.mSupporterAddCount = data.mSupporterMaxCount - data.mSupporterCurrentCount;
                }
            }

            // プレイヤー経験値
            {
                // 獲得経験値を取得
                data.mExpAddCount = mWorkRewardMst.AddPlayerExp;
                
                // 開始時点でのプレイヤー経験値
                data.mExpCurrentCount = mPrevExp;

                // プレイヤーが獲得可能な最大経験値
                data.mExpMaxCount = mPrevNeedExp;
            }

            // ライブフラグ
            data.mIsPlayLive = mIsLive;
            
            // スコア
            data.mScore      = RhythmGameStatus.Score.Current;
            data.mMaxScore   = RhythmGameStatus.Score.ScoreS;

            data.mScoreA     = RhythmGameStatus.Score.ScoreA;
            data.mScoreB     = RhythmGameStatus.Score.ScoreB;
            data.mScoreC     = RhythmGameStatus.Score.ScoreC;
                        

            // コンボ
            data.mMaxCombo   = RhythmGameStatus.Combo.Max;
            data.mIsFullCombo = RhythmGameStatus.IsFullCombo;

            // ライブクリアランク
            data.mLiveClearRank = RhythmGameStatus.Score.GetLiveClearRank(data.mCombBornusScore);

            {
                data.mGreatCount = RhythmGameStatus.JudgeCount.Great;
                data.mGreatRate  = (int)(RhythmGameStatus.JudgeCount.AmountGreat * 100);

                data.mCoolCount = RhythmGameStatus.JudgeCount.Cool;
                data.mCoolRate  = (int)(RhythmGameStatus.JudgeCount.AmountCool * 100);

                data.mGoodCount = RhythmGameStatus.JudgeCount.Good;
                data.mGoodRate  = (int)(RhythmGameStatus.JudgeCount.AmountGood * 100);

                data.mMissCount = RhythmGameStatus.JudgeCount.Miss;
                data.mMissRate  = (int)(RhythmGameStatus.JudgeCount.AmountMiss * 100);            
                
                int sumRate = (data.mGreatRate + data.mCoolRate + data.mGoodRate + data.mMissRate);

                // 端数を一部に足す
                int amari = UnityEngine.Mathf.Clamp(100 - sumRate, 0, 99);
                
                if (data.mGreatRate > 0)
                {
                    data.mGreatRate += amari;
                }
                else if (data.mGoodRate > 0)
                {
                    data.mGoodRate += amari;
                }
                else if (data.mCoolRate > 0)
                {
                    data.mCoolRate += amari;
                }
                else if (data.mMissRate > 0)
                {
                    data.mMissRate += amari;
                }
            }
            
            // 成功失敗判定
            data.mIsSuccess = IsGameClear(data.mLiveClearRank);
            
            // アイドルランク判定
            data.mIsRankUp = IsRankUp(data.mBeforeRank, out data.mAfterRank, data.mIsSuccess);

            // キャラID
            {
                data.mCenterCharId = mCenterCharId;
                data.mLeftCharId   = mLeftCharId;
                data.mRightCharId  = mRightCharId;
                
                // During the tutorial the current confidences are set to 0 and the
                // added-confidence fields are left as they were.
                if (LordaNia.TutorialManager.IsNotPlayingTutorial)
                {
                    data.mCenterCharConfidence = mPrevCharactrerList.Find(c => c.CharId == mCenterCharId).confidence;
                    data.mLeftCharConfidence = mPrevCharactrerList.Find( c => c.CharId == mLeftCharId ).confidence;
                    data.mRightCharConfidence = mPrevCharactrerList.Find( c => c.CharId == mRightCharId ).confidence;

                    data.mAddCenterCharConfidence = mWorkRewardMst.AddCenterConfidence;
                    data.mAddLeftCharConfidence = mWorkRewardMst.AddOtherConfidence;
                    data.mAddRightCharConfidence = mWorkRewardMst.AddOtherConfidence;
                }
                else
                { 
                    data.mCenterCharConfidence = 0;
                    data.mLeftCharConfidence   = 0;
                    data.mRightCharConfidence  = 0;
                }
            }
        }

        /// <summary>
        /// 評価星の獲得リザルITextデータ作成
        /// </summary>
        private void SetResultEvaluationStar(ref LiveMenu.DeliveryData data)
        {
            // 歌唱祭
            if (LiveScene.IsEventLive)
            {
				// Event lives read the event work record; normal works read the record of the
				// current schedule's work. In both cases the record's stored result type and high
				// score feed the star step; with no record the star fields are left unchanged.
				LordaNia.WorkDataWithMst eventWorkData = LordaNia.ScheduleListManager.EventWorkData;
                if (eventWorkData != null)
                {
                    LordaNia.WorkData workData = eventWorkData.WorkData;
                    data.mHighScore = workData.HighScore;
                    SetGradeReward(ref data, workData.WorkResultType);
                }
            }
            // 通常のワークの場合
            else
            {
				LordaNia.ScheduleData scheduleData = LordaNia.ScheduleListManager.CurrentScheduleData;
                if (scheduleData != null)
                {
                    int workId = (int)scheduleData.work_id;
					System.Collections.Generic.List<LordaNia.WorkData> workList = LordaNia.ScheduleListManager.WorkList;
				LordaNia.WorkData workData		= workList.Find(c => c.WorkId == workId);
					data.mHighScore = workData.HighScore;
					SetGradeReward(ref data, workData.WorkResultType);
                }
            }
        }

        /// <summary>
        /// 評価星のリザルデータ作成
        /// </summary>
        private void SetGradeReward(ref LiveMenu.DeliveryData data, WORK_RESULT_TYPE type)
        {
            // 増加するワークグレード
            int curStarNum = mPrevStarCount;

			int oldStarNum;
            // The gain compares the work's stored result type with this play's clear rank.
            data.mAcquireStarCount = GetNewEvaluationStar(type, data.mLiveClearRank, out oldStarNum);

			data.mBeforeAcquireStarCount = oldStarNum;

            // 評価星の最大値
            int gradeMax = 0;
            // The largest WorkGradeCount in the table is the cap on held stars.
            foreach(LordaNia.WorkGradeRewardMst wm in LordaNia.WorkGradeRewardTable.Items)
            {
                if (gradeMax < wm.WorkGradeCount)
                {
                    gradeMax = wm.WorkGradeCount;
                }
            }

            // 評価星が最大まで溜まっていたら、報酬は獲得できない
            if (curStarNum >= gradeMax)
            {
                // When the held stars are already at the cap, both current fields are cleared and
                // the method returns before any next-reward field is written.
                data.mCurStarRewardMst = null;
                data.mCurNeedStarCount = 0;
                return;
            }
            
            // 現在貯蓄している評価星で取得できる最も近い報酬マスタが現在獲得している報酬
            LordaNia.WorkGradeRewardMst curRewardMst = LordaNia.WorkGradeRewardTable.Items.FindNearestMoreThanOrDefault(curStarNum, c => c.WorkGradeCount);
            // The stars still missing to reach the row the lookup returns for the pre-play count;
            // for example, 4 held with a 5-star row gives 1.
            if (curRewardMst != null)
            {
                data.mCurStarRewardMst = curRewardMst;
                data.mCurNeedStarCount = curRewardMst.WorkGradeCount - curStarNum;	// 次のランクまでに必要な星数を表示
            }


            // 獲得後グレード
            int nextStarNum = data.mAcquireStarCount + curStarNum;

            // 評価星が最大に増加したら、報酬は獲得できない
            if (nextStarNum >= gradeMax)
            {
                data.mNextStarRewardMst = null;
                data.mNextNeedStarCount = 0;
            }
            
            // 獲得後の評価星で取得できる最も近い報酬マスタが次回獲得出来る報酬
            LordaNia.WorkGradeRewardMst nextRewardMst = LordaNia.WorkGradeRewardTable.Items.FindNearestMoreThanOrDefault(nextStarNum, c => c.WorkGradeCount);
            // When the lookup returns a row for the post-gain count, its threshold and the stars
            // still missing are written.
            if (nextRewardMst != null)
            {
                data.mNextStarRewardMst = nextRewardMst;
                // The stars still needed after the play. For example, a threshold of 10 with 7
                // stars held after the play gives 3.
                data.mNextNeedStarCount = nextRewardMst.WorkGradeCount - nextStarNum;	// 次のランクまでに必要な星数を表示
            }
        }

        /// <summary>
        /// ライブ結果のデリバリーデータ作成
        /// </summary>
        private void SetResultLive(ref LiveMenu.DeliveryData data)
        {
			// Only live and large-live works have a live reward row; other works leave the live
			// fields unset.
			if(	mLiveRewardMst == null )
			{
				return;
			}


            data.mDanceExpAddCount = mLiveRewardMst.AddDanceExp;
            data.mPlayMusicData = mMusicDataList.ToArray();

            // リザルト画面に使用するダンスランク計算
            foreach (LordaNia.MusicData music in data.mPlayMusicData)
            {
                if (music.CharId != data.mCenterCharId)
                {
                    continue;
                }

                // 楽曲ランクマスタ取得
                LordaNia.MusicRankMst[] musicRankMstList = LordaNia.MusicRankTable.Items.FindAll(a =>
                                                                                               {
                                                                                                    return(       a.MusicId == music.MusicId 
                                                                                                               && a.CharaId == music.CharId);
                                                                                               });
                
                //獲得後の経験値が次のランクの経験値以上かを判定
                int getDanceExpOverLimit = UnityEngine.Mathf.Clamp( music.DanceExp + data.mDanceExpAddCount,
																	0, 
																	int.MaxValue );
                int tmpdanceRank = music.DanceRank;
                // Same rank walk as the arcade path: the last row whose NeedExp the new total
                // reaches wins.
                foreach (LordaNia.MusicRankMst a in musicRankMstList)
                {
                    if (getDanceExpOverLimit < a.NeedExp)
                    {
                        break;
                    }
                    tmpdanceRank = a.DanceRank;
                }
                data.mResultDanceRank.Add( music.CharId, tmpdanceRank );
            }
        }

        /// <summary>
        /// 営業結果のデリバリーデータ作成
        /// </summary>
        private void SetResultBusiness(ref LiveMenu.DeliveryData data)
        {
        }
        
        /// <summary>
        /// レッスン結果のデリバリーデータ作成
        /// </summary>
        private void SetResultLessons(ref LiveMenu.DeliveryData data)
        {
			// Uses the post-play rank, so SetResultCommon must already have run. The lesson
			// parameter row for that rank supplies the cohesion and expressiveness limits.
			int rank = data.mAfterRank;

			LordaNia.CharParamMst charParamMst = LordaNia.CharParamTable.Items.Find( c => c.IdolRank == rank );

			LordaNia.AcquireLessonParamData acquireLessonParamData = LordaNia.ScheduleListManager.AcquireLessonParamData;
			// Without acquired lesson data the lesson fields stay unset.
			if( acquireLessonParamData == null )
			{
				return;
			}

			data.mCohesionAddCount = (int)acquireLessonParamData.mAcquireCohesion;
			// A max flag is true once the value after the lesson reaches the limit, for example
			// 100 after with a limit of 100.
			data.mIsCohesionMax = charParamMst.CohesionLimit <= (int)acquireLessonParamData.mAfterCohesion;

			LordaNia.AcquireLessonCharParamData[] lessonCharParamDeltaList = acquireLessonParamData.mLessonCharParamDeltaList;
			foreach( LordaNia.AcquireLessonCharParamData group in lessonCharParamDeltaList )
			{
				// One entry per character in the delta list, keyed by character id.
				data.mExpressionAddCount.Add( (int)group.mCharId, (int)group.mAcquireExpressive );
				data.mIsExpressionMax.Add( (int)group.mCharId, charParamMst.ExpressiveLimit <= (int)group.mAfterExpressive );
			}
        }

        /// <summary>
        /// ステージ解放データ作成
        /// </summary>
        private void SetResultReleaseStage(ref LiveMenu.DeliveryData data)
        {
            // Stages are released only on a rank-up, which only a cleared large live produces.
            if (!data.mIsRankUp)
            {
                return;
            }
            int rank = data.mAfterRank;
            // Every stage whose ReleaseRank equals the new rank is listed; when none match, the
            // array is empty.
            LordaNia.LiveStageMst[] masters = LordaNia.LiveStageTable.Items.FindAll(c=>c.ReleaseRank == rank );
			System.Collections.Generic.List<int> stageId = new System.Collections.Generic.List<int>();
            foreach (int stage in masters.Select( c=>c.StageUniqId ) )
            {
				stageId.Add( stage );
            }
            data.mReleaseStageId = stageId.ToArray();
        }

        /// <summary>
        /// 新ワーク解放データ作成
        /// </summary>
        private void SetResultReleaseWork(ref LiveMenu.DeliveryData data)
        {
			System.Collections.Generic.List<uint>	workIdList = LordaNia.ScheduleListManager.WorkIdList;
			System.Collections.Generic.List<LordaNia.WorkMst> releaseWorkMst = new System.Collections.Generic.List<LordaNia.WorkMst>();
			// Ids without a work master are skipped, so the array can be shorter than the id list.
			foreach( uint workId in workIdList )
			{
				LordaNia.WorkMst workMst = LordaNia.WorkTable.Items.Find( c => c.WorkId == workId );
				if( workMst != null )
				{
					releaseWorkMst.Add( workMst );
				}
			}

			data.mReleaseWorkMst = releaseWorkMst.ToArray();
        }
        
        /// <summary>
        /// 初回報酬取得のデータ作成
        /// </summary>
        private void SetResultFirstRewardItem(ref LiveMenu.DeliveryData data)
        {
            // 初回クリア報酬禁止が一つでも含まれている場合
            System.Collections.Generic.List<LordaNia.GetItemData> wfr = LordaNia.ScheduleListManager.WorkFirstRewardList;
            // Any item with item_type 0 suppresses the first-clear reward entirely.
            foreach( LordaNia.GetItemData item in wfr )
            {
                if( item.item_type == 0 )
                {
                    return;
                }
            }
			if( wfr.IsNullOrEmpty())
			{
				return;
			}

			// Only the first item of the list is shown as the first-clear reward.
			data.mFirstClearItem = wfr.First();
        }
        
        /// <summary>
        ///　報酬アイテムデータ作成
        /// </summary>
        /// <param name="data">Data.</param>
        private void SetResultRewardItem(ref LiveMenu.DeliveryData data)
        {
            SetCommonResultRewardItem(ref data);
        }

        #region 判定

        /// <summary>
        /// アイドルランクアップしているかを判定
        /// </summary>
        private bool IsRankUp(int currentRank,out int result, bool isClear)
        {
			// The new rank starts equal to the old one, so the out value is set on every path.
			result = currentRank;
            if (mIsLargeLive 			// 大型ライブ
				&&isClear)				// クリアしていたら
            {
				// A cleared large live raises the rank by exactly one; for example, rank 3 becomes
				// 4.
				result = currentRank+1;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// ライブクリア判定
        /// </summary>
        private bool IsGameClear(LIVE_CLEAR_RANK playRank)
        {
            // Works that are not lives always count as cleared.
            if (!mIsLive)
            {
                return true;
            }

            // For live works the live master is found through the reward row's LiveUniqId.
            LordaNia.LiveMst liveMst = LordaNia.LiveTable.Items.Find( c => c.LiveUniqId == mLiveRewardMst.LiveUniqId );
            
            // Enum order decides: the play clears when its rank is at or above the live's required
            // clear rank.
            if (playRank >= liveMst.LiveClearRank)
            {
				return true;
			}

			return false;
        }

		/// <summary>
		/// 獲得評価スター計算
		/// </summary>
		int GetNewEvaluationStar( WORK_RESULT_TYPE before, LIVE_CLEAR_RANK after, out int oldNum )
		{
			// 星" +=します"ってつくワークじゃない
			if (!mIsGradeWork)
			{
				// Works that do not award stars report no gain and no earlier count.
				oldNum = 0;
				return 0;
			}
			
			int star = 0;
			
			// 変化しなくても1以上は下がらない。
			int	oldRankNum = GetRankToStar(before);		// 元の星数
			int	newRankNum = GetRankToStar(after);		// 獲得した星数
			// The gain is the new star count minus the old one, kept within 0..3: old 1 and new 3
			// give 2, while old 3 and new 1 clamp to 0, so a worse play never loses stars.
			star = UnityEngine.Mathf.Clamp(newRankNum - oldRankNum, 0, 3);
			oldNum = oldRankNum;

			return star;
		}

		/// <summary>
		/// Counts how many of the thresholds S, A and B the result type reaches in enum order,
		/// giving 0 to 3.
		/// </summary>
		int GetRankToStar( WORK_RESULT_TYPE rank )
		{
			int star = 0;
			if( rank>=WORK_RESULT_TYPE.S ){ star ++; }
			if( rank>=WORK_RESULT_TYPE.A ){ star ++; }
			if( rank>=WORK_RESULT_TYPE.B ){ star ++; }
			return star;
		}

		/// <summary>
		/// Counts the same thresholds for a live clear rank, so both rank kinds share one star
		/// scale.
		/// </summary>
		int GetRankToStar( LIVE_CLEAR_RANK rank )
		{
			int star = 0;
			// For clear ranks the count runs S = 3, A = 2, B = 1 and below that 0, as for the
			// result type it is kept as (the work's best, WorkResultTypeUtils.ToStarCount).
			if( rank>=LIVE_CLEAR_RANK.S ){ star ++; }
			if( rank>=LIVE_CLEAR_RANK.A ){ star ++; }
			if( rank>=LIVE_CLEAR_RANK.B ){ star ++; }
			return star;
		}

        #endregion

        #region 特殊ワーク判定系

        private void SavePrevGameData()
        {
            //キャラデータ
            foreach (LordaNia.CharacterDataWithMst characterDataWithMst in LordaNia.CharacterListManager.List)
            {
                // Each character's data goes through the CharacterData constructor into the
                // snapshot list, which the result steps read for pre-play confidence.
                LordaNia.CharacterData newCharactorData = new LordaNia.CharacterData(characterDataWithMst.CharacterData);
                this.mPrevCharactrerList.Add(newCharactorData);
            }
            //アイドル、チーム、ファン数
            if (LordaNia.GroupDataManager.GroupData != null)
            {
                // Without group data an empty GroupData is stored, so later reads of rank, fans
                // and deck id have an object to read.
                this.mPrevGroupData = new LordaNia.GroupData(LordaNia.GroupDataManager.GroupData);
            }
            else
            {
                this.mPrevGroupData = new LordaNia.GroupData();
            }

            LiveScene.LIVE_MODE mode = LiveScene.CommonSettings.LiveMode;
            switch( mode )
            {
            // Any mode other than ARCADE takes the story path; with an empty deck list the slot
            // ids stay 0.
            default:
            case LiveScene.LIVE_MODE.STORY:
                {
                    System.Collections.Generic.List<LordaNia.DeckData> list = LordaNia.CostumeDeckListManager.DeckList.List;
                    if( list.IsNullOrEmpty() == false )
                    {
                        mCenterCharId = list.GetDeckCharData(this.mPrevGroupData.DeckId, POSITION_TYPE.CENTER).CharId;
                        mLeftCharId = list.GetDeckCharData(this.mPrevGroupData.DeckId, POSITION_TYPE.LEFT).CharId;
                        mRightCharId = list.GetDeckCharData(this.mPrevGroupData.DeckId, POSITION_TYPE.RIGHT).CharId;
                    }
                }
                break;
            
            case LiveScene.LIVE_MODE.ARCADE:
                {
                    // Arcade slots come from fixed avatar indices: 2 is the centre, 1 the left and
                    // 3 the right.
                    mCenterCharId = LiveScene.ArcadeModeSettings.AvatarParams[2].CharaID;
                    mLeftCharId   = LiveScene.ArcadeModeSettings.AvatarParams[1].CharaID;
                    mRightCharId  = LiveScene.ArcadeModeSettings.AvatarParams[3].CharaID;
                }
                break;
            }

            // ライブ報酬に必要な情報保存
            {
                bool isSaveMe = false;

                // Music data is saved only for arcade plays and for live or large-live works;
                // otherwise mMusicDataList stays empty and no dance ranks are produced.
                if (LiveScene.CommonSettings.IsArcadeMode)
                {
                    this.mIsArcadeMode = true;
                    isSaveMe = true;
                }
                else
                {
                    int workId = GetCurrentWorkId();
                    LordaNia.WorkMst workMst = LordaNia.WorkTable.Items.Find(c => c.WorkId == workId);

                    if (   workMst != null
                        && ((workMst.WorkType == WORK_TYPE.LIVE) || (workMst.WorkType == WORK_TYPE.LARGE_LIVE)) )
                    {
                        isSaveMe = true;
                    }
                }

                if( isSaveMe )
                {
				    uint uniqMusicId = (uint)LiveScene.CommonSettings.UniqMusicID;
	                System.Collections.Generic.List<LordaNia.MusicData> datalist = LordaNia.LiveMusicDataManager.FindMusicListAtUniqId(uniqMusicId);
                    if (datalist != null)
                    {
                        foreach (LordaNia.MusicData music in datalist)
                        {
                            LordaNia.MusicData copyMusic = new LordaNia.MusicData(music);
                            mMusicDataList.Add(copyMusic);
                        }
                    }
                }
            }

            //プレイヤーレベル
            this.mPrevLevel = LordaNia.PlayerDataManager.Level;
            //経験値
            this.mPrevExp = LordaNia.PlayerDataManager.Exp;
            // Level, experience, experience needed and work grade are read at construction; the
            // work grade becomes the held star count in SetGradeReward.
            this.mPrevNeedExp = LordaNia.PlayerDataManager.NeedExp;
            //星の獲得数
            this.mPrevStarCount = LordaNia.PlayerDataManager.WorkGrade;
        }

        private int GetCurrentWorkId()
        {
            // 10001 is returned when there is neither an event work id of 0 or more nor a current
            // schedule.
            int normalWorkId = 10001;

            // 歌唱祭
            if (LiveScene.IsEventLive)
            {
                int eventWorkId = LordaNia.ScheduleListManager.EventWorkId;
                if (eventWorkId >= 0)
                {
                    normalWorkId = eventWorkId;
                }
            }
            // 通常のワーク
            else
            {
                LordaNia.ScheduleData currentScheduleData = LordaNia.ScheduleListManager.CurrentScheduleData;
                if (currentScheduleData != null)
                {
                    normalWorkId = currentScheduleData.WorkId;
                }
            }
            return normalWorkId;
        }
        
        /// <summary>
        /// ワーク報酬マスタを返す（探査なし
        /// </summary>
        /// <returns></returns>
        private LordaNia.WorkRewardMst GetWorkReward(int workRewardId, WORK_RESULT_TYPE result)
        {
            // Delegates the lookup by reward id and result type to the WorkRewardMst extension;
            // SetResultData checks the result for null.
            return LordaNia.WorkRewardMstExtensions.Find(LordaNia.WorkRewardTable.Items, workRewardId, result);
        }

        #endregion
	}
}
