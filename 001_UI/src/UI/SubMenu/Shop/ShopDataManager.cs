/*
 * Keeps the player's purchase counts for each lineup, fetched from the server, and checks or
 * records purchases against each lineup's limit and sale period. SendGetPurchaseInfomation must
 * finish before GetShopData or Purchase is used, because both read the list that the server
 * notification fills. Listeners on mChangeShopData are raised after a successful fetch and after
 * each recorded purchase.
 */
using System;
using System.Collections.Generic;

using LordaNia;
using Common;
using SydeRel;
using UI.MessageBox;

namespace UI.SubMenu.Shop
{
	public sealed class ShopDataManager
	{
		/// <summary>
		/// ShopDataManager.Purchaseで、値を返した場合に無制限にチェックしないという処理があるので便宜上以下の値を使用する。
		/// 絶対あり得ないと思われる値を使用している。
		/// </summary>
		public const int INVALID_LIMIT_NUM = 0;
		public enum Result
		{
			Success,

			Failed_SubscriptionPeriod,
			Failed_LimitNum,
		}

		private List< ShopData > mShopDataList;
		public List< ShopData > ShopDataList { get { return mShopDataList; } }
		public event Action mChangeShopData;

		private AsyncStateController mAsyncStateController = new AsyncStateController();

		public ShopDataManager()
		{
		}

		public void SendGetPurchaseInfomation( Action onComplete = null )
		{
			// Returns early when the async state controller refuses to start, so no handlers are
			// added and no request is sent.
			if( !mAsyncStateController.Start( onComplete ) ) {
				return;
			}

			// The notify handler replaces the whole list; the get_shop_list result that follows
			// then completes the fetch.
			GameClientProtocol.recv_notify_user_shop_list_r += ( GameClientProtocol.JsonRecvParamNotifyUserShopListR param ) =>
			{
				mShopDataList = new List< ShopData >( param.user_shop_list );
			};
			GameClientProtocol.recv_get_shop_list_r += ( GameClientProtocol.JsonRecvParamGetShopListR param ) =>
			{
				RESULT_CODE rc = param.getResult();
				switch( rc ) {
				// Only RESULT_CODE.NONE counts as success. Any other code opens the generic RPC
				// error box and leaves the fetch incomplete.
				case RESULT_CODE.NONE:
					mAsyncStateController.Complete();
					mChangeShopData.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};

			GameClientProtocol.send_get_shop_list();
		}

		public ReadOnlyShopData GetReadOnlyShopData( ShopLineupMst mst )
		{
			return new ReadOnlyShopData( GetShopData( mst ) );
		}

		public Result Purchase( int lineupId, int num, bool isCheckOnly = false )
		{
			return Purchase( ShopLineupTable.Find( lineupId ), num, isCheckOnly );
		}

		public Result Purchase( ShopLineupMst mst, int num, bool isCheckOnly = false )
		{
			bool isUnlimited = false;
			// A LimitNum of 0 means the lineup has no purchase limit.
			if( mst.LimitNum == INVALID_LIMIT_NUM ) {
				isUnlimited = true;
			}

			if( !ShopLineupManager.IsInTimeLimit( mst ) ) {
				return Result.Failed_SubscriptionPeriod;
			}

			var data = GetShopData( mst );
			if( !isUnlimited ) {
				// Example: with LimitNum 5 and buy_count 3, a num of 3 gives 5 < 6 and fails,
				// while a num of 2 passes.
				if( mst.LimitNum < data.buy_count + num ) {
					return Result.Failed_LimitNum;
				}
			}

			// With isCheckOnly set, the count is left untouched, so the same call serves as a dry
			// run.
			if( false == isCheckOnly ) {
				data.buy_count += ( uint )num;
				mChangeShopData.Call();
			}

			return Result.Success;
		}

		public ShopData GetShopData( ShopLineupMst mst )
		{
			foreach( var data in mShopDataList ) {
				if( data.lineup_id == mst.LineupId ) {
					return data;
				}
			}

			{
				// A lineup that was never bought gets a zero-count record added to the list, so
				// later calls find and update that same object.
				var data = new ShopData();
				data.lineup_id = ( uint )mst.LineupId;
				data.buy_count = 0;
				mShopDataList.Add( data );
				return data;
			}
		}
	}
}
