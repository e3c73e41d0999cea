/*
 * Binds one work card prefab to widget wrappers and fills them from a WorkCardUIData. The
 * constructor walks a fixed child layout (Base, then Frame with Header, Contents and Footer, plus
 * NextBase, PlanBase and StarList). It also wires frame and detail-button clicks to callbacks the
 * caller sets, and stacks icon depths above the new-badge. SetDisp then shows or hides each part
 * depending on whether a work is set, whether it is a rest and whether the card is a top item. A
 * gray-out flag, set through SetGrayOut and also by SetDisp, both dims the card and makes the
 * frame and detail button refuse clicks.
 */
using System;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	public sealed class WorkCardUI
	{
		private readonly UnityEngine.GameObject mGameObject;

		private readonly WidgetUI mBaseUI;
		private readonly WidgetUI mFrameUI;
		private readonly WidgetUI mNewIcon;
		private readonly WidgetUI mNextBaseUI;
		private readonly LabelUI mNextNumberLabelUI;
		private readonly WidgetUI mPlanBaseUI;
		private readonly WidgetUI mPlanIconUI;
		private readonly LabelUI mPlanNumberLabelUI;
		private readonly WidgetUI mHeaderUI;
		private readonly WidgetUI mContentsUI;
		private readonly WidgetUI mFooterUI;
		private readonly NullableLabelUI mSRankRewardTitleUI;
		private readonly LabelUI mInfoUI;
		private readonly LabelUI mLevelLabelUI;
		private readonly LabelUI mLostCoinLabelUI;
		private readonly LabelUI mLostEnergyLabelUI;
		private readonly SpriteUI mWorkTypeIconUI;
		private readonly LabelUI mWorkTitleLabelUI;
		private readonly WidgetUI mDetailButtonUI;
		private readonly NullableWidgetUI mRewardCoinBaseUI;
		private readonly NullableLabelUI mRewardCoinLabelUI;
		private readonly NullableWidgetUI mRewardSupporterBaseUI;
		private readonly NullableLabelUI mRewardSupporterLabelUI;
		private readonly SpriteUI mWorkResultIconUI;
		private readonly NullableSpriteUI mLiveAttributeIconUI;
		private readonly NullableSpriteUI mRestIconUI;

		/// <summary>
		/// Holds three star sprites, filled in the constructor from StarList children whose names
		/// come from the one-based index passed through ZeroFill(4).
		/// </summary>
		private readonly SpriteUI[] mStartIconUIList = new SpriteUI[3];
		private readonly WidgetUI mStarIconBaseUI;

		/// <summary>
		/// Set only by SetGrayOut and read by both click guards, so a grayed card ignores frame and
		/// detail-button clicks whatever the caller's predicates return.
		/// </summary>
		private bool mIsGrayOut;

		public int WrapIndex { get; set; }
		public int RealIndex { get; set; }

		/// <summary>
		/// Caller-supplied click predicates; the constructor defaults both to always true, and each
		/// is consulted only when the card is not grayed out.
		/// </summary>
		public Func<bool> mCanClickFrameUI { private get; set; }
		public Func<bool> mCanClickDetailButtonUI { private get; set; }

		public Action mClickedFrameUI { private get; set; }
		public Action mClickedDetailButtonUI { private get; set; }

		/// <summary>
		/// Finds the named child of gameObject and uses it as the card root.
		/// </summary>
		public WorkCardUI(UnityEngine.GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public WorkCardUI(UnityEngine.GameObject gameObject)
		{
			mGameObject = gameObject;

			// Every lookup below is relative to these nodes, so the prefab must keep this child
			// layout; the footer's CoinBase and SupporterBase are wrapped in nullable widgets.
			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			var nextBase_Obj = baseObj.FindGameObjectWithLog("NextBase");
			var planBase_Obj = baseObj.FindGameObjectWithLog("PlanBase");
			var frameObj = baseObj.FindGameObjectWithLog("Frame");
			var headerObj = frameObj.FindGameObjectWithLog("Header");
			var contentsObj = frameObj.FindGameObjectWithLog("Contents");
			var footerObj = frameObj.FindGameObjectWithLog("Footer");
			{
				var coinObj = footerObj.FindGameObjectWithLog("CoinBase");
				var supporterObj = footerObj.FindGameObjectWithLog("SupporterBase");

				mBaseUI = new WidgetUI(baseObj);
				mFrameUI = new WidgetUI(frameObj);
				mNewIcon = new WidgetUI(baseObj, "NewIcon");
				mNextBaseUI = new WidgetUI(nextBase_Obj);
				mNextNumberLabelUI = new LabelUI(nextBase_Obj, "Number");
				mPlanBaseUI = new WidgetUI(planBase_Obj);
				mPlanIconUI = new WidgetUI(planBase_Obj, "Icon");
				mPlanNumberLabelUI = new LabelUI(planBase_Obj, "Number");
				mLevelLabelUI = new LabelUI(headerObj, "Lv");
				mLostCoinLabelUI = new LabelUI(headerObj, "Coin");
				mLostEnergyLabelUI = new LabelUI(headerObj, "Energy");
				mWorkTypeIconUI = new SpriteUI(contentsObj, "WorkIcon");
				mWorkTitleLabelUI = new LabelUI(contentsObj, "Title");
				mDetailButtonUI = new WidgetUI(contentsObj, "DetailButton");
				mRewardCoinBaseUI = new NullableWidgetUI(coinObj);
				mRewardCoinLabelUI = new NullableLabelUI(coinObj, "Coin");
				mRewardSupporterBaseUI = new NullableWidgetUI(supporterObj);
				mRewardSupporterLabelUI = new NullableLabelUI(supporterObj, "Supporter");

				mHeaderUI = new WidgetUI(headerObj);
				mContentsUI = new WidgetUI(contentsObj);
				mFooterUI = new WidgetUI(footerObj);
				mSRankRewardTitleUI = new NullableLabelUI(footerObj, "SRankReward");
			}
			mInfoUI = new LabelUI(frameObj, "Info");
			mWorkResultIconUI = new SpriteUI(contentsObj, "ResultIcon");
			mLiveAttributeIconUI = new NullableSpriteUI(contentsObj, "LiveAttributeIcon");
			mRestIconUI = new NullableSpriteUI(frameObj, "RestIcon");

			// Long titles shrink to fit a fixed width of 300 rather than overflowing the card.
			mWorkTitleLabelUI.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
			mWorkTitleLabelUI.SetWidth(300);

			var starIconBaseObj = frameObj.FindGameObjectWithLog("StarList");
			mStarIconBaseUI = new WidgetUI(starIconBaseObj);
			mStartIconUIList.Length.Times((i) =>
			{
				var starIconUI = new SpriteUI(starIconBaseObj, (i + 1).ZeroFill(4));
				mStartIconUIList[i] = starIconUI;
			});

			mCanClickFrameUI = () => true;
			mCanClickDetailButtonUI = () => true;

			// The gray-out check comes first, so the caller's predicate is not consulted while the
			// card is grayed out.
			mFrameUI.mCanClick += () => mIsGrayOut == false && mCanClickFrameUI.Call(false);
			mDetailButtonUI.mCanClick += () => mIsGrayOut == false && mCanClickDetailButtonUI.Call(false);

			// These forwarders read the property at click time, so callbacks may be assigned or
			// replaced after construction.
			mFrameUI.mClicked += () => mClickedFrameUI.Call();
			mDetailButtonUI.mClicked += () => mClickedDetailButtonUI.Call();

			// The work-type and rest icons sit one depth above the new-badge, and the live
			// attribute icon two above, so it draws over the work-type icon where they overlap.
			var depth = mNewIcon.Depth;
			mWorkTypeIconUI.SetDepth(depth + 1);
			mRestIconUI.SetDepth(depth + 1);
			mLiveAttributeIconUI.SetDepth(depth + 2);

			mPlanIconUI.MakePixelPerfect();
		}

		/// <summary>
		/// A null data leaves the card unchanged.
		/// </summary>
		public void SetDisp(WorkCardUIData data)
		{
			if(data == null)
			{
				return;
			}

			var isRestWork = data.mWorkType == WORK_TYPE.REST;

			var isTop = data.mWorkItemType == WorkItemType.TOP;
			var isSet = data.mIsSet;
			// Work details show only for a set, non-rest work; otherwise the Info label takes
			// their place, so an empty slot and a rest both show Info.
			var isWorkInfoDisp = isSet && (isRestWork == false);

			// Rest entries show level 0 whatever the data holds.
			var level = isRestWork ? 0 : data.mLevel;

			mHeaderUI.SetActive(isSet);
			mContentsUI.SetActive(isSet);
			mFooterUI.SetActive(isSet);
			mInfoUI.SetActive(isWorkInfoDisp == false);

			// For top items the new-badge is hidden and exactly one of NextBase or PlanBase shows,
			// chosen by mIsNext; for other items neither base shows and the badge follows mIsNew.
			// Both number labels get the slot number either way.
			mNewIcon.SetActive(isTop == false && data.mIsNew);

			mNextBaseUI.SetActive(isTop && data.mIsNext);
			mNextNumberLabelUI.SetText(data.mSlotNumber);

			mPlanBaseUI.SetActive(isTop && data.mIsNext == false);
			mPlanNumberLabelUI.SetText(data.mSlotNumber);
			mLevelLabelUI.SetText(level);
			mLostCoinLabelUI.SetText(data.mLostCoin);
			mLostEnergyLabelUI.SetText(data.mLostEnergy);
			mWorkTypeIconUI.SetSpriteName(WorkTypeUtils.ToIconSpriteName(data.mWorkType));
			mWorkTitleLabelUI.SetActive(isRestWork == false);
			mWorkTitleLabelUI.SetText(data.mWorkTitle);

			mRewardCoinLabelUI.SetText(data.mRewardCoin);
			mRewardSupporterLabelUI.SetText(data.mRewardSupporter);

			// The result icon and the rest icon share mIsDispResultIcon but are mutually exclusive
			// by work type.
			mWorkResultIconUI.SetActive(isRestWork == false && data.mIsDispResultIcon);
			var isClear = data.mIsClear;
			mWorkResultIconUI.SetSpriteName(isClear ? "icon_clear" : "icon_failed");

			mRestIconUI.SetActive(isRestWork && data.mIsDispResultIcon);
			mRestIconUI.SetSpriteName("icon_rest");

			mInfoUI.SetText(isRestWork
				? SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_010)
				: SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_011));

			mSRankRewardTitleUI.SetText(isRestWork
				? SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_012)
				: SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_013));

			// Rest works hide the detail button and both reward bases.
			mDetailButtonUI.SetActive(isRestWork == false);
			mRewardCoinBaseUI.SetActive(isRestWork == false);
			mRewardSupporterBaseUI.SetActive(isRestWork == false);

			// Order matters: the recursive gray-out dims every child, so the result and rest icons
			// are un-grayed afterwards to keep full color.
			SetGrayOut(data.mIsGrayOut);
			mWorkResultIconUI.SetGrayOut(false);
			mRestIconUI.SetGrayOut(false);

			var isLiveWork = WorkTypeUtils.IsLive(data.mWorkType);
			mLiveAttributeIconUI.SetActive(isLiveWork);
			mLiveAttributeIconUI.SetSpriteName(GetAttribtueIconSpriteName(data.mAttributeType));

			// Stars light only when a work is set; for example, a starCount of 2 lights indices 0
			// and 1 and leaves 2 off, and an unset card shows all three off. The star row itself
			// shows only when mCanGetWorkGrade is true.
			var starCount = data.mWorkResultType.ToStarCount();
			mStarIconBaseUI.SetActive(data.mCanGetWorkGrade);
			mStartIconUIList.ForEach((val, index) =>
			{
				var isOn = isSet && (index < starCount);
				val.SetSpriteName(isOn ? "icon_star_on" : "icon_star_off");
			});
		}

		/// <summary>
		/// Maps COOL, HAPPY and NATURAL to their icon sprites; any other attribute gets an empty
		/// sprite name.
		/// </summary>
		private static string GetAttribtueIconSpriteName(ATTRIBUTE_TYPE attributeType)
		{
			switch(attributeType)
			{
				case ATTRIBUTE_TYPE.COOL:
					return "icon_cool";

				case ATTRIBUTE_TYPE.HAPPY:
					return "icon_happy";

				case ATTRIBUTE_TYPE.NATURAL:
					return "icon_natural";

				default:
					return string.Empty;
			}
		}

		public void SetActive(bool isActive)
		{
			mBaseUI.SetActive(isActive);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			mIsGrayOut = isGrayOut;
			mBaseUI.SetGrayOutRecursively(isGrayOut);
		}

		/// <summary>
		/// Applies the same setting to both clickable parts, the frame and the detail button.
		/// </summary>
		public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
		{
			mFrameUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
			mDetailButtonUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
		}
	}
}
