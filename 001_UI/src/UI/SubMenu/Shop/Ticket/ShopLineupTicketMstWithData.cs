/*
 * Pairs a ticket lineup master with the player's purchase record for it, if one exists, to check
 * and record purchases against the sale period and the purchase limit.
 */
using LordaNia;

namespace UI.SubMenu.Shop.Ticket
{
	public sealed class ShopLineupTicketMstWithData
	{
		private readonly ShopLineupTicketMst mMst;
		private ShopData mData;

		public ShopLineupTicketMstWithData( ShopLineupTicketMst mst, System.Collections.Generic.List< ShopData > dataList )
		{
			mMst = mst;
			// Find leaves mData null when this lineup has never been bought.
			mData = dataList.Find( ( ShopData data ) => { return data.lineup_id == mMst.LineupId; } );
		}

		public ShopLineupTicketMst Mst { get { return mMst; } }

		public bool IsPossibleBuy( uint buyNum = 1 )
		{
			if( !IdolUtils.IsNowInTimeLimit( mMst.StDate, mMst.EdDate ) ) {
				return false;
			}

			if( null == mData ) {
				// まだ１つも購入していない場合
				if( ( 0 != mMst.LimitNum ) && ( mMst.LimitNum < buyNum ) ) {
					return false;
				}
				return true;
			}
			// 制限数をオーバーしているかどうか
			if( ( 0 != mMst.LimitNum ) && ( mMst.LimitNum < buyNum + mData.BuyCount ) ) {
				return false;
			}
			return true;
		}

		public void Buy( uint buyNum = 1 )
		{
			if( null == mData ) {
				// The new record is kept only in this object, not added to the list passed to the
				// constructor.
				mData = new ShopData( ( uint )mMst.LineupId, 0 );
			}
			mData.buy_count += buyNum;
		}
	}
}
