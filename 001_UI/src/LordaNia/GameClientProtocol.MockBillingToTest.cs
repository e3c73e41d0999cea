/*
 * Builds mock protocol frames for many message kinds. Each mock_send_*_r method serializes its
 * parameter with CJSONDataManager.toJSONData and passes that text through Base64Encoder.Encode. It
 * then wraps the result as a fixed numeric code, a semicolon, the encoded text and a closing '#',
 * hands the string to mock_send and returns mock_send's bool. The paired mock_recv_* methods take
 * a parameter and return true without reading it. SequenceAction holds two event lists seeded with
 * no-op handlers, fired through its Exec methods; the file also declares an error-notify shape in
 * two forms, exposes mCountTable and forwards message-box depth setup to MessageBoxManager.
 */
using System;
using System.Collections.Generic;

using SydeRel;
using UI.MessageBox;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		/// <summary>
		/// Bundles two callbacks so one owner can fire a remove step and an increment step
		/// separately. Each is a multicast event, so every handler added with += runs, in the order
		/// it was added, when the matching Exec method is called.
		/// </summary>
		private sealed class SequenceAction
		{
			/// <summary>
			/// Either argument may be null. The constructor substitutes an empty lambda, so each
			/// event starts with one handler and firing it right after construction does not throw.
			/// </summary>
			public SequenceAction( Action removeAct, Action incrementAct )
			{
				// Assigning rather than adding is allowed here because a field-like event can be
				// set directly inside its declaring class. Outside code can only use += and -=,
				// and since the seeded lambda has no name, outside code has no way to remove it.
				mRemoveAction = removeAct ?? ( () => {} );
				// Same null fallback as the remove action. The two events are independent, so
				// handlers on one never run when the other fires.
				mIncrementAction = incrementAct ?? ( () => {} );
			}

			/// <summary>
			/// Other code can subscribe with +=, but only SequenceAction itself can raise this
			/// event, which is why ExecRemoveAction exists as the public trigger.
			/// </summary>
			public event Action mRemoveAction;
			/// <summary>
			/// Raised only through ExecIncrementAction. Callers may add any number of handlers, and
			/// each firing runs them all.
			/// </summary>
			public event Action mIncrementAction;

			public void ExecRemoveAction()
			{
				// Still checked although the constructor seeds a handler: code inside this class
				// could set the event to null, and invoking a null delegate throws
				// NullReferenceException.
				if ( mRemoveAction != null )
				{
					// Runs every subscribed handler synchronously in subscription order. If one
					// throws, the later handlers are skipped and the exception reaches the caller
					// of ExecRemoveAction.
					mRemoveAction();
				}
			}

			/// <summary>
			/// Mirror of ExecRemoveAction for the increment event. Firing it twice runs each
			/// handler twice; no count or deduplication is kept here.
			/// </summary>
			public void ExecIncrementAction()
			{
				if ( mIncrementAction != null )
				{
					mIncrementAction();
				}
			}
		}

#region SendFunction
		// [CJsonMockSendParamGetBillingChargeMoneyThisMonthR]
		public static bool mock_recv_get_billing_charge_money_this_month( CJsonMockRecvParamGetBillingChargeMoneyThisMonth param )
		{ return true; }
		// [CJsonMockSendParamGetBillingChargeMoneyThisMonthR]
		public static bool mock_send_get_billing_charge_money_this_month_r( CJsonMockSendParamGetBillingChargeMoneyThisMonthR param )
		{
			// Serialization comes first because Encode receives the JSON text, not the object. For
			// a parameter whose JSON is T, the string built next is "4510;" + Encode(T) + "#".
			var data = CJSONDataManager.toJSONData( param );
			// The bool returned is exactly mock_send's result, so a false from the sender reaches
			// the caller unchanged; nothing here retries or logs.
			return ( mock_send( $"4510;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetBillingMoneyDetailsR]
		public static bool mock_recv_get_billing_money_details( CJsonMockRecvParamGetBillingMoneyDetails param )
		{ return true; }
		// [CJsonMockSendParamGetBillingMoneyDetailsR]
		public static bool mock_send_get_billing_money_details_r( CJsonMockSendParamGetBillingMoneyDetailsR param )
		{
			// The mock_recv_get_billing_money_details stub above ignores its parameter and reports
			// true, so only this send half produces output.
			var data = CJSONDataManager.toJSONData( param );
			// Only the leading code differs from the previous billing reply (4512 here versus
			// 4510). The code;payload# layout is the same in every send method of this file.
			return ( mock_send( $"4512;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamActionBillingCancelR]
		public static bool mock_recv_action_billing_cancel( CJsonMockRecvParamActionBillingCancel param )
		{ return true; }
		// [CJsonMockSendParamActionBillingCancelR]
		public static bool mock_send_action_billing_cancel_r( CJsonMockSendParamActionBillingCancelR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// The literal code is the only thing tying this frame to the cancel reply. Copying the
			// method for a new message without changing 4514 would produce frames
			// indistinguishable from this one.
			return ( mock_send( $"4514;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamActionBillingFailedR]
		public static bool mock_recv_action_billing_failed( CJsonMockRecvParamActionBillingFailed param )
		{ return true; }
		// [CJsonMockSendParamActionBillingFailedR]
		public static bool mock_send_action_billing_failed_r( CJsonMockSendParamActionBillingFailedR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"4516;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyItemListR]
		public static bool mock_send_notify_item_list_r( CJsonMockSendParamNotifyItemListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Notify-style senders such as this one have no mock_recv_* counterpart. They build
			// their frame directly from the parameter, with the same two steps as the reply
			// senders.
			return ( mock_send( $"14001;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyItemDataR]
		public static bool mock_send_notify_item_data_r( CJsonMockSendParamNotifyItemDataR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyUserShopListR]
		public static bool mock_send_notify_user_shop_list_r( CJsonMockSendParamNotifyUserShopListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14005;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyUserTicketShopListR]
		public static bool mock_send_notify_user_ticket_shop_list_r( CJsonMockSendParamNotifyUserTicketShopListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14006;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyAfterMoneyR]
		public static bool mock_send_notify_after_money_r( CJsonMockSendParamNotifyAfterMoneyR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14010;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyAfterEnergyR]
		public static bool mock_send_notify_after_energy_r( CJsonMockSendParamNotifyAfterEnergyR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Each notify sender picks its parameter type and its code and nothing else, so adding
			// a field to the parameter class changes the JSON, and with it the encoded payload,
			// without any edit here.
			return ( mock_send( $"14011;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyAfterPackItemR]
		public static bool mock_send_notify_after_pack_item_r( CJsonMockSendParamNotifyAfterPackItemR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14012;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyAfterArcadeEnergyR]
		public static bool mock_send_notify_after_arcade_energy_r( CJsonMockSendParamNotifyAfterArcadeEnergyR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14013;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyPlayerTicketDataR]
		public static bool mock_send_notify_player_ticket_data_r( CJsonMockSendParamNotifyPlayerTicketDataR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14021;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyBillingTransIdR]
		public static bool mock_send_notify_billing_trans_id_r( CJsonMockSendParamNotifyBillingTransIdR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// The code differs from the billing reply codes above (14501 here, 4510 to 4516
			// there), so a notify frame and a reply frame on the same topic are built as separate
			// strings.
			return ( mock_send( $"14501;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyBillingChargeMoneyThisMonthR]
		public static bool mock_send_notify_billing_charge_money_this_month_r( CJsonMockSendParamNotifyBillingChargeMoneyThisMonthR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14502;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyBillingPayMoneyDetailsR]
		public static bool mock_send_notify_billing_pay_money_details_r( CJsonMockSendParamNotifyBillingPayMoneyDetailsR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"14503;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetFriendListR]
		public static bool mock_recv_get_friend_list( CJsonMockRecvParamGetFriendList param )
		{ return true; }
		// [CJsonMockSendParamGetFriendListR]
		public static bool mock_send_get_friend_list_r( CJsonMockSendParamGetFriendListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Friend replies follow the same recipe. If param's JSON were {"a":1}, the string
			// passed on would be "5002;", then the Encode output of that text, then "#".
			return ( mock_send( $"5002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamFriendJoinRequestR]
		public static bool mock_recv_friend_join_request( CJsonMockRecvParamFriendJoinRequest param )
		{ return true; }
		// [CJsonMockSendParamFriendJoinRequestR]
		public static bool mock_send_friend_join_request_r( CJsonMockSendParamFriendJoinRequestR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"5012;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamFriendJoinAcceptR]
		public static bool mock_recv_friend_join_accept( CJsonMockRecvParamFriendJoinAccept param )
		{ return true; }
		// [CJsonMockSendParamFriendJoinAcceptR]
		public static bool mock_send_friend_join_accept_r( CJsonMockSendParamFriendJoinAcceptR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"5022;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamFriendDeleteR]
		public static bool mock_recv_friend_delete( CJsonMockRecvParamFriendDelete param )
		{ return true; }
		// [CJsonMockSendParamFriendDeleteR]
		public static bool mock_send_friend_delete_r( CJsonMockSendParamFriendDeleteR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"5032;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamFriendConfirmR]
		public static bool mock_recv_friend_confirm( CJsonMockRecvParamFriendConfirm param )
		{ return true; }
		// [CJsonMockSendParamFriendConfirmR]
		public static bool mock_send_friend_confirm_r( CJsonMockSendParamFriendConfirmR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"5042;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetOtherPlayerDataR]
		public static bool mock_recv_get_other_player_data( CJsonMockRecvParamGetOtherPlayerData param )
		{ return true; }
		// [CJsonMockSendParamGetOtherPlayerDataR]
		public static bool mock_send_get_other_player_data_r( CJsonMockSendParamGetOtherPlayerDataR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"5052;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyFriendListR]
		public static bool mock_send_notify_friend_list_r( CJsonMockSendParamNotifyFriendListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Friend notifications run 15001 through 15006 in declaration order, one literal per
			// method, with no shared constant between them.
			return ( mock_send( $"15001;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyFriendRequestListR]
		public static bool mock_send_notify_friend_request_list_r( CJsonMockSendParamNotifyFriendRequestListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"15002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyFriendAcceptListR]
		public static bool mock_send_notify_friend_accept_list_r( CJsonMockSendParamNotifyFriendAcceptListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"15003;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyFriendStatusUpdateR]
		public static bool mock_send_notify_friend_status_update_r( CJsonMockSendParamNotifyFriendStatusUpdateR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"15004;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyOtherFriendDataR]
		public static bool mock_send_notify_other_friend_data_r( CJsonMockSendParamNotifyOtherFriendDataR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"15005;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyFriendCountR]
		public static bool mock_send_notify_friend_count_r( CJsonMockSendParamNotifyFriendCountR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"15006;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetGachaOrderR]
		public static bool mock_recv_get_gacha_order( CJsonMockRecvParamGetGachaOrder param )
		{ return true; }
		// [CJsonMockSendParamGetGachaOrderR]
		public static bool mock_send_get_gacha_order_r( CJsonMockSendParamGetGachaOrderR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Codes need not follow declaration order: gacha order uses 6004 while gacha run,
			// declared after it, uses 6002. Each method's code has to be checked on its own rather
			// than inferred from its neighbours.
			return ( mock_send( $"6004;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGachaRunR]
		public static bool mock_recv_gacha_run( CJsonMockRecvParamGachaRun param )
		{ return true; }
		// [CJsonMockSendParamGachaRunR]
		public static bool mock_send_gacha_run_r( CJsonMockSendParamGachaRunR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"6002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetGachaInfoR]
		public static bool mock_recv_get_gacha_info( CJsonMockRecvParamGetGachaInfo param )
		{ return true; }
		// [CJsonMockSendParamGetGachaInfoR]
		public static bool mock_send_get_gacha_info_r( CJsonMockSendParamGetGachaInfoR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"6008;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyGachaOrderListR]
		public static bool mock_send_notify_gacha_order_list_r( CJsonMockSendParamNotifyGachaOrderListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Here too declaration order and codes diverge (16002 before 16001). Reordering these
			// methods changes nothing in the output because each code is a literal inside its own
			// method.
			return ( mock_send( $"16002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyGachaRewardListR]
		public static bool mock_send_notify_gacha_reward_list_r( CJsonMockSendParamNotifyGachaRewardListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"16001;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyGachaInfoR]
		public static bool mock_send_notify_gacha_info_r( CJsonMockSendParamNotifyGachaInfoR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"16003;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetMissionListR]
		public static bool mock_recv_get_mission_list( CJsonMockRecvParamGetMissionList param )
		{ return true; }
		// [CJsonMockSendParamGetMissionListR]
		public static bool mock_send_get_mission_list_r( CJsonMockSendParamGetMissionListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// The mock_recv_get_mission_list stub just above returns true for any argument,
			// including null, because it never touches the parameter.
			return ( mock_send( $"7002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyMissionListR]
		public static bool mock_send_notify_mission_list_r( CJsonMockSendParamNotifyMissionListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"17001;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyEventMissionListR]
		public static bool mock_send_notify_event_mission_list_r( CJsonMockSendParamNotifyEventMissionListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"17002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyMissionClearListR]
		public static bool mock_send_notify_mission_clear_list_r( CJsonMockSendParamNotifyMissionClearListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"17011;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetEventListR]
		public static bool mock_recv_get_event_list( CJsonMockRecvParamGetEventList param )
		{ return true; }
		// [CJsonMockSendParamGetEventListR]
		public static bool mock_send_get_event_list_r( CJsonMockSendParamGetEventListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetEventDetailR]
		public static bool mock_recv_get_event_detail( CJsonMockRecvParamGetEventDetail param )
		{ return true; }
		// [CJsonMockSendParamGetEventDetailR]
		public static bool mock_send_get_event_detail_r( CJsonMockSendParamGetEventDetailR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8004;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamActionDoEventR]
		public static bool mock_recv_action_do_event( CJsonMockRecvParamActionDoEvent param )
		{ return true; }
		// [CJsonMockSendParamActionDoEventR]
		public static bool mock_send_action_do_event_r( CJsonMockSendParamActionDoEventR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8012;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamActionBeginEventLiveR]
		public static bool mock_recv_action_begin_event_live( CJsonMockRecvParamActionBeginEventLive param )
		{ return true; }
		// [CJsonMockSendParamActionBeginEventLiveR]
		public static bool mock_send_action_begin_event_live_r( CJsonMockSendParamActionBeginEventLiveR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Begin-live and end-live replies (8022 and 8024) are built independently. Nothing in
			// this file requires one to be sent before the other.
			return ( mock_send( $"8022;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamActionEndEventLiveR]
		public static bool mock_recv_action_end_event_live( CJsonMockRecvParamActionEndEventLive param )
		{ return true; }
		// [CJsonMockSendParamActionEndEventLiveR]
		public static bool mock_send_action_end_event_live_r( CJsonMockSendParamActionEndEventLiveR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8024;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetRankingEventListR]
		public static bool mock_recv_get_ranking_event_list( CJsonMockRecvParamGetRankingEventList param )
		{ return true; }
		// [CJsonMockSendParamGetRankingEventListR]
		public static bool mock_send_get_ranking_event_list_r( CJsonMockSendParamGetRankingEventListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8032;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyEventListR]
		public static bool mock_send_notify_event_list_r( CJsonMockSendParamNotifyEventListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18001;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyWorkTypeEventListR]
		public static bool mock_send_notify_work_type_event_list_r( CJsonMockSendParamNotifyWorkTypeEventListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18011;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyWorkTypeRankingListR]
		public static bool mock_send_notify_work_type_ranking_list_r( CJsonMockSendParamNotifyWorkTypeRankingListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Declared before the event work list sender but uses the higher code, 18013 against
			// 18012, so sorting by method position does not sort by code.
			return ( mock_send( $"18013;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyEventWorkListR]
		public static bool mock_send_notify_event_work_list_r( CJsonMockSendParamNotifyEventWorkListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18012;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyEventWorkRewardR]
		public static bool mock_send_notify_event_work_reward_r( CJsonMockSendParamNotifyEventWorkRewardR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18014;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetRankingAllR]
		public static bool mock_recv_get_ranking_all( CJsonMockRecvParamGetRankingAll param )
		{ return true; }
		// [CJsonMockSendParamGetRankingAllR]
		public static bool mock_send_get_ranking_all_r( CJsonMockSendParamGetRankingAllR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Ranking methods reuse the exact two-step build. The only per-method choices are the
			// parameter type given to toJSONData and the literal code.
			return ( mock_send( $"8102;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetRankingMeR]
		public static bool mock_recv_get_ranking_me( CJsonMockRecvParamGetRankingMe param )
		{ return true; }
		// [CJsonMockSendParamGetRankingMeR]
		public static bool mock_send_get_ranking_me_r( CJsonMockSendParamGetRankingMeR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8104;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetRankingDetailR]
		public static bool mock_recv_get_ranking_detail( CJsonMockRecvParamGetRankingDetail param )
		{ return true; }
		// [CJsonMockSendParamGetRankingDetailR]
		public static bool mock_send_get_ranking_detail_r( CJsonMockSendParamGetRankingDetailR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8106;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamGetRankingPointListR]
		public static bool mock_recv_get_ranking_point_list( CJsonMockRecvParamGetRankingPointList param )
		{ return true; }
		// [CJsonMockSendParamGetRankingPointListR]
		public static bool mock_send_get_ranking_point_list_r( CJsonMockSendParamGetRankingPointListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8108;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamCheckRankingRewardR]
		public static bool mock_recv_check_ranking_reward( CJsonMockRecvParamCheckRankingReward param )
		{ return true; }
		// [CJsonMockSendParamCheckRankingRewardR]
		public static bool mock_send_check_ranking_reward_r( CJsonMockSendParamCheckRankingRewardR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"8110;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyRankingListR]
		public static bool mock_send_notify_ranking_list_r( CJsonMockSendParamNotifyRankingListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18101;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyRankingDataR]
		public static bool mock_send_notify_ranking_data_r( CJsonMockSendParamNotifyRankingDataR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18102;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyRankingPointListR]
		public static bool mock_send_notify_ranking_point_list_r( CJsonMockSendParamNotifyRankingPointListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"18103;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamNotifyRankingResultListR]
		public static bool mock_send_notify_ranking_result_list_r( CJsonMockSendParamNotifyRankingResultListR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Last sender of this region. Like every other sender, it returns mock_send's bool
			// directly, so callers learn of a failed send only from a false return.
			return ( mock_send( $"18104;{Base64Encoder.Encode( data )}#" ) );
		}
#endregion SendFunction

#region MockSendFunction
		// [CJsonMockRecvParamTest]
		public static bool mock_recv_test( CJsonMockRecvParamTest param )
		{ return true; }
		// [CJsonMockSendParamOneR]
		public static bool mock_send_one_r( CJsonMockSendParamOneR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Test senders produce frames the same way. mock_recv_test, declared before them,
			// returns true without reading its argument, like every recv stub here.
			return ( mock_send( $"9002;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamTwoR]
		public static bool mock_send_two_r( CJsonMockSendParamTwoR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"9003;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamThreeR]
		public static bool mock_send_three_r( CJsonMockSendParamThreeR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"9004;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamFourR]
		public static bool mock_send_four_r( CJsonMockSendParamFourR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"9005;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockSendParamTestR]
		public static bool mock_send_test_r( CJsonMockSendParamTestR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			return ( mock_send( $"9006;{Base64Encoder.Encode( data )}#" ) );
		}
		// [CJsonMockRecvParamTest2]
		public static bool mock_recv_test2( CJsonMockRecvParamTest2 param )
		{ return true; }
		// [CJsonMockSendParamTest2R]
		public static bool mock_send_test2_r( CJsonMockSendParamTest2R param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// mock_recv_test2 pairs with this sender by name only. Nothing links the two calls, so
			// either can be called alone.
			return ( mock_send( $"9008;{Base64Encoder.Encode( data )}#" ) );
		}
#endregion MockSendFunction

#region DevRecvFunction
		// [CJsonMockSendParamDevCmdR]
		public static bool mock_recv_dev_cmd( CJsonMockRecvParamDevCmd param )
		{ return true; }
		// [CJsonMockSendParamDevCmdR]
		public static bool mock_send_dev_cmd_r( CJsonMockSendParamDevCmdR param )
		{
			var data = CJSONDataManager.toJSONData( param );
			// Dev command reply with the same layout. A null or unserializable param is not
			// checked here, so the behaviour of toJSONData on it decides the outcome.
			return ( mock_send( $"9992;{Base64Encoder.Encode( data )}#" ) );
		}
#endregion DevRecvFunction

#region RecvParamTableDefine
		/// <summary>
		/// Plain holder for one int result. With no constructor, result starts at the language
		/// default of 0.
		/// </summary>
		public sealed class RecvParamErrorNotify
		{
			public int result;
		}
#endregion RecvParamTableDefine

#region JsonRecvParamTableDefine
		public sealed partial class JsonRecvParamErrorNotify
		{
			/// <summary>
			/// Partial, so further members of this class can come from other declarations of it.
			/// </summary>
			public int result;
			public JsonRecvParamErrorNotify()
			{
				// Sets result to 0 explicitly, the same value the field default would give, so
				// both error-notify shapes start equal.
				result = 0;
			}
		}
#endregion JsonRecvParamTableDefine
		
		
		/// <summary>
		/// Returns the mCountTable reference itself, not a copy, so callers that add, replace or
		/// remove entries change the table every other user sees. Each value is a Func&lt;int&gt;
		/// that yields its int only when invoked, so the number is computed at call time rather
		/// than stored.
		/// </summary>
		public static Dictionary<string, Func<int>> CountTable{ get { return mCountTable; } }

		/// <summary>
		/// Private, so only code inside GameClientProtocol can call it. It adds no checks or state
		/// of its own and just forwards to MessageBoxManager.
		/// </summary>
		private static void InitMessageBoxDepth()
		{
			MessageBoxManager.InitDepthRecursively();
		}
	}
}
