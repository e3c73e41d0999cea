/*
 * Checks and applies gains of shop goods by item type. CheckAddItem reports whether adding num
 * stays within the type's cap, and AddItem applies the gain. The cap tests for money and points
 * appear only in CheckAddItem, so callers are expected to check first.
 */
using LordaNia;

namespace UI.SubMenu.Shop
{
	public static class ShopUtils
	{
		public static bool CheckAddItem( this ITEM_TYPE itemType, int id, int num )
		{
			switch( itemType ) {
			case ITEM_TYPE.CONSUMABLE:
				// アイテムの場合
				return ItemListManager.AddItem( itemType, id, num, true );
			case ITEM_TYPE.COSTUME:
				// コスチュームの場合
				return !CostumeListManager.IsOverLimit( num );
			case ITEM_TYPE.PICTURE:
				// アルバムの場合
				return !PictureListManager.IsOverLimit( num );
			case ITEM_TYPE.PAY_MONEY:
				// 有料MONEYの場合
				return ( 99999999L < ( PlayerDataManager.PayMoney + num ) ) ? false : true;
			case ITEM_TYPE.FREE_MONEY:
				// 無料MONEYの場合
				return ( 999999999L < ( PlayerDataManager.FreeMoney + num ) ) ? false : true;
			case ITEM_TYPE.FRIEND_POINT:
				// ともだちポイントの場合
				return ( 999999999L < ( PlayerDataManager.FriendPoint + num ) ) ? false : true;
			// Types without a case here, such as TICKET, are reported as not addable.
			default:
				return false;
			}
		}

		public static void AddItem( this ITEM_TYPE itemType, int id, int num )
		{
			switch( itemType ) {
			case ITEM_TYPE.CONSUMABLE:
				// アイテムの場合
				ItemListManager.AddItem( itemType, id, num );
				ItemListManager.Force();
				break;
			case ITEM_TYPE.COSTUME:
				// コスチュームの場合
				CostumeListManager.AddCostumeCount( num );
				CostumeListManager.Force();
				break;
			// Unlike items and costumes, pictures get no Force call after the count change.
			case ITEM_TYPE.PICTURE:
				// アルバムの場合
				PictureListManager.AddPictureCount( num );
				break;
			case ITEM_TYPE.PAY_MONEY:
				// 有料MONEYの場合
				PlayerDataManager.CalcPayMoney( num );
				break;
			case ITEM_TYPE.FREE_MONEY:
				// 無料MONEYの場合
				PlayerDataManager.CalcFreeMoney( num );
				break;
			case ITEM_TYPE.FRIEND_POINT:
				// ともだちポイントの場合
				PlayerDataManager.CalcFriendPoint( num );
				break;
			// Other item types are ignored without any error.
			default:
				break;
			}
		}
	}
}
