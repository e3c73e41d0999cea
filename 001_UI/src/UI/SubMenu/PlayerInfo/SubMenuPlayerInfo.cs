/*
 * Drives the player profile page: labels for name, ID, friend count, comment and star counts, two
 * text inputs for editing name and comment, a costume card and a next-reward icon. Edits go out as
 * strings through mChangedNameInputUI and mChangedCommentInputUI. A long press on the costume card
 * and a tap on the payment-info button go out as events, and the owner pushes data in through the
 * Set methods. The reward icon's click target is set again on each SetRewardIcon call.
 */
using Common.UI;
using LordaNia;
using SydeRel;
using System;
using UnityEngine;

namespace UI.SubMenu.PlayerInfo
{
	/// <summary>
	/// Unity serializes the private field through SerializeField, while code only gets the
	/// read-only CostumeId, which is fixed at construction.
	/// </summary>
	[System.Serializable]
	public sealed class PlayerInfoUIData
	{
		[SerializeField]
		private int mCostumeId;
		public int CostumeId { get { return mCostumeId; } }

		public PlayerInfoUIData(int costumeId)
		{
			mCostumeId = costumeId;
		}
	}

	public sealed class TopUI
	{
		public Action<string> mChangedNameInputUI { private get; set; }
		public Action<string> mChangedCommentInputUI { private get; set; }
		/// <summary>
		/// These are declared as events so outside code can only subscribe; they are raised here
		/// through Call from the costume card and payment-info button handlers.
		/// </summary>
		public event Action mLongPressedCostumeCardUI;
		public event Action mPaymentInfoClicked;

		private readonly GameObject mGameObject;

		private readonly LabelUI mNameLabelUI;
		private readonly LabelUI mIdLabelUI;
		private readonly LabelUI mFriendLabelUI;
		private readonly LabelUI mCommentLabelUI;
		private readonly InputUI mChangeNameInputUI;
		private readonly InputUI mChangeCommentInputUI;
		private readonly CostumeCardUI mCostumeCardUI;
		private readonly LabelUI mGetStarNumLabel;
		private readonly LabelUI mNextRewardStarNum;
		private readonly Common.UI.ComplexIconUI mNextRewardIconUI;
		private readonly WidgetUI mPaymentInfoButton;

		//==============================================================
		// Constructor.
		//==============================================================
		public TopUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);

			mNameLabelUI = new LabelUI(mGameObject, "PlayerName/Label");
			mIdLabelUI = new LabelUI(mGameObject, "IDInfo/Right/IDLabel");
			mFriendLabelUI = new LabelUI(mGameObject, "FriendInfo/Right/Label");
			mCommentLabelUI = new LabelUI(mGameObject, "Comment/Scale/Label");
			mChangeNameInputUI = new InputUI(mGameObject, "EditNameButton");
			mChangeCommentInputUI = new InputUI(mGameObject, "EditCommentButton");
			mCostumeCardUI = new CostumeCardUI(mGameObject, "CostumeCardUI");
			mGetStarNumLabel = new LabelUI(mGameObject, "GetStarNumInfo/Right/NumLabel");
			mNextRewardStarNum = new LabelUI(mGameObject, "NextStar/NumStarLabel");
			mNextRewardIconUI = new Common.UI.ComplexIconUI(mGameObject, "RewardBase" );
			mPaymentInfoButton = new WidgetUI(mGameObject, "PaymetInfoButton");

			// IDのみOverflowメソッドをシュリンクにする
			mIdLabelUI.SetOverflowMethod(UILabel.Overflow.ShrinkContent);

			// Newlines are turned off on both inputs, so name and comment stay on a single line.
			mChangeNameInputUI.SetIsEnableNewLine(false);
			mChangeCommentInputUI.SetIsEnableNewLine(false);

			// Each handler reads the input's current Value when the change fires and hands that
			// string to the owner.
			mChangeNameInputUI.mChangedValue = () => mChangedNameInputUI.Call(mChangeNameInputUI.Value);
			mChangeCommentInputUI.mChangedValue = () => mChangedCommentInputUI.Call(mChangeCommentInputUI.Value);

            mCostumeCardUI.mLongPressed = () => mLongPressedCostumeCardUI.Call();

            // 支払い明瞭化情報ボタン
            mPaymentInfoButton.mCanClick += () => true;
			mPaymentInfoButton.mClicked = () => mPaymentInfoClicked.Call();
		}

		//==============================================================
		// Public Methods.
		//==============================================================
		public void SetDisp(PlayerInfoUIData data)
		{
		}

		public void SetSearchId(string searchId)
		{
			mIdLabelUI.SetText(searchId);
		}

		public void SetFriendCount(int friendCount, int friendMax)
		{
			// The SUB_MENU_042 text entry takes friendCount and friendMax as its two arguments,
			// for example 12 and 50.
			mFriendLabelUI.SetText(SYSTEM_DIALOG_ID.SUB_MENU_042, friendCount, friendMax);
		}

		public void SetName(string name)
		{
			mNameLabelUI.SetText(name);
		}

		public void SetComment(string comment)
		{
			mCommentLabelUI.SetText(comment);
		}

		public void SetMaxNameCount(uint byteCount)
		{
			mChangeNameInputUI.SetCharacterLimit(byteCount);
		}

		public void SetMaxCommentCount(uint byteCount)
		{
			mChangeCommentInputUI.SetCharacterLimit(byteCount);
		}

		public void SetNameStartingValue(string name)
		{
			// The current value and the starting value are both set to the same name, so right
			// after this call the field shows no edit relative to its start.
			mChangeNameInputUI.SetValue(name);
			mChangeNameInputUI.SetStartingValue(name);
		}

		public void SetCommentStartingValue(string comment)
		{
			mChangeCommentInputUI.SetValue(comment);
			mChangeCommentInputUI.SetStartingValue(comment);
		}

		public void SetCostumeCard(CostumeDataWithMst costumeDataWithMst)
		{
			mCostumeCardUI.SetData(costumeDataWithMst);
		}

		public void SetRewardIconActive(bool isActive)
		{
			mNextRewardIconUI.SetCardActive(isActive);
		}

		public void SetRewardIcon(ITEM_TYPE itemType, int itemId)
		{
			mNextRewardIconUI.SetupIcon(itemType, itemId);
			// mClicked is replaced, not added to, on each call, so a tap opens the detail dialog
			// for the item from the latest SetRewardIcon call, using the itemType and itemId
			// captured here.
			mNextRewardIconUI.mClicked = () =>
			{
				IdolUtils.OpenDetailDialog(itemType, itemId, null);
			};
		}

		public void SetWorkStarInfo(int numGetStar, int numNextRewardStar)
		{
			mGetStarNumLabel.SetText(numGetStar);
			// Both labels take the raw counts with no formatting of their own, for example 35
			// stars earned and 40 needed for the next reward.
			mNextRewardStarNum.SetText(numNextRewardStar);
        }
    }
}
