/*
 * Shows a detail window for one work. WorkDetailUIData gathers the title, costs, star count, rank,
 * comment, high score and per-rank rewards from master and player data, and WorkDetailUI writes
 * them into a fixed child layout. Open stores up to four callbacks and starts the window
 * behaviour, whose open-start event activates the root object. A decide or close click records
 * which button was used, starts closing and fires the click callback at once; when the close
 * finishes, the matching closed callback runs and the root is deactivated. RankRewardInfo fills
 * one panel per result rank from S to D.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	public sealed class WorkDetailUIData
	{
		public readonly string mTitle;
		public readonly WORK_TYPE mWorkType;
		public readonly int mLostEnergy;
		public readonly int mLostMoney;
		public readonly int mWorkRank;
		public readonly int mReward;
		public readonly string mComment;
		public readonly int mHighscore;
		/// <summary>
		/// Keyed by result type; WorkDetailUI.SetDisp looks up its panels with these keys, so each
		/// key must be one of S, A, B, C or D.
		/// </summary>
		public readonly Dictionary<WORK_RESULT_TYPE, WorkRewardMst> mRankReward;
		public readonly bool mCanGetWorkGrade;

		/// <summary>
		/// Note the parameter order: reward comes before workRank, and the chained constructors
		/// pass the star count in the reward slot.
		/// </summary>
		public WorkDetailUIData(
			string title,
			WORK_TYPE workType,
			int lostEnergy,
			int lostmoney,
			int reward,
			int workRank,
			string comment,
			int highScore,
			Dictionary<WORK_RESULT_TYPE, WorkRewardMst> rankReward,
			bool canGetWorkGrade)
		{
			mTitle = title;
			mWorkType = workType;
			mLostEnergy = lostEnergy;
			mLostMoney = lostmoney;
			mReward = reward;
			mWorkRank = workRank;
			mComment = comment;
			mHighscore = highScore;
			mRankReward = rankReward;
			mCanGetWorkGrade = canGetWorkGrade;
		}

		/// <summary>
		/// Converts the result type to a star count and looks up the rank rewards by the work's
		/// reward id.
		/// </summary>
		public WorkDetailUIData(ScheduleData scheduleData, WORK_RESULT_TYPE workResultType, WorkMst workMst, int highScore)
			: this(workMst.WorkTitle, workMst.WorkType, workMst.LostEnergy, workMst.LostMoney, workResultType.ToStarCount(), workMst.WorkRank, workMst.WorkComment,
			highScore, WorkRewardTable.Items.GetWorkRewardList(workMst.WorkRewardId), workMst.GetCanGetWorkGrade())
		{
		}

		/// <summary>
		/// Takes the result type and high score stored in the player's own work data.
		/// </summary>
		public WorkDetailUIData(WorkDataWithMst workDataWithMst)
			: this(workDataWithMst.WorkMst.WorkTitle, workDataWithMst.WorkMst.WorkType, workDataWithMst.WorkMst.LostEnergy, workDataWithMst.WorkMst.LostMoney, workDataWithMst.WorkData.WorkResultType.ToStarCount(),
			workDataWithMst.WorkMst.WorkRank, workDataWithMst.WorkMst.WorkComment, workDataWithMst.WorkData.HighScore,
			WorkRewardTable.Items.GetWorkRewardList(
			workDataWithMst.WorkMst.WorkRewardId), workDataWithMst.WorkMst.GetCanGetWorkGrade())
		{
		}

		/// <summary>
		/// Delegates with the schedule's stored high score.
		/// </summary>
		public WorkDetailUIData(ScheduleDataWithMst scheduleDataWithMst, WORK_RESULT_TYPE workResultType)
			: this(scheduleDataWithMst.ScheduleData, workResultType, scheduleDataWithMst.WorkMst, scheduleDataWithMst.HighScore)
		{
		}
	}

	public sealed class WorkDetailUI
	{
		private readonly UnityEngine.GameObject mGameObject;
		private readonly SpriteUI mWorkIconUI;
		private readonly LabelUI mTitleLabelUI;
		private readonly LabelUI mLostMoneyLabelUI;
		private readonly LabelUI mLostEnergyLabelUI;
		private readonly WidgetUI mCloseButtonUI;
		private readonly LabelUI mWorkRank;
		private readonly LabelUI mCommentLabelUI;
		private readonly LabelUI mHighscoreLabelUI;
		private readonly WidgetUI mDecideButtonUI;
		/// <summary>
		/// The three star sprites; SetReward indexes exactly three entries.
		/// </summary>
		private readonly List<SpriteUI> mStarIconList = new List<SpriteUI>();
		private readonly global::UI.WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		private readonly Dictionary<WORK_RESULT_TYPE, RankRewardInfo> mRankRewardUIList = new Dictionary<WORK_RESULT_TYPE, RankRewardInfo>();
		/// <summary>
		/// The five ranks, in order, that each get a reward panel.
		/// </summary>
		private readonly List<WORK_RESULT_TYPE> RANK_REWARDS = new List<WORK_RESULT_TYPE> { WORK_RESULT_TYPE.S, WORK_RESULT_TYPE.A, WORK_RESULT_TYPE.B, WORK_RESULT_TYPE.C, WORK_RESULT_TYPE.D };
		/// <summary>
		/// Records which button began the current close; the closed handler reads it to pick a
		/// callback.
		/// </summary>
		private ButtonType mSelectedButtonType;
		private System.Action mClickedDecideButtonUI;
		private System.Action mClickedCloseButtonUI;
		private System.Action mClosedFromDecideButtonUI;
		private System.Action mClosedFromCloseButtonUI;

		public WorkDetailUI(UnityEngine.GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<global::UI.WindowOpenCloseBehaviour>();
			mWorkIconUI = new SpriteUI(baseObj, "WorkIcon");
			mTitleLabelUI = new LabelUI(baseObj, "TitleBase/Label");
			mCommentLabelUI = new LabelUI(baseObj, "CommentBase/Label");
			mLostMoneyLabelUI = new LabelUI(baseObj, "LostMoneyBase/NumMoney");
			mLostEnergyLabelUI = new LabelUI(baseObj, "LostEnergyBase/NumEnergy");
			mCloseButtonUI = new WidgetUI(baseObj, "CloseButton");
			mWorkRank = new LabelUI(baseObj, "Level/WorkRank");
			mHighscoreLabelUI = new LabelUI(baseObj, "HighscoreBase/Value");
			mDecideButtonUI = new WidgetUI(baseObj, "DecideButton");
			// Creates StarIcon1 through StarIcon3.
			3.Times((i) =>
			{
				mStarIconList.Add(new SpriteUI(baseObj, "StarIcon" + (i + 1)));
			});
			// Panel names come from the enum member name; for example, S gives "RankInfoBaseS".
			RANK_REWARDS.ForEach((c) => mRankRewardUIList.Add(c, new RankRewardInfo(baseObj, "RankInfoBase" + c.ToString())));
			// Buttons accept clicks only while the window behaviour reports IsIdle.
			mCloseButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			mDecideButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			//イベントはあえてGameObjectのイベントを直結している。
			mWindowOpenCloseBehaviour.mOpenStart += () => mGameObject.SetActive(true);
			mWindowOpenCloseBehaviour.mClosed += () => mGameObject.SetActive(false);
			mCloseButtonUI.mClicked += () =>
			{
				// The type is recorded before Close so that the closed handler, which runs later,
				// can tell which button ended the window; the click callback fires right away,
				// before the close finishes.
				mSelectedButtonType = ButtonType.CLOSE;
				Close();
				mClickedCloseButtonUI.Call();
			};
			mDecideButtonUI.mClicked += () =>
			{
				mSelectedButtonType = ButtonType.DECIDE;
				Close();
				mClickedDecideButtonUI.Call();
			};
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// Dispatches to the closed callback of the recorded button; NONE runs neither.
				switch(mSelectedButtonType)
				{
					case ButtonType.DECIDE:
						mClosedFromDecideButtonUI.Call();
						break;
					case ButtonType.CLOSE:
						mClosedFromCloseButtonUI.Call();
						break;
				}
				mGameObject.SetActive(false);
			};
		}

		private enum ButtonType
		{
			NONE,
			DECIDE,
			CLOSE
		}

		public void Open(System.Action onClickedDecideButtonUI = null, System.Action onClickedCloseButtonUI = null, System.Action onClosedFromDecideButtonUI = null, System.Action onClosedFromCloseButtonUI = null)
		{
			// Each call replaces all four callbacks, so any that are omitted become null for this
			// opening.
			mClickedDecideButtonUI = onClickedDecideButtonUI;
			mClickedCloseButtonUI = onClickedCloseButtonUI;
			mClosedFromDecideButtonUI = onClosedFromDecideButtonUI;
			mClosedFromCloseButtonUI = onClosedFromCloseButtonUI;
			mWindowOpenCloseBehaviour.Open();
		}

		public void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}

		/// <summary>
		/// Every key in mRankReward must have a panel, or the dictionary indexer throws; ranks
		/// missing from the data keep whatever their panels showed before.
		/// </summary>
		public void SetDisp(WorkDetailUIData data)
		{
			SetTitle(data.mTitle);
			SetComment(data.mComment);
			SetWorkType(data.mWorkType);
			SetLostEnergy(data.mLostEnergy);
			SetLostMoney(data.mLostMoney);
			SetReward(data.mReward);
			SetWorkRank(data.mWorkRank);
			SetHighscore(data.mHighscore);
			// Star icons are hidden entirely for works that cannot earn a grade.
			mStarIconList.ForEach((c) => c.SetActive(data.mCanGetWorkGrade));
			data.mRankReward.ForEach((c) => mRankRewardUIList[c.Key].SetDisp(c.Value.AddFreeMoney, c.Value.AddFanCount, c.Value.ItemType1, c.Value.ItemId1));
		}

		public void SetTitle(string title)
		{
			mTitleLabelUI.SetText(title);
		}

		public void SetWorkType(WORK_TYPE workType)
		{
			var iconName = WorkTypeUtils.ToIconSpriteName(workType);
			mWorkIconUI.SetSpriteName(iconName);
		}

		public void SetLostEnergy(int lostEnergy)
		{
			mLostEnergyLabelUI.SetText(lostEnergy);
		}

		public void SetLostMoney(int lostMoney)
		{
			mLostMoneyLabelUI.SetText(lostMoney);
		}

		/// <summary>
		/// Lights the first reward stars; for example, a reward of 2 turns stars 0 and 1 on and
		/// star 2 off, while 3 or more lights all and 0 or less lights none.
		/// </summary>
		public void SetReward(int reward)
		{
			for(var i = 0; i < 3; i++)
			{
				if(reward > i)
				{
					mStarIconList[i].SetSpriteName("icon_star_on");
				}
				else
				{
					mStarIconList[i].SetSpriteName("icon_star_off");
				}
			}
		}

		public void SetWorkRank(int workRank)
		{
			mWorkRank.SetText(workRank);
		}

		public void SetHighscore(int highscore)
		{
			mHighscoreLabelUI.SetText(highscore); 
		}

		public void SetComment(string comment)
		{
			// Turns "<br>" markers into real newlines for the label.
			mCommentLabelUI.SetText(comment.Replace("<br>", "\n"));
		}
		
		public void SetDecidecButtonUIActive(bool isActive)
		{
			mDecideButtonUI.SetActive(isActive);
		}

		/// <summary>
		/// One rank's reward panel, showing money, supporters and an item icon whose long press
		/// calls IdolUtils.OpenDetailDialog.
		/// </summary>
		private sealed class RankRewardInfo
		{
			private readonly UnityEngine.GameObject mGameObject;
			private readonly NullableWidgetUI mWindowUI;
			private readonly NullableLabelUI[] mTitleUIList;
			private readonly LabelUI mGetMoneyLabelUI;
			private readonly LabelUI mGetSupporterLabelUI;
			private readonly ComplexIconUI mRewardIconUI;

			public RankRewardInfo(UnityEngine.GameObject gameObject, string name)
			{
				mGameObject = gameObject.FindGameObjectWithLog(name);
				mWindowUI = new NullableWidgetUI(mGameObject, "Window");
				mGetMoneyLabelUI = new LabelUI(mGameObject, "Coin/NumCoin");
				mGetSupporterLabelUI = new LabelUI(mGameObject, "Supporter/NumSupporter");
				mRewardIconUI = new ComplexIconUI(mGameObject);
				mGetMoneyLabelUI.SetText(name);
				// Collects the child UILabelCustom components named Title as nullable labels, so
				// their depth can be raised together in SetDisp.
				mTitleUIList = mGameObject.GetComponentsInChildrenWithoutSelf<UILabelCustom>(true).Where(c => c.name == "Title").Select(c => new NullableLabelUI(c.gameObject)).ToArray();
				mRewardIconUI.SetLongPressedSE(IdolButtonType.TAP);
			}

			public void SetDisp(int moneyNum, int supporterNum, ITEM_TYPE itemType, int itemId)
			{
				mGetMoneyLabelUI.SetText(moneyNum);
				mGetSupporterLabelUI.SetText(supporterNum);
				mRewardIconUI.SetupIcon(itemType, itemId);
				// Assigned with = so repeated SetDisp calls replace the long-press handler rather
				// than stack it; the lambda captures this call's item type and id.
				mRewardIconUI.mLongPressed = () =>
				{
					IdolUtils.OpenDetailDialog(itemType, itemId, null);
				};
				// Titles go one depth above the window and the icon two above, keeping both drawn
				// over the panel's window.
				var baseDepth = mWindowUI.Depth;
				mTitleUIList.ForEach((c) => c.SetDepth(baseDepth + 1));
				mRewardIconUI.SetDepthRecursively(baseDepth + 2);
			}
		}
	}
}
