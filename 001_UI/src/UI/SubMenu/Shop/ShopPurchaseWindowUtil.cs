/*
 * Maps purchase error kinds and item types to dialog text from the system dialog table. The
 * ErrorType method and its extension form share one switch. Pay-money overflow reuses the
 * item-type message for PAY_MONEY. Values without a case yield an empty string, so callers get no
 * message rather than an exception.
 */
using System;

using UnityEngine;

using LordaNia;

namespace UI.SubMenu.Shop
{
	public static class ShopPurchaseWindowUtil
	{
		public static string GetErrorLogText( ErrorType type )
		{
			switch( type ) {
			case ErrorType.LimitOver:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_076 );
			case ErrorType.SubscriptionPeriod:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_081 );
			// The three shortfall cases share one message format, filled with the name of the
			// currency that ran short.
			case ErrorType.ShortPaid_Free:
				return SystemDialogTable.FormatWith( SYSTEM_DIALOG_ID.SUB_MENU_074, MoneyTypeUtils.ToName( MONEY_TYPE.FREE ) );
			case ErrorType.ShortPaid_Pay:
				return SystemDialogTable.FormatWith( SYSTEM_DIALOG_ID.SUB_MENU_074, MoneyTypeUtils.ToName( MONEY_TYPE.PAY ) );
			case ErrorType.ShortPaid_Friend:
				return SystemDialogTable.FormatWith( SYSTEM_DIALOG_ID.SUB_MENU_074, MoneyTypeUtils.ToName( MONEY_TYPE.FRIEND_POINT ) );
			case ErrorType.EnergyMax:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_080 );
			case ErrorType.ArcadeEnergyMax:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_143 );
			case ErrorType.LimitOver_CostumeContainer:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_078 );
			case ErrorType.LimitOver_ItemContainaer:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_077 );
			case ErrorType.LimitOver_PictureContainaer:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_154 );
			case ErrorType.LimitOver_PayMoney:
				// Routes through the ITEM_TYPE overload, so pay-money overflow shows the same text
				// as the PAY_MONEY item message.
				return GetErrorLogText( ITEM_TYPE.PAY_MONEY );
			default:
				return String.Empty;
			}
		}

		/// <summary>
		/// Extension form of the method above, so callers can write type.ErrorLogText().
		/// </summary>
		public static string ErrorLogText( this ErrorType self ) { return GetErrorLogText( self ); }

		/// <summary>
		/// Item types without a case here, such as PICTURE, get an empty string.
		/// </summary>
		public static string GetErrorLogText( this ITEM_TYPE self )
		{
			switch( self ) {
			case ITEM_TYPE.FREE_MONEY:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_133 );
			case ITEM_TYPE.PAY_MONEY:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_134 );
			case ITEM_TYPE.COSTUME:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_135 );
			case ITEM_TYPE.CONSUMABLE:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_136 );
			case ITEM_TYPE.FRIEND_POINT:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_137 );
			case ITEM_TYPE.TICKET:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_138 );
			case ITEM_TYPE.SET_ITEM:
				return SystemDialogTable.GetMessage( SYSTEM_DIALOG_ID.SUB_MENU_139 );
			default:
				return String.Empty;
			}
		}
	}
}
