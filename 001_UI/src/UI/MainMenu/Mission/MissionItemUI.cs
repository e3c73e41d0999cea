/*
 * Fills one row of the mission list from a MissionItemUIData. The mission type picks the colour
 * scheme and sprites, and the event flag picks which progress display is shown. The nested
 * ItemInfo class shows each of the three rewards either as a named item or as a currency icon with
 * a count. The detail button raises mClickedDetailButtonUI, which the owner assigns.
 */
using System;
using SydeRel;
using LordaNia;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Mission {
	public sealed class MissionItemUI {
		readonly GameObject mGameObject;
		readonly SpriteUI mLeftBaseUI;
		readonly SpriteUI mRightBaseUI;
		readonly SpriteUI mMissionTypeSpriteUI;
		readonly GameObject mProgressBase;
		readonly LabelUI mProgressTitleLabelUI;
		readonly LabelUI mProgressCurrentLabelUI;
		readonly LabelUI mProgressSlashLabelUI;
		readonly LabelUI mProgressTargetLabelUI;
		readonly LabelUI mEventProgressLabelUI;
		readonly LabelUI mCommentLabelUI;
		readonly ItemInfo mItem1Info;
		readonly ItemInfo mItem2Info;
		readonly ItemInfo mItem3Info;
		readonly WidgetUI mDetailButtonUI;
		readonly WidgetUI mClearCurtainUI;

		/// <summary>
		/// Read when the button is clicked, so the owner can reassign it each time the row is
		/// reused for another mission.
		/// </summary>
		public Action mClickedDetailButtonUI {private get; set;}

		//***************************
		// public func
		//***************************

		public MissionItemUI(GameObject gameObject) {
			mGameObject = gameObject;
			mProgressBase = mGameObject.FindGameObjectWithLog("ProgressBase");
			mLeftBaseUI = new SpriteUI(mGameObject, "LeftBase");
			mRightBaseUI = new SpriteUI(mGameObject, "RightBase");
			mMissionTypeSpriteUI = new SpriteUI(mGameObject, "Type");
			mProgressTitleLabelUI = new LabelUI(mProgressBase, "Title");
			mProgressCurrentLabelUI = new LabelUI(mProgressBase, "Current");
			mProgressSlashLabelUI = new LabelUI(mProgressBase, "Slash");
			mProgressTargetLabelUI = new LabelUI(mProgressBase, "Target");
			mEventProgressLabelUI = new LabelUI(mGameObject, "EventProgressBase/Current");
			mCommentLabelUI = new LabelUI(mGameObject, "Comment");
			mItem1Info = new ItemInfo(mGameObject, "Item1");
			mItem2Info = new ItemInfo(mGameObject, "Item2");
			mItem3Info = new ItemInfo(mGameObject, "Item3");
			mDetailButtonUI = new WidgetUI(mGameObject, "DetailButton");
			mClearCurtainUI = new WidgetUI(mGameObject, "ClearCurtain");

			mDetailButtonUI.mClicked += () => mClickedDetailButtonUI.Call();
		}

		public void SetDisp(MissionItemUIData data) {
			bool isFree = data.mMissionType == MISSION_TYPE.FREE;
			// FREE missions get the pink outline and the story sprites. Every other type gets
			// purple and the daily sprites, except that event rows replace the type sprite with
			// event_m.
			var outlineColor = isFree ? Common.Settings.UISettings.Pink : Common.Settings.UISettings.Purple;

			mLeftBaseUI.SetSpriteName(isFree ? "story_w_left" : "daily_w_left");
			mRightBaseUI.SetSpriteName(isFree ? "story_w_right" : "daily_w_right");
			if (!data.mIsEvent) {
				mMissionTypeSpriteUI.SetSpriteNameAndSnap(isFree ? "story_m" : "daily_m");
			} else {
				mMissionTypeSpriteUI.SetSpriteNameAndSnap("event_m");
			}

			//===========================
			// ProgressBase
			//===========================
			mProgressBase.SetActive(data.mProgressEnable && !data.mIsEvent);
			mProgressCurrentLabelUI.SetText(data.mProgressCurrent);
			mProgressTargetLabelUI.SetText(data.mProgressTarget);
			mEventProgressLabelUI.SetActive(data.mProgressEnable && data.mIsEvent);
			mEventProgressLabelUI.SetText(string.Format("{0}/{1}", data.mProgressCurrent, data.mProgressTarget));
			mProgressTitleLabelUI.SetOutlineColor(outlineColor);
			mProgressCurrentLabelUI.SetOutlineColor(outlineColor);
			// The slash label takes the colour as its text colour, not as an outline like the
			// others.
			mProgressSlashLabelUI.SetColor(outlineColor);
			mProgressTargetLabelUI.SetOutlineColor(outlineColor);
			mEventProgressLabelUI.SetOutlineColor(outlineColor);

			//===========================
			// Comment
			//===========================
			mCommentLabelUI.SetText(data.mComment.Replace("<br>", "\n"));

			//===========================
			// Item
			//===========================
			mItem1Info.SetInfo(data.mItem1);
			mItem2Info.SetInfo(data.mItem2);
			mItem3Info.SetInfo(data.mItem3);

			mClearCurtainUI.SetActive(data.mIsCleared);
		}

		//***************************
		// private class
		//***************************

		private sealed class ItemInfo {
			GameObject mMoneyRoot;
			GameObject mItemRoot;

			SpriteUI mMoneyIcon;
			LabelUI mMoneyCount;
			LabelUI mItemName;
			LabelUI mItemCount;

			public ItemInfo(GameObject gameObject, string path) : this(gameObject.FindGameObjectWithLog(path)) {
			}

			public ItemInfo(GameObject gameObject) {
				mMoneyRoot = gameObject.FindGameObjectWithLog("Money");
				mMoneyIcon = new SpriteUI(mMoneyRoot, "Icon");
				mMoneyCount = new LabelUI(mMoneyRoot, "Count");
				mItemRoot = gameObject.FindGameObjectWithLog("Item");
				mItemName = new LabelUI(mItemRoot, "Title");
				mItemCount = new LabelUI(mItemRoot, "Count");
			}

			public void SetInfo(MissionDataWithMst.ItemData itemData) {
				// Both count labels are set before the switch, so whichever layout becomes visible
				// already has the count.
				mItemCount.SetText(itemData.Count);
				mMoneyCount.SetText(itemData.Count);

				// Costume, picture and consumable rewards show the item layout, with the name
				// looked up in the matching table. Free money, pay money and friend points show
				// the money layout with their own icon; for example, FREE_MONEY with count 100
				// shows the coin icon and 100. Any other type hides both layouts.
				switch (itemData.Type) {
					case ITEM_TYPE.COSTUME:
						mMoneyRoot.SetActive(false);
						mItemRoot.SetActive(true);
						var costumeMst = CostumeTable.Find(itemData.Id);
						mItemName.SetText(costumeMst.Name);
						break;
					case ITEM_TYPE.PICTURE:
						mMoneyRoot.SetActive(false);
						mItemRoot.SetActive(true);
						var pictureMst = PictureTable.Find(itemData.Id); 
						mItemName.SetText(pictureMst.Name);
						break;
					case ITEM_TYPE.CONSUMABLE:
						mMoneyRoot.SetActive(false);
						mItemRoot.SetActive(true);
						var itemMst = ItemTable.Find(itemData.Id);
						mItemName.SetText(itemMst.Name);
						break;
					case ITEM_TYPE.FREE_MONEY:
						mMoneyRoot.SetActive(true);
						mItemRoot.SetActive(false);
						mMoneyIcon.SetSpriteNameAndSnap("icon_coin");
						break;
					case ITEM_TYPE.PAY_MONEY:
						mMoneyRoot.SetActive(true);
						mItemRoot.SetActive(false);
						mMoneyIcon.SetSpriteNameAndSnap("icon_star");
						break;
					case ITEM_TYPE.FRIEND_POINT:
						mMoneyRoot.SetActive(true);
						mItemRoot.SetActive(false);
						mMoneyIcon.SetSpriteNameAndSnap("icon_friendpoint");
						break;
					default:
						mMoneyRoot.SetActive(false);
						mItemRoot.SetActive(false);
						break;
				}
			}
		}
	}
}
