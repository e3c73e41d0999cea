/*
 * Shows one row in the support selection list. SupportItemUIData holds the values for a row, and
 * SupportItemUI writes them onto labels, a costume card, a select button and a friend icon, all
 * found under the row's Base child. Callers set two Action properties to react when the costume
 * card is long-pressed or when select is clicked. The widget events forward to whichever action is
 * assigned at the moment the event fires.
 */
using UnityEngine;
using Common.UI;
using System;
using SydeRel;
using LordaNia;


namespace UI.LiveMenu.LiveSupportSelect
{
	/// <summary>
	/// Read-only set of the values for one row, built from a FriendData entry by the list root.
	/// </summary>
	public sealed class SupportItemUIData
	{
		public readonly string mPlayerName;
		public readonly CostumeData mCostumeData;
		public readonly int mLevel;
		public readonly string mArea;
		public readonly string mLastPlayDate;
		public readonly int mAquireFriendPoint;
		public readonly bool mIsFriend;

		public SupportItemUIData(string playerName, CostumeData costumeData, int level,
		                         string area, string lastPlayDate, int aquireFriendPoint,
		                         bool isFriend)
		{
			mPlayerName = playerName;
			mCostumeData = costumeData;
			mLevel = level;
			mArea = area;
			mLastPlayDate = lastPlayDate;
			mAquireFriendPoint = aquireFriendPoint;
			mIsFriend = isFriend;
		}
	}

	/// <summary>
	/// Wraps the row's prefab instance so it can be filled again with another friend's data each
	/// time the scroll list reuses it.
	/// </summary>
	public sealed class SupportItemUI
	{
		private readonly LabelUI mPlayerNameLabelUI;
		private readonly CostumeCardUI mCostumeCardUI;
		private readonly LabelUI mLevelLabelUI;
		private readonly LabelUI mAppealLabelUI;
		private readonly LabelUI mAreaLabelUI;
		private readonly LabelUI mLastPlayDateLabelUI;
		private readonly LabelUI mAquireFriendPointLabelUI;
		private readonly WidgetUI mSelectButtonUI;
		private readonly SpriteUI mFriendIconUI;

		public SupportItemUI(GameObject gameObject)
		{
			GameObject luitbase = gameObject.FindGameObjectWithLog("Base");
			mPlayerNameLabelUI = new LabelUI(luitbase, "PlayerNameBase/Label");
			mCostumeCardUI = new CostumeCardUI(luitbase, "CostumeCardUI");
			mLevelLabelUI = new LabelUI(luitbase, "LvBase/Value");
			mAppealLabelUI = new LabelUI(luitbase, "APBase/Value");
			mAreaLabelUI = new LabelUI(luitbase, "AreaBase/Value");
			mLastPlayDateLabelUI = new LabelUI(luitbase, "LastPlayBase/Value");
			mAquireFriendPointLabelUI = new LabelUI(luitbase, "AquireFriendPtBase/Value");
			mSelectButtonUI = new WidgetUI(luitbase, "SelectButton");
			mFriendIconUI = new SpriteUI(luitbase, "FriendIcon");

			// These lambdas read the properties when the event fires, not when they are created.
			// Handlers assigned later, or replaced when the row is reused, take effect without
			// wiring the widgets again.
			mCostumeCardUI.mLongPressed = () => mLongPressedCostumeCardUI.Call();
			mSelectButtonUI.mClicked = () => mClickedSelectButtonUI.Call();
		}

		/// <summary>
		/// Can only be set from outside. The list root assigns new handlers each time this row is
		/// filled with a different friend.
		/// </summary>
		public Action mLongPressedCostumeCardUI { private get; set; }
		public Action mClickedSelectButtonUI { private get; set; }

		public void SetDisp(SupportItemUIData data)
		{
			mPlayerNameLabelUI.SetText(data.mPlayerName);
			mCostumeCardUI.SetDataFromFriendCostumeData(data.mCostumeData);
			mLevelLabelUI.SetText(data.mLevel);
			// Appeal has no field of its own in the data; it is taken from the costume data that
			// was passed in.
			mAppealLabelUI.SetText(data.mCostumeData.GetAppealFromCostumeTable());
			mAreaLabelUI.SetText(data.mArea);
			mLastPlayDateLabelUI.SetText(data.mLastPlayDate);
			// Adds the multiplication sign in front of the number, so 100 shows as ×100 and 0
			// shows as ×0.
			mAquireFriendPointLabelUI.SetText("×" + data.mAquireFriendPoint);
			// The friend icon is hidden for supporters who are not friends.
			mFriendIconUI.SetActive(data.mIsFriend);
		}
	}
}
