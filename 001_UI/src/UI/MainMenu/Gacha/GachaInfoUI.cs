/*
 * Panel that describes one gacha: it styles the window and shows the description, a ticket or
 * friend-point label, and the draw buttons for a pair of orders. SetDisp takes the order being
 * shown and an optional second order. SetGachaButton then shows either separate single and multi
 * buttons or one combined button, depending on whether both orders exist. All three buttons share
 * the click predicate passed to the constructor and forward clicks to the one action set by
 * SetGachaClickedAction, which must be set before any button is clicked.
 */
using System;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
	public sealed class GachaInfoUI
	{
		readonly Common.UI.SpriteUI mWindowFrame;
		readonly Common.UI.SpriteUI mDotTop;
		readonly Common.UI.SpriteUI mDotBottom;
		readonly Common.UI.SpriteUI mTitleBar;
		readonly Common.UI.LabelUI mNormalTitleLabel;
		readonly Common.UI.LabelUI mPremiumTitleLabel;
		readonly Common.UI.LabelUI mEventTitleLabel;
		readonly Common.UI.LabelUI mCommenLabelUI;
		readonly Common.UI.LabelUI mCommentLargeUI;
		readonly PointLabel mPointLabel;
		readonly GachaButtonUI mGachaButtonUI;
		readonly GachaButtonUI mGachaSingleButtonUI;
		readonly GachaButtonUI mGachaMultiButtonUI;
		/// <summary>
		/// The single target for clicks from all three buttons; SetGachaClickedAction replaces it
		/// rather than adding to it.
		/// </summary>
		Action<GachaOrderDataWithMst> mGachaButtonClicked;

		public GachaInfoUI( GameObject root, Func<bool> canClick )
		{
			mWindowFrame = new Common.UI.SpriteUI( root );
			mDotTop = new Common.UI.SpriteUI( root, "DotTop" );
			mDotBottom = new Common.UI.SpriteUI( root, "DotBottom" );
			mTitleBar = new Common.UI.SpriteUI( root, "TitleBar" );
			mNormalTitleLabel = new Common.UI.LabelUI( root, "TitleBar/NormalGachaTitle" );
			mPremiumTitleLabel = new Common.UI.LabelUI( root, "TitleBar/PremiumGachaTitle" );
			mEventTitleLabel = new Common.UI.LabelUI( root, "TitleBar/EventGachaTitle" );
			mCommenLabelUI = new Common.UI.LabelUI( root, "Comment" );
			mCommentLargeUI = new Common.UI.LabelUI( root, "CommentLarge" );
			mPointLabel = new PointLabel( root, "PointLabel" );
			mGachaButtonUI = new GachaButtonUI( root, "GachaButton" );
			mGachaSingleButtonUI = new GachaButtonUI( root, "Gacha1Button" );
			mGachaMultiButtonUI = new GachaButtonUI( root, "Gacha10Button" );
			mGachaButtonUI.mClicked += mst => mGachaButtonClicked.Call( mst );
			mGachaSingleButtonUI.mClicked += mst => mGachaButtonClicked.Call( mst );
			mGachaMultiButtonUI.mClicked += mst => mGachaButtonClicked.Call( mst );
			mGachaButtonUI.mCanClick = canClick;
			mGachaSingleButtonUI.mCanClick = canClick;
			mGachaMultiButtonUI.mCanClick = canClick;
		}

		/// <summary>
		/// Overload that first locates the root by path under rootParent.
		/// </summary>
		public GachaInfoUI( GameObject rootParent, string rootPath, Func<bool> canClick )
		:this
			(
				rootParent.FindGameObjectWithLog(rootPath),
				canClick
			)
		{
		}

		public void SetDisp( GachaOrderDataWithMst mst, GachaOrderDataWithMst anotherMst )
		{
			GachaWindow.SetupWindow( mst, mWindowFrame, mDotBottom, mDotTop, mTitleBar, mNormalTitleLabel, mPremiumTitleLabel, mEventTitleLabel );

			// Desc テキストを後から移動する時のため
			string desc = mst.Desc.Replace( "<br>", "\n" );
			// A description that starts with a quote has its first and last characters removed.
			// For example, a five-character value holding abc in quotes becomes Substring(1, 3),
			// which is abc.
			if ( desc.IndexOf( "\"" ) == 0 )
			{
				int start = 1;
				int length = desc.Length - 2;
				desc = desc.Substring( start, length );
			}
			// Both labels get the text. The large one is shown unless a ticket or friend-point
			// label below needs room, in which case the small comment is shown instead.
			mCommenLabelUI.SetText( desc );
			mCommentLargeUI.SetText( desc );
			mCommenLabelUI.SetActive( false );
			mCommentLargeUI.SetActive( true );

			GachaOrderDataWithMst targetMst = mst;
			// Ticket info comes from the other order when this one cannot use tickets.
			if ( !targetMst.CanUseGachaTicket && anotherMst != null )
			{
				targetMst = anotherMst;
			}

			// 必要を持っているチケット数を探す
			int ticketCount = 0;
			string ticketName = string.Empty;
			// The first held ticket wins. With none held, the name comes from the last ticket and
			// the count is 0.
			targetMst.GachaTicketIdArray.ForEach( itemId =>
			{
				if ( 0 < ticketCount ) { return; }
				ticketName = LordaNia.ItemTable.Find( itemId ).Name;
				ticketCount = LordaNia.ItemListManager.GetHaveCount( itemId );
			});

			// デフォルトはpointLabelを非表示にする
			mPointLabel.SetActive( false );

			// チケットが使えるガチャの場合は、テキストを適切なものに
			if ( 0 < targetMst.GachaTicketIdArray.Length )
			{
				mPointLabel.SetActive( true );
				mCommenLabelUI.SetActive( true );
				mCommentLargeUI.SetActive( false );
				string text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_005, ticketName );
				string count = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_006, ticketCount );
				mPointLabel.Setup( text, "icon_ticket", count );
			}

			// 友情ポイントなら、それを使うテキストを表示する
			if ( mst.MoneyType == MONEY_TYPE.FRIEND_POINT )
			{
				// Checked after tickets, so for friend-point gachas this label replaces the ticket
				// label.
				mPointLabel.SetActive( true );
				mCommenLabelUI.SetActive( true );
				mCommentLargeUI.SetActive( false );
				string text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_007, LordaNia.MoneyTypeUtils.ToName( mst.MoneyType ) );
				string point = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_008, LordaNia.PlayerDataManager.FriendPoint );
				mPointLabel.Setup( text, "icon_friendpoint", point );
			}

			SetGachaButton( mst, anotherMst );
		}

		public void SetGachaClickedAction( Action<GachaOrderDataWithMst> onClicked )
		{
			mGachaButtonClicked = onClicked;
		}

		void SetGachaButton( GachaOrderDataWithMst mst, GachaOrderDataWithMst anotherMst )
		{
			// Each order goes to the button that matches its GachaOutType; the other slot gets
			// anotherMst.
			GachaOrderDataWithMst singleMst = mst.GachaOutType == GACHA_OUT_TYPE.ONE   ? mst : anotherMst;
			GachaOrderDataWithMst multiMst  = mst.GachaOutType == GACHA_OUT_TYPE.MULTI ? mst : anotherMst;

			mGachaSingleButtonUI.SetActive( false );
			mGachaMultiButtonUI.SetActive( false );
			mGachaButtonUI.SetActive( false );

			// 引けないなら、引けるほうをGachaButtonUIに渡して表示を設定する
			if ( mst == null || anotherMst == null )
			{
				// With only one order present, that order goes to the combined button.
				if ( mst == null ) { mst = anotherMst; }
				mGachaButtonUI.SetActive( true );
				mGachaButtonUI.SetupMst( mst );
			}
			// 引けるなら、混ざらないように分けた状態で渡す
			else
			{
				mGachaSingleButtonUI.SetActive( true );
				mGachaSingleButtonUI.SetupMst( singleMst );
				mGachaMultiButtonUI.SetActive( true );
				mGachaMultiButtonUI.SetupMst( multiMst );
			}
		}
	}
}
