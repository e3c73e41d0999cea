/*
 * Confirmation dialog shown before a gacha draw. Open fills the window style, the cost text and
 * the held-currency or ticket label from the given order, then opens the window. OK and Cancel
 * clicks set mIsOk and raise their events. When the window finishes closing, mClosedFromOkButton
 * fires with the order from the last Open, but only if OK was the last button clicked. Close only
 * starts the close animation, so the OK result is delivered after the close completes rather than
 * at click time.
 */
using System;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
	public sealed class CheckGachaDialogUI
	{
		public event Action mClickedOkButton;
		public event Action mClickedCancelButton;
		public event Action<GachaOrderDataWithMst> mClosedFromOkButton;

		readonly GameObject mGameObject;
		readonly Common.UI.SpriteUI mWindowFrame;
		readonly Common.UI.SpriteUI mDotBottom;
		readonly Common.UI.SpriteUI mDotTop;
		readonly Common.UI.SpriteUI mTitleBar;
		readonly Common.UI.LabelUI mNormalTitleLabel;
		readonly Common.UI.LabelUI mPremiumTitleLabel;
		readonly Common.UI.LabelUI mEventTitleLabel;
		readonly Common.UI.LabelButtonUI mOkButtonUI;
		readonly Common.UI.LabelButtonUI mCancelButtonUI;
		readonly Common.UI.LabelUI mCostLabelUI;
		readonly PointLabel mMoneyHaveCountLabelUI;
		readonly PointLabel mTicketHaveCountLabelUI;
		readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		GachaOrderDataWithMst mMst;
		/// <summary>
		/// Set by the last button click and not reset by Open, so its value carries over between
		/// openings.
		/// </summary>
		bool mIsOk;

		public CheckGachaDialogUI(GameObject gameObject, string name)
		{
			// Children are looked up by fixed names, so the prefab must contain Base, TitleBar and
			// each named label and button.
			mGameObject = gameObject.FindGameObjectWithLog( name );
			GameObject baseObj = mGameObject.FindGameObjectWithLog( "Base" );
			GameObject titleBar = baseObj.FindGameObjectWithLog( "TitleBar" );
			mWindowFrame = new Common.UI.SpriteUI( baseObj );
			mDotBottom = new Common.UI.SpriteUI( baseObj, "DotBottom" );
			mDotTop = new Common.UI.SpriteUI( baseObj, "DotTop" );
			mTitleBar = new Common.UI.SpriteUI( titleBar );
			mNormalTitleLabel = new Common.UI.LabelUI( titleBar, "NormalGachaTitle" );
			mPremiumTitleLabel = new Common.UI.LabelUI( titleBar, "PremiumGachaTitle" );
			mEventTitleLabel = new Common.UI.LabelUI( titleBar, "EventGachaTitle" );
			mOkButtonUI = new Common.UI.LabelButtonUI( baseObj, "OkButton" );
			mCancelButtonUI = new Common.UI.LabelButtonUI( baseObj, "CancelButton" );
			mCostLabelUI = new Common.UI.LabelUI( baseObj, "Cost" );
			mMoneyHaveCountLabelUI = new PointLabel( baseObj, "MoneyHaveCount" );
			mTicketHaveCountLabelUI = new PointLabel( baseObj, "TicketHaveCount" );
			mWindowOpenCloseBehaviour = mGameObject.GetComponentInChildrenWithLog<WindowOpenCloseBehaviour>();

			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				if ( mIsOk )
				{
					mClosedFromOkButton.Call( mMst );
				}
			};

			// Repositions both point labels on every open-animation update so their layout follows
			// the window.
			mWindowOpenCloseBehaviour.mOpenUpdate += value =>
			{
				mMoneyHaveCountLabelUI.Reposition();
				mTicketHaveCountLabelUI.Reposition();
			};

			mOkButtonUI.mClicked += () =>
			{
				mIsOk = true;
				mClickedOkButton.Call();
			};

			mCancelButtonUI.mClicked += () =>
			{
				mIsOk = false;
				mClickedCancelButton.Call();
			};
		}

		public void Open( GachaOrderDataWithMst mst )
		{
			GachaWindow.SetupWindow( mst, mWindowFrame, mDotBottom, mDotTop, mTitleBar, mNormalTitleLabel, mPremiumTitleLabel, mEventTitleLabel );

			int itemCount = 0;
			string itemName = string.Empty;
			// Picks the ticket to show: the first ticket the player holds sets the name and count,
			// and later tickets are skipped. Example: for tickets A and B, holding 0 of A and 3 of
			// B gives B and 3. Holding none leaves the last ticket's name and a count of 0.
			mst.GachaTicketIdArray.ForEach( itemId =>
			{
				if ( StringExtensions.IsNullOrWhiteSpace( itemName ) )
				{
					itemName = LordaNia.ItemTable.Find( itemId ).Name;
				}
				if ( 0 < itemCount ) { return; }
				itemName = LordaNia.ItemTable.Find( itemId ).Name;
				itemCount = LordaNia.ItemListManager.GetHaveCount( itemId );
			} );

			// Cost text priority is the free first draw, then held tickets, then the current price
			// in the gacha's currency.
			if ( mst.GachaOutType == GACHA_OUT_TYPE.ONE && mst.GachaType == GACHA_TYPE.TYPE_00 && LordaNia.PlayerDataManager.IsGachaOnce )
			{
				mCostLabelUI.SetText( LordaNia.SYSTEM_DIALOG_ID.GACHA_004 );
			}
			else if ( 0 < itemCount )
			{
				mCostLabelUI.SetText( LordaNia.SYSTEM_DIALOG_ID.GACHA_013, mst.TotalLineupNum, mst.ConsumableTicketCount );
			}
			else
			{
				mCostLabelUI.SetText(	LordaNia.SYSTEM_DIALOG_ID.GACHA_011, mst.TotalLineupNum, LordaNia.GachaProtocolManager.GetPrice(mst.GachaOrderMst),
										LordaNia.MoneyTypeUtils.ToName( mst.MoneyType ) );
			}
			// The separate ticket label stays hidden; ticket info is written into the money label
			// instead.
			mTicketHaveCountLabelUI.SetActive( false );
			if ( mst.IsValidMoneyType )
			{
				string text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_007, LordaNia.MoneyTypeUtils.ToName( mst.MoneyType ) );
				string haveText = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_008, LordaNia.PlayerDataManager.GetMoney(mst.MoneyType) );
				mMoneyHaveCountLabelUI.Setup( text, LordaNia.MoneyTypeUtils.GetSmallIconSpriteName(mst.MoneyType), haveText );

				// When the order has tickets, the money label is overwritten with the ticket name
				// and held count.
				if ( 0 < mst.GachaTicketIdArray.Length )
				{
					text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_005, itemName );
					haveText = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_006, itemCount );
					mMoneyHaveCountLabelUI.Setup( text, "icon_ticket", haveText );
				}
			}
			else
			{
				// Without a valid currency, the cost text is always the ticket cost. This replaces
				// whatever was chosen above, including the first-draw text.
				mCostLabelUI.SetText( LordaNia.SYSTEM_DIALOG_ID.GACHA_013, mst.TotalLineupNum, mst.ConsumableTicketCount );

				string text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_005, itemName );
				string haveText = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_006, itemCount );
				mMoneyHaveCountLabelUI.Setup( text, "icon_ticket", haveText );
			}

			mWindowOpenCloseBehaviour.Open();
			// Stored for the closed handler, which passes it to mClosedFromOkButton.
			mMst = mst;
		}

		public void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}
	}
}
