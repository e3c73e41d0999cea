using UnityEngine;
using System;
using Common;
using Common.UI;
using LordaNia;
using SydeRel;
using UI.LiveMenu.LiveResult;
using UI.MainMenu;

namespace UI.LiveMenu
{
	/// <summary>
	/// Result screen of a story live: score and judgements, fans, experience and the members'
	/// confidence, then rank-up, first clear bonus and newly opened stages, and finally back to
	/// the caller through onEndSceneEvent.
	/// </summary>
	public sealed class LiveResultUIRoot : UIRootBase
	{
		/// <summary>
		/// Set by the live before the level loads. While it is null, the serialized mDeliveryData
		/// is used.
		/// </summary>
		public static DeliveryData DeliveryData = null;

		[SerializeField]
		private DeliveryData mDeliveryData = new DeliveryData();

		private ResultUI mResultUI;
		private CommonResultUI mCommonResultUI;
		private RankUpUI mRankUpUI;
		private ClearBonusUI mClearBonusUI;
		private StageRewardUI mStageRewardUI;
		private ProductFadeUI mProductFadeUI;
		private WidgetUI mOkButtonUI;

		/// <summary>
		/// Called once the result has been seen and the screen has faded out.
		/// </summary>
		public Action onEndSceneEvent
		{
			private get;
			set;
		}

		/// <summary>
		/// Opens the recording post window for a story live.
		/// </summary>
		public static void PresentLobiPost_Story(LIVE_CLEAR_RANK clearRank)
		{
			var postData = CreateLobiPostData(clearRank);
			postData.LiveMode = LiveScene.LIVE_MODE.STORY;
			LobiWrap.PresentLobiPost(postData);
		}

		/// <summary>
		/// Opens the recording post window for an arcade live.
		/// </summary>
		public static void PresentLobiPost_Arcade(LIVE_CLEAR_RANK clearRank)
		{
			var postData = CreateLobiPostData(clearRank);
			postData.LiveMode = LiveScene.LIVE_MODE.ARCADE;
			LobiWrap.PresentLobiPost(postData);
		}

		/// <summary>
		/// The played music and centre character of the live that just ended.
		/// </summary>
		private static LobiWrap.LobiPostData CreateLobiPostData(LIVE_CLEAR_RANK clearRank)
		{
			var postData = new LobiWrap.LobiPostData();
			var musicMst = FindPlayedMusic();
			postData.LiveMode = LiveScene.CommonSettings.LiveMode;
			postData.ClearRank = clearRank;
			if (musicMst != null)
			{
				postData.MusicId = musicMst.MusicId;
				postData.MusicName = musicMst.MusicName;
				postData.MusicRank = musicMst.MusicRank;
			}
			postData.LiveUniqId = LiveScene.CommonSettings.UniqMusicID;
			postData.CenterCharId = LiveScene.CommonSettings.IsArcadeMode
				? LiveScene.ArcadeModeSettings.CenterCharId
				: (DeliveryData != null ? DeliveryData.mCenterCharId : 0);
			var charMst = CharTable.Items.FindAtCharId(postData.CenterCharId);
			postData.CenterCharaName = charMst != null ? charMst.Name : string.Empty;
			return postData;
		}

		private static MusicMst FindPlayedMusic()
		{
			return MusicTable.Items.Find(c => c.MusicUniqId == LiveScene.CommonSettings.UniqMusicID);
		}

		protected override void DoAwake()
		{
			mResultUI = new ResultUI(gameObject, "Back/Base/ResultUI");
			mCommonResultUI = new CommonResultUI(gameObject, "Back/Base/CommonResultUI");
			mOkButtonUI = new WidgetUI(gameObject, "Back/Base/OkButton");
			mProductFadeUI = new ProductFadeUI(gameObject, "Front/ProductFade");
			mRankUpUI = new RankUpUI(gameObject, "Front/RankUpUI");
			mClearBonusUI = new ClearBonusUI(gameObject, "Front/ClearBonusUI");
			mStageRewardUI = new StageRewardUI(gameObject, "Front/StageRewardUI");

			mOkButtonUI.SetActive(false);
		}

		protected override void DoStart()
		{
			var tasks = new SyncTaskList();
			tasks.AddTask(GameClientProtocol.Prestart);
			// LoadContent reads mDeliveryData, so it is taken over first.
			tasks.AddFunc(() => mDeliveryData = DeliveryData ?? mDeliveryData);
			tasks.AddFunc(LoadContent);
			tasks.Start();
		}

		protected override void DoLoadContent()
		{
			var data = mDeliveryData;
			SetDisp(data);

			var tasks = new SyncTaskList();
			tasks.AddTask(FadeManager.FadeIn);

			// スコアゲージ
			tasks.AddTask(onEnded =>
			{
				mResultUI.mFinishedScoreGaugeFillAmount = () =>
				{
					mResultUI.mFinishedScoreGaugeFillAmount = null;
					onEnded();
				};
				mResultUI.PlayScoreGauge(data.mScore, data.mMaxScore);
			});

			// ファン数と経験値
			tasks.AddTask(onEnded =>
			{
				int expMax = data.mExpMaxCount;
				mCommonResultUI.mUpdatedSupporterGaugeFillAmount = value =>
					mCommonResultUI.SetSupporterCurrentCount((int)Mathf.Lerp(data.mSupporterCurrentCount, data.mSupporterCurrentCount + data.mSupporterAddCount, value));
				mCommonResultUI.mUpdatedExpGaugeFillAmount = value =>
					mCommonResultUI.SetExpNeedCount(Mathf.Max(0, expMax - (int)Mathf.Lerp(data.mExpCurrentCount, data.mExpCurrentCount + data.mExpAddCount, value)));
				mCommonResultUI.PlaySupporterGauge(data.mSupporterCurrentCount + data.mSupporterAddCount, data.mSupporterMaxCount);
				mCommonResultUI.PlayExpGauge(data.mExpCurrentCount + data.mExpAddCount, expMax);
				mCommonResultUI.PlayProductCount(onEnded);
			});

			// 自信
			tasks.AddTask(onEnded => mCommonResultUI.PlayConfidenceGauge(
				data.mAddCenterCharConfidence, data.mAddLeftCharConfidence, data.mAddRightCharConfidence, onEnded));

			// ランクアップ
			tasks.AddTask(onEnded =>
			{
				if (!data.mIsRankUp)
				{
					onEnded();
					return;
				}
				mRankUpUI.SetDisp(CreateRankUpUIData(data), data.mReleaseWorkMst ?? new WorkMst[0]);
				mRankUpUI.mClosed = onEnded;
				mRankUpUI.Open();
			});

			// 初クリア報酬
			tasks.AddTask(onEnded =>
			{
				var item = data.mFirstClearItem;
				if (item == null || item.ItemType == ITEM_TYPE.NONE)
				{
					onEnded();
					return;
				}
				mClearBonusUI.SetDisp(item.ItemType, item.ItemId, item.ItemCount);
				mClearBonusUI.Open(onEnded);
			});

			// 解放したステージ
			tasks.AddTask(onEnded => mStageRewardUI.SetRewardData(onEnded, data.mReleaseStageId));
			tasks.AddTask(onEnded =>
			{
				mStageRewardUI.ClosedFunc = onEnded;
				mStageRewardUI.StartDisp();
			});

			// OKボタン: the handler clears itself, so a second tap cannot go on twice.
			tasks.AddTask(onEnded =>
			{
				mOkButtonUI.SetActive(true);
				mResultUI.SetNextRewardPress(true);
				mCommonResultUI.SetNextRewardPress(true);
				mOkButtonUI.mClicked = () =>
				{
					mOkButtonUI.mClicked = null;
					onEnded();
				};
			});

			// ミッション達成などクリア後にあるシステムへの対応
			tasks.AddTask(ClearMissionListManager.OpenClearDialog);

			// The player data, character list and schedule are refreshed before the fade out.
			tasks.AddTask(PlayerDataManager.SetLatestPlayerData);
			tasks.AddTask(CharacterListManager.SendGetCharList);
			tasks.AddTask(onEnded =>
			{
				ScheduleListManager.Force();
				onEnded();
			});
			tasks.AddTask(onEnded => mProductFadeUI.StartFade(onEnded));
			tasks.AddTask(onEnded =>
			{
				FadeManager.FadeOut(() =>
				{
					onEndSceneEvent.Call();
					onEnded();
				});
			});
			tasks.Start();

			// The list starts before this line, so the result BGM plays during the fade-in.
			SoundManager.PlayBgmAbsolute(BGMType.RESULT);
		}

		/// <summary>
		/// Fills the panels with the values of the live before the gauges move.
		/// </summary>
		private void SetDisp(DeliveryData data)
		{
			mResultUI.SetResultBorderPosition(data.GetScoreRateArray());
			mResultUI.SetScore(data.mScore);
			mResultUI.SetHighScore(Mathf.Max(data.mScore, data.mHighScore));
			mResultUI.SetMaxCombo(data.mMaxCombo);
			mResultUI.SetJudgeResult(
				data.mGreatCount, data.mGreatRate,
				data.mCoolCount, data.mCoolRate,
				data.mGoodCount, data.mGoodRate,
				data.mMissCount, data.mMissRate);
			mResultUI.SetNextNeedStarCount(data.mNextNeedStarCount);
			if (data.mNextStarRewardMst != null)
			{
				mResultUI.SetNextReward(data.mNextStarRewardMst.ItemType, data.mNextStarRewardMst.ItemId, data.mNextStarRewardMst.ItemCount);
			}
			else
			{
				mResultUI.ShowOffReward();
			}
			mResultUI.SetNewRecordActive(data.mHighScore < data.mScore);
			mResultUI.SetScoreGauge(0f);

			mCommonResultUI.SetSupporterAddCount(data.mSupporterAddCount);
			mCommonResultUI.SetSupporterCurrentCount(data.mSupporterCurrentCount);
			mCommonResultUI.SetSupporterGauge(data.mSupporterMaxCount == 0 ? 0f : (float)data.mSupporterCurrentCount / data.mSupporterMaxCount);
			mCommonResultUI.SetExpAddCount(data.mExpAddCount);
			mCommonResultUI.SetExpNeedCount(Mathf.Max(0, data.mExpMaxCount - data.mExpCurrentCount));
			mCommonResultUI.SetExpGauge(data.mExpMaxCount == 0 ? 1f : (float)data.mExpCurrentCount / data.mExpMaxCount);
			mCommonResultUI.SetCoin(data.mCoin);
			mCommonResultUI.SetConfidence(
				data.mCenterCharId, data.mCenterCharConfidence,
				data.mLeftCharId, data.mLeftCharConfidence,
				data.mRightCharId, data.mRightCharConfidence,
				data.mAfterRank);
			mCommonResultUI.CreateRewardIcon(data.mRewardItems);
		}

		/// <summary>
		/// The limits before and after the rank-up, from the parameter table of each rank.
		/// </summary>
		private static RankUpUIData CreateRankUpUIData(DeliveryData data)
		{
			var before = CharParamTable.Find(data.mBeforeRank);
			var after = CharParamTable.Find(data.mAfterRank);
			var result = new RankUpUIData(
				data.mBeforeRank, data.mAfterRank,
				before != null ? before.FanLimit : 0, after != null ? after.FanLimit : 0,
				before != null ? before.ExpressiveLimit : 0, after != null ? after.ExpressiveLimit : 0,
				before != null ? before.CohesionLimit : 0, after != null ? after.CohesionLimit : 0,
				before != null ? before.ConfidenceLimit : 0, after != null ? after.ConfidenceLimit : 0);
			result.IsRankUp = data.mIsRankUp;
			return result;
		}
	}
}
