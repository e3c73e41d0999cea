/*
 * A single gacha button that shows a title, a cost text and an optional icon for one order, and
 * raises mClicked with that order when its base sprite is clicked. SetupMst builds the display in
 * passes, and later passes override earlier ones: currency price, then held tickets, then
 * ticket-only gachas, then the free first draw. Every pass goes through SetDisp, which sets the
 * icon and text and re-centres them as one group. Whether the button can be clicked is delegated
 * to the replaceable mCanClick.
 */
using System;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
	public sealed class GachaButtonUI
	{
		public enum IconType
		{
			PayMoney,
			FreeMoney,
			FriendPoint,
			Item,
			TextOnly,
		}

		public event Action<GachaOrderDataWithMst> mClicked;
		/// <summary>
		/// Defaults to always clickable; GachaInfoUI replaces it with a predicate shared by all its
		/// buttons.
		/// </summary>
		public Func<bool> mCanClick = () => true;
		readonly GameObject mGameObject;
		readonly Common.UI.SpriteUI mBaseUI;
		readonly Common.UI.SpriteUI mIconUI;
		readonly Common.UI.LabelUI mTextUI;
		readonly Common.UI.LabelUI mTitle;
		GachaOrderDataWithMst mMst;

		public GachaButtonUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog( name );
			mBaseUI = new Common.UI.SpriteUI( mGameObject );
			mIconUI = new Common.UI.SpriteUI( mGameObject, "Icon" );
			mTextUI = new Common.UI.LabelUI( mGameObject, "Text" );
			mTitle = new Common.UI.LabelUI( mGameObject, "Title" );
			mBaseUI.mClicked += () => mClicked.Call( mMst );
			mBaseUI.mCanClick += () => mCanClick.Call( false );
			mIconUI.MakePixelPerfect();
		}

		public void SetupMst( GachaOrderDataWithMst mst )
		{
			SetMst( mst );

			IconType iconType = GetIconType( mst.MoneyType );
			string text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_003, LordaNia.GachaProtocolManager.GetPrice(mst.GachaOrderMst) );
			SetDisp( text, iconType );

			int ticketCount = 0; // 一番数を持っているチケットの数を取る
			mst.GachaTicketIdArray.ForEach( itemId =>
			{
				// Keeps the largest held count among the order's tickets; for example, holding 12
				// of one ticket and 5 of another gives 12.
				ticketCount = Math.Max( ticketCount, LordaNia.ItemListManager.GetHaveCount( itemId ) );
			});

			// チケットを持っていて、mst.ConsumableTicketCount以上なら、チケットのテキストで表示する
			if ( 0 < ticketCount && mst.ConsumableTicketCount <= ticketCount )
			{
				// Used only when that largest stack covers ConsumableTicketCount. With a
				// ConsumableTicketCount of 10, a stack of 12 qualifies and a stack of 5 does not.
				text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_003, mst.ConsumableTicketCount );
				SetDisp( text, IconType.Item );
			}

			// チケットがあれば、それを使うテキストを表示する
			if ( 0 < mst.GachaTicketIdArray.Length && !mst.IsValidMoneyType )
			{
				// チケットを保持してなくても使う表示
				text = LordaNia.SystemDialogTable.FormatWith( LordaNia.SYSTEM_DIALOG_ID.GACHA_003, mst.ConsumableTicketCount );
				SetDisp( text, IconType.Item );
			}

			// 一番最初のガチャ用の可能性があるなら、そのテキストを表示する
			if ( mst.GachaOutType == GACHA_OUT_TYPE.ONE && mst.GachaType == GACHA_TYPE.TYPE_00
				&& LordaNia.PlayerDataManager.IsGachaOnce )
			{
				// Applied last, so the first-draw text replaces any cost and hides the icon.
				text = LordaNia.SystemDialogTable.GetMessage( LordaNia.SYSTEM_DIALOG_ID.GACHA_004 );
				SetDisp( text, IconType.TextOnly );
			}
		}

		public void SetActive( bool active )
		{
			mGameObject.SetActive( active );
		}

		/// <summary>
		/// Any type other than the three currencies falls back to the item icon.
		/// </summary>
		public static IconType GetIconType( MONEY_TYPE type )
		{
			if ( type == MONEY_TYPE.FRIEND_POINT ) { return IconType.FriendPoint; }
			if ( type == MONEY_TYPE.FREE ) { return IconType.FreeMoney; }
			if ( type == MONEY_TYPE.PAY ) { return IconType.PayMoney; }
			return IconType.Item;
		}

		void SetMst( GachaOrderDataWithMst mst )
		{
			mMst = mst;
			mTitle.SetText( LordaNia.SYSTEM_DIALOG_ID.GACHA_001 );
			// Multi-draw orders replace the single title with one that shows TotalLineupNum.
			if ( mMst.GachaOutType == GACHA_OUT_TYPE.MULTI )
			{
				mTitle.SetText( LordaNia.SYSTEM_DIALOG_ID.GACHA_002, mst.TotalLineupNum );
			}
		}

		void SetDisp( string text, IconType iconType )
		{
			SetIcon( iconType );
			mTextUI.SetText( text );
			AligneCenter();
		}

		void SetIcon( IconType iconType )
		{
			mIconUI.SetActive( true );
			switch ( iconType )
			{
			case IconType.PayMoney:
				mIconUI.SetSpriteNameAndSnap( GachaUtils.GetMoneyIconSpriteName( MONEY_TYPE.PAY ) );
				break;
			case IconType.FreeMoney:
				mIconUI.SetSpriteNameAndSnap( GachaUtils.GetMoneyIconSpriteName( MONEY_TYPE.FREE ) );
				break;
			case IconType.FriendPoint:
				mIconUI.SetSpriteNameAndSnap( GachaUtils.GetMoneyIconSpriteName( MONEY_TYPE.FRIEND_POINT ) );
				break;
			case IconType.Item:
				mIconUI.SetSpriteNameAndSnap( GachaUtils.GetMoneyIconSpriteName( MONEY_TYPE.SIZEOF ) );
				break;
			case IconType.TextOnly:
				// Hiding the icon makes AligneCenter place the text alone at x 0.
				mIconUI.SetActive( false );
				break;
			}
		}

		void AligneCenter()
		{
			if ( !mIconUI.IsActive )
			{
				mTextUI.SetLocalPositionX( 0 );
				return;
			}

			// Centres the icon and text as one group, with the icon on the left. Example: a text
			// width of 100 and an icon width of 40 give a total width of 140, iconX of -50 and
			// textX of 20, so the icon spans -70 to -30 and the text spans -30 to 70.
			int width = mTextUI.Width + mIconUI.Width;
			float iconX = -width * 0.5f + mIconUI.Width * 0.5f;
			float textX = +width * 0.5f - mTextUI.Width * 0.5f;
			mIconUI.SetLocalPositionX( iconX );
			mTextUI.SetLocalPositionX( textX );
		}
	}
}
