/*
 * Client-side cache and request layer for gacha draws: it sends requests through
 * GameClientProtocol, keeps what the server's notify callbacks deliver in static lists, and hands
 * that data to the UI. Each Send method first subscribes a notify handler that replaces a cached
 * list and a result handler that checks the result code and then runs the completion callback, and
 * only then sends the request. SendGachaRun also chooses how to pay (free first draw, a held
 * ticket, or currency). After a successful draw it deducts that payment locally, raises the
 * per-gacha draw count and counts new costumes. The draw counts in mInfoList feed GetPrice, so the
 * price of the next draw depends on how many draws of that gacha the cache already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static LordaNia.GameClientProtocol;
using SydeRel;
using UI.MessageBox;

namespace LordaNia
{
	public static class GachaProtocolManager
	{
		/// <summary>
		/// Per-gacha draw counts. The info notify replaces the whole list; after each successful
		/// draw the list gets a new entry or an incremented count.
		/// </summary>
		static List<GachaInfo> mInfoList = new List<GachaInfo>();
		static List<GachaOrder> mOrderList = new List<GachaOrder>();
		/// <summary>
		/// Rewards of the most recent draw. Each reward-list notify replaces this list, and
		/// GetRewardList and GetRewardIsNewList read it in the same order.
		/// </summary>
		static List<GachaReward> mGachaRewardList = new List<GachaReward>();
		static int mRewardICTicket = 0; // チケットで引いた場合、そこから余ったチケット数を格納

		/// <summary>
		/// Clears the caller's list, then maps each stored reward to the first GachaLineupTable row
		/// whose LineupId and GachaRewardId both match, using a linear scan per reward. A reward
		/// with no matching row adds nothing, so the output can be shorter than the stored reward
		/// list.
		/// </summary>
		public static void GetRewardList(ref List<GachaLineupMst> rewardList)
		{
			rewardList.Clear();
			for ( int i=0; i<mGachaRewardList.Count; ++i )
			{
				for ( int j=0; j<GachaLineupTable.Items.Length; ++j )
				{
					GachaLineupMst mst = GachaLineupTable.Items[j];
					if ( mst.LineupId != mGachaRewardList[i].lineup_id ) { continue; }
					if ( mst.GachaRewardId != mGachaRewardList[i].gacha_reward_id ) { continue; }
					rewardList.Add( mst );
					break;
				}
			}
		}

		public static List<GachaOrder> OrderList
		{
			get
			{
				return mOrderList;
			}
		}

		public static int RewardICTicket
		{
			get
			{
				return mRewardICTicket;
			}
		}

		/// <summary>
		/// 交換結果取得
		/// </summary>
		/// <param name="rewardIsNewList"></param>
		public static void GetRewardIsNewList( ref List<bool> rewardIsNewList )
		{
			// Appends one flag per stored reward in reward order; a flag is true only where is_new
			// equals 1.
			rewardIsNewList.Clear();
			for ( int i=0; i<mGachaRewardList.Count; ++i )
			{
				rewardIsNewList.Add( mGachaRewardList[i].is_new == 1 );
			}
		}

		/// <summary>
		/// Fills both lists from the same stored rewards. They line up index by index only when
		/// every reward found a lineup row.
		/// </summary>
		public static void GetRewardListWithIsNew(ref List<GachaLineupMst> rewardList, ref List<bool> rewardIsNewList)
		{
			GetRewardList( ref rewardList );
			GetRewardIsNewList( ref rewardIsNewList );
		}

		/// <summary>
		/// ガチャ情報をサーバーから取得
		/// </summary>
		/// <param name="onComplete">End function</param>
		public static void SendGetGachaInfo( Action onComplete = null )
		{
			// The notify handler replaces the cached info list with a copy of the pushed array;
			// the result handler below only checks the code.
			GameClientProtocol.recv_notify_gacha_info_r += (JsonRecvParamNotifyGachaInfoR result) =>
			{
				mInfoList = result.gacha_info_list.ToList();
			};

			GameClientProtocol.recv_get_gacha_info_r += (JsonRecvParamGetGachaInfoR result) =>
			{
				RESULT_CODE resultCode = result.getResult();
				// Any non-success code opens the generic RPC error box, and onComplete is then not
				// called.
				if ( resultCode != RESULT_CODE.SUCCESS )
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				onComplete.Call();
			};

			// The request is sent only after both handlers are attached, so its responses reach
			// them.
			GameClientProtocol.send_get_gacha_info();
		}

		/// <summary>
		/// ガチャ提供割合を取得
		/// </summary>
		/// <param name="onComplete">End function</param>
		public static void SendGetGachaOrder( Action onComplete = null )
		{
			GameClientProtocol.recv_notify_gacha_order_list_r += (JsonRecvParamNotifyGachaOrderListR result) =>
			{
				// Replaces the cached order list with a copy of the pushed array.
				mOrderList = result.gacha_order_list.ToList();
			};

			GameClientProtocol.recv_get_gacha_order_r += (JsonRecvParamGetGachaOrderR result) =>
			{
				RESULT_CODE resultCode = result.getResult();
				// On a non-success code the error box opens and onComplete is skipped.
				if ( resultCode != RESULT_CODE.SUCCESS )
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				onComplete.Call();
			};

			GameClientProtocol.send_get_gacha_order();
		}

		/// <summary>
		/// ガチャ実行
		/// </summary>
		/// <param name="gachaId">ガチャIDを指定で、GachaOrderTableからマスターを探す</param>
		/// <param name="onComplete">End function</param>
		public static void SendGachaRun( int gachaId, Action onComplete = null, Action<RESULT_CODE> onFailed = null )
		{
			// Looks up the order master by id and delegates to the master-based overload.
			SendGachaRun( GachaOrderTable.Find( gachaId ), onComplete, onFailed );
		}

		/// <summary>
		/// ガチャ実行
		/// </summary>
		/// <param name="mst">GachaOrderMstマスターデータを直接指定</param>
		/// <param name="onComplete">End function</param>
		public static void SendGachaRun( GachaOrderMst mst, Action onSuccess = null, Action<RESULT_CODE> onFailed = null )
		{
			uint gachaId = (uint)mst.GachaId;

			bool isOnce = false;
			// Default payment is the gacha's currency converted to its item type, with id 0 and a
			// count equal to the current price from GetPrice.
			UseItemData itemData = new UseItemData( (int)ConvMoneyTypeToItemType( mst.MoneyType ), 0, (uint)GetPrice( mst ) );
			// Free first draw applies only to single-draw TYPE_00 gachas while the player still
			// has the once flag; the payment is then an empty UseItemData.
			if ( mst.GachaOutType == GACHA_OUT_TYPE.ONE && mst.GachaType == GACHA_TYPE.TYPE_00 && PlayerDataManager.IsGachaOnce )
			{
				isOnce = PlayerDataManager.IsGachaOnce;
				itemData = new UseItemData();
			}
			if ( !isOnce )
			{
				// Otherwise, the first ticket id in the master's array that the player holds at
				// least one of replaces the currency payment, costing ConsumableTicketCount of
				// that ticket. With no ticket held, the currency payment stands.
				int[] ticketIdArray = mst.GetGachaTicketIdArray();
				for ( int i=0; i<ticketIdArray.Length; ++i )
				{
					if ( 0 < ItemListManager.GetHaveCount( ticketIdArray[i] ) )
					{
						itemData.item_id = (uint)ticketIdArray[i];
						itemData.item_type = (int)ITEM_TYPE.CONSUMABLE;
						itemData.item_count = (uint)mst.ConsumableTicketCount;
						break;
					}
				}
			}

			// Stores the draw's rewards and ticket count from the server's push. The result
			// handler below reads these rewards, so this push must arrive before the run result.
			GameClientProtocol.recv_notify_gacha_reward_list_r += (JsonRecvParamNotifyGachaRewardListR result) =>
			{
				mGachaRewardList = result.gacha_reward_list.ToList();
				mRewardICTicket = result.ticket_count;
			};

			GameClientProtocol.recv_gacha_run_r += (JsonRecvParamGachaRunR result) =>
			{
				// On failure only onFailed runs; no local balance, count or flag changes.
				RESULT_CODE resultCode = (RESULT_CODE)result.result;
				if ( resultCode != RESULT_CODE.SUCCESS )
				{
					onFailed.Call( resultCode );
					return;
				}

				// お金 or アイテム消費
				if ( isOnce )
				{
					PlayerDataManager.SetGachaOnce( false );
				}
				else if ( IsMoney( itemData.item_type ) )
				{
					// Mirrors the charge locally. IsMoney converts the item type back to a money
					// type, so for example FREE_MONEY subtracts item_count from MONEY_TYPE.FREE.
					// Any non-currency type is removed as a consumable ticket.
					PlayerDataManager.CalcMoney( ConvItemTypeToMoneyType( (ITEM_TYPE)itemData.item_type ), -(int)itemData.item_count );
				}
				else
				{
					ItemListManager.SubItem( ITEM_TYPE.CONSUMABLE, (int)itemData.item_id, (int)itemData.item_count );
				}

				// コスチューム数追加
				int addCostumeCount = 0;
				// Counts COSTUME rows among the rewards resolved through GetRewardList and adds
				// that total to the costume count.
				List<GachaLineupMst> rewardLineupList = new List<GachaLineupMst>();
				GetRewardList( ref rewardLineupList );
				for ( int j=0; j<rewardLineupList.Count; ++j )
				{
					if ( rewardLineupList[j].ItemType == ITEM_TYPE.COSTUME )
					{
						++addCostumeCount;
					}
				}
				CostumeListManager.AddCostumeCount( addCostumeCount );

				// データ作る or 取得
				GachaInfo info = GetGachaInfo( gachaId );
				// A gacha missing from the cache gets a fresh entry with count 0, so after the
				// increment below a first draw is recorded as count 1.
				if ( info == null )
				{
					info = new GachaInfo( gachaId, 0 );
					mInfoList.Add( info );
				}

				// ガチャカウントを進める
				++info.count;

				// チケットで引いてない時のガチャを進める。GACHA_01はカウントを進めない
				if ( mst.GachaType == GACHA_TYPE.TYPE_00 && isOnce == false )
				{
					// Subtracts the master's total lineup number from the normal-gacha counter.
					PlayerDataManager.SubGachaNormal( mst.GetSumLineupNum() );
				}

				onSuccess.Call();
			};

			GameClientProtocol.send_gacha_run( gachaId, itemData );
		}

		/// <summary>
		/// Empties the info and reward caches; mOrderList and mRewardICTicket keep their values.
		/// </summary>
		public static void Clear()
		{
			mInfoList.Clear();
			mGachaRewardList.Clear();
		}

		/// <summary>
		/// Returns the price of the next draw. The draw number is the cached count plus one, and a
		/// GachaDiscountTable row with the same GachaDiscountId and that GachaCount overrides
		/// mst.Price. Example: a cached count of 2 gives draw 3, so a discount row for draw 3
		/// priced 50 returns 50; with no such row, mst.Price is returned. If several rows match,
		/// the last one scanned wins.
		/// </summary>
		public static int GetPrice( GachaOrderMst mst )
		{
			uint gachaCount = 1;
			GachaInfo info = GetGachaInfo( (uint)mst.GachaId );
			if ( info != null )
			{
				gachaCount += info.count;
			}

			GachaDiscountMst findMst = null;
			GachaDiscountTable.Items.ForEach( discountMst =>
			{
				if ( discountMst.GachaDiscountId != mst.GachaDiscountId ) { return; }
				if ( discountMst.GachaCount != gachaCount ) { return; }
				findMst = discountMst;
			} );
			if ( findMst == null )
			{
				return mst.Price;
			}
			return findMst.Price;
		}

		/// <summary>
		/// Returns the first cached entry with the given id, or null when there is none.
		/// </summary>
		static GachaInfo GetGachaInfo( uint gachaId )
		{
			List<GachaInfo> info = mInfoList.Where( info2 => gachaId == info2.gacha_id ).ToList();
			if ( 0 < info.Count )
			{
				return info[0];
			}
			return null;
		}

		/// <summary>
		/// Maps the three currencies to their item types; any other value yields ITEM_TYPE.SIZEOF.
		/// </summary>
		static ITEM_TYPE ConvMoneyTypeToItemType( MONEY_TYPE type )
		{
			if ( type == MONEY_TYPE.FRIEND_POINT ) { return ITEM_TYPE.FRIEND_POINT; }
			if ( type == MONEY_TYPE.FREE ) { return ITEM_TYPE.FREE_MONEY; }
			if ( type == MONEY_TYPE.PAY ) { return ITEM_TYPE.PAY_MONEY; }
			return ITEM_TYPE.SIZEOF;
		}

		/// <summary>
		/// Inverse mapping. MONEY_TYPE.SIZEOF marks an item type that is not a currency, and
		/// IsMoney relies on that.
		/// </summary>
		static MONEY_TYPE ConvItemTypeToMoneyType( ITEM_TYPE type )
		{
			if ( type == ITEM_TYPE.FRIEND_POINT ) { return MONEY_TYPE.FRIEND_POINT; }
			if ( type == ITEM_TYPE.FREE_MONEY ) { return MONEY_TYPE.FREE; }
			if ( type == ITEM_TYPE.PAY_MONEY ) { return MONEY_TYPE.PAY; }
			return MONEY_TYPE.SIZEOF;
		}

		static bool IsMoney( int itemType )
		{
			return ConvItemTypeToMoneyType( (ITEM_TYPE)itemType ) != MONEY_TYPE.SIZEOF;
		}
	}
}
