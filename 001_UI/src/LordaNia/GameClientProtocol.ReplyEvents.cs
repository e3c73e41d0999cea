/*
 * Exposes the static subscription points for incoming protocol replies and notifications: one
 * event per message kind, each typed to its own JsonRecvParam payload. Two plain events,
 * mBeginSyncCallBack and mEndSyncCallBack, take argument-free handlers. The other events use
 * explicit add and remove accessors. These accessors only forward the handler to Add or Remove on
 * a static store named after the event with a leading underscore, so messages reach subscribers
 * through those stores rather than through the events. The JsonString, JsonArray and JsonMap
 * aliases declared inside the namespace apply to this file only.
 */
using System;
using System.Collections.Generic;

namespace LordaNia
{
	// typedef
	using JsonString = String;
	using JsonArray = List<Object>;
	using JsonMap = Dictionary<string, Object>;

	/// 通信処理制御クラス
	/// 送受信完了通知用の登録クラスに格納された送受信通知を発行する
	public static partial class GameClientProtocol
	{
        /// <summary>
        /// This is a field-like event, so its backing delegate is null until the first +=. Raising
        /// it therefore needs a null check, for example mBeginSyncCallBack?.Invoke(). Only code
        /// inside GameClientProtocol, in any of its partial parts, can raise it.
        /// </summary>
        public static event Action mBeginSyncCallBack;
        /// <summary>
        /// This is separate from mBeginSyncCallBack. Subscribing here does not subscribe there, so
        /// a listener that wants both edges must add itself to each event and later remove itself
        /// from each.
        /// </summary>
        public static event Action mEndSyncCallBack;
       
        /// <summary>
        /// Because this event has explicit add and remove, no delegate field is generated.
        /// recv_error_notify cannot be invoked by name, even inside this class. Handlers are
        /// reached only through whatever _recv_error_notify holds, and they must take exactly a
        /// JsonRecvParamErrorNotify.
        /// </summary>
        public static event Action<JsonRecvParamErrorNotify> recv_error_notify {
        	add {
        		// This runs once per +=, with the subscribed delegate as value. Adding the same
        		// handler twice makes two Add calls; how often it then fires depends on the store.
        		_recv_error_notify.Add (value);
        	}
        	remove {
        		 // -= hands the delegate to Remove, so it should equal the one that was added.
        		 // Delegates compare equal when they share method and target. A lambda written
        		 // again elsewhere is a different delegate and will not match the earlier one.
        		 _recv_error_notify.Remove (value);
        	}
        }
        /// <summary>
        /// These accessors do no null check. recv_undefined_notify += null still calls
        /// _recv_undefined_notify.Add with a null value.
        /// </summary>
        public static event Action<JsonRecvParamUndefinedNotify> recv_undefined_notify {
			add {
        		_recv_undefined_notify.Add (value);
        	}
        	remove {
        		 _recv_undefined_notify.Remove (value);
        	}
        }
        
		/// <summary>
		/// The store behind this event is static and outlives any subscriber. An instance method
		/// added here keeps its object reachable for as long as the store holds it, so pair every
		/// += with a -= when that object is finished.
		/// </summary>
		public static event Action<JsonRecvParamPingR> recv_ping_r {
			add {
        		_recv_ping_r.Add (value);
        	}
        	remove {
        		 _recv_ping_r.Remove (value);
        	}
		}
		/// <summary>
		/// A handler written for a different payload type cannot be attached here. The mismatch is
		/// caught at compile time, not when a message is dispatched.
		/// </summary>
		public static event Action<JsonRecvParamDevClientErrorR> recv_dev_client_error_r {
			add {
        		_recv_dev_client_error_r.Add (value);
        	}
        	remove {
        		 _recv_dev_client_error_r.Remove (value);
        	}
		}
		/// <summary>
		/// add and remove must name the same store. If remove pointed at another field, -= would
		/// leave the handler sitting in _recv_get_version_r.
		/// </summary>
		public static event Action<JsonRecvParamGetVersionR> recv_get_version_r {
			add {
        		_recv_get_version_r.Add (value);
        	}
        	remove {
        		 _recv_get_version_r.Remove (value);
        	}
		}
		
		/// <summary>
		/// The session and account replies start here. They follow the same forwarding, and each
		/// event owns its own store.
		/// </summary>
		public static event Action<JsonRecvParamSessionCreateR> recv_session_create_r {
			add {
        		_recv_session_create_r.Add (value);
        	}
        	remove {
        		 _recv_session_create_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamUserCreateR> recv_user_create_r {
			add {
        		_recv_user_create_r.Add (value);
        	}
        	remove {
        		 _recv_user_create_r.Remove (value);
        	}
		}
		/// <summary>
		/// recv_debug_login_r below has its own store and payload type. A handler added here is not
		/// called through that event, and the reverse also holds.
		/// </summary>
		public static event Action<JsonRecvParamLoginR> recv_login_r {
			add {
        		_recv_login_r.Add (value);
        	}
        	remove {
        		 _recv_login_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamDebugLoginR> recv_debug_login_r {
			add {
        		_recv_debug_login_r.Add (value);
        	}
        	remove {
        		 _recv_debug_login_r.Remove (value);
        	}
		}
		/// <summary>
		/// This is separate from recv_login_r. Each accessor pair touches only its own underscore
		/// store, so a listener for both replies subscribes twice.
		/// </summary>
		public static event Action<JsonRecvParamLoginCheckR> recv_login_check_r {
			add {
        		_recv_login_check_r.Add (value);
        	}
        	remove {
        		 _recv_login_check_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetInviteCodeR> recv_get_invite_code_r {
			add {
        		_recv_get_invite_code_r.Add (value);
        	}
        	remove {
        		 _recv_get_invite_code_r.Remove (value);
        	}
		}
		/// <summary>
		/// When a subscriber is short-lived, remove it before discarding it. Otherwise the static
		/// _recv_device_info_r keeps it, and it can still be called after its owner is done.
		/// </summary>
		public static event Action<JsonRecvParamDeviceInfoR> recv_device_info_r {
			add {
        		_recv_device_info_r.Add (value);
        	}
        	remove {
        		 _recv_device_info_r.Remove (value);
        	}
		}
		/// <summary>
		/// The handler receives the typed JsonRecvParamGetLinkListR rather than the raw JSON map.
		/// Building that payload happens outside these accessors.
		/// </summary>
		public static event Action<JsonRecvParamGetLinkListR> recv_get_link_list_r {
			add {
        		_recv_get_link_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_link_list_r.Remove (value);
        	}
		}
		
		/// <summary>
		/// These notify_ events use the same add/remove shape as the get_ events. Adding a handler
		/// to a get_ event only calls that event's own store Add, so the matching notify_ event is
		/// not subscribed by it.
		/// </summary>
		public static event Action<JsonRecvParamNotifyUserDataR> recv_notify_user_data_r {
			add {
        		_recv_notify_user_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_user_data_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyInviteCodeR> recv_notify_invite_code_r {
			add {
        		_recv_notify_invite_code_r.Add (value);
        	}
        	remove {
        		 _recv_notify_invite_code_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyLinkListR> recv_notify_link_list_r {
			add {
        		_recv_notify_link_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_link_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// The handler signature is fixed by JsonRecvParamNotifyFunctionFlagR. Changing that type
		/// changes what every subscriber must accept.
		/// </summary>
		public static event Action<JsonRecvParamNotifyFunctionFlagR> recv_notify_function_flag_r {
			add {
        		_recv_notify_function_flag_r.Add (value);
        	}
        	remove {
        		 _recv_notify_function_flag_r.Remove (value);
        	}
		}
		/// <summary>
		/// recv_notify_player_data_r further down is a different event with its own store.
		/// Subscribing here does not cover it.
		/// </summary>
		public static event Action<JsonRecvParamGetPlayerDataR> recv_get_player_data_r {
			add {
        		_recv_get_player_data_r.Add (value);
        	}
        	remove {
        		 _recv_get_player_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// The setter replies below (user name, comment, address, center char) each have their own
		/// store. A screen editing several fields subscribes to each reply it waits for.
		/// </summary>
		public static event Action<JsonRecvParamSetUserNameR> recv_set_user_name_r {
			add {
        		_recv_set_user_name_r.Add (value);
        	}
        	remove {
        		 _recv_set_user_name_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetUserCommentR> recv_set_user_comment_r {
			add {
        		_recv_set_user_comment_r.Add (value);
        	}
        	remove {
        		 _recv_set_user_comment_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetUserAddressR> recv_set_user_address_r {
			add {
        		_recv_set_user_address_r.Add (value);
        	}
        	remove {
        		 _recv_set_user_address_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetCenterCharR> recv_set_center_char_r {
			add {
        		_recv_set_center_char_r.Add (value);
        	}
        	remove {
        		 _recv_set_center_char_r.Remove (value);
        	}
		}
		/// <summary>
		/// This is separate from recv_set_user_name_r. A handler here does not see the set reply,
		/// and one added there does not see this check reply.
		/// </summary>
		public static event Action<JsonRecvParamCheckUserNameR> recv_check_user_name_r {
			add {
        		_recv_check_user_name_r.Add (value);
        	}
        	remove {
        		 _recv_check_user_name_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyPlayerDataR> recv_notify_player_data_r {
			add {
        		_recv_notify_player_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_player_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// The subscription forwards to _recv_load_home_r only. Nothing here raises or replays
		/// earlier messages for a late subscriber.
		/// </summary>
		public static event Action<JsonRecvParamLoadHomeR> recv_load_home_r {
			add {
        		_recv_load_home_r.Add (value);
        	}
        	remove {
        		 _recv_load_home_r.Remove (value);
        	}
		}
		/// <summary>
		/// This reply event and recv_notify_login_bonus_list_r further down are independent events
		/// with separate stores.
		/// </summary>
		public static event Action<JsonRecvParamGetLoginBonusR> recv_get_login_bonus_r {
			add {
        		_recv_get_login_bonus_r.Add (value);
        	}
        	remove {
        		 _recv_get_login_bonus_r.Remove (value);
        	}
		}
		/// <summary>
		/// The present replies are split per message: list, check, single get, get-all, delete and
		/// delete-all. Code that reacts to all of them must subscribe to each one.
		/// </summary>
		public static event Action<JsonRecvParamGetPresentListR> recv_get_present_list_r {
			add {
        		_recv_get_present_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_present_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamCheckPresentR> recv_check_present_r {
			add {
        		_recv_check_present_r.Add (value);
        	}
        	remove {
        		 _recv_check_present_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetPresentR> recv_get_present_r {
			add {
        		_recv_get_present_r.Add (value);
        	}
        	remove {
        		 _recv_get_present_r.Remove (value);
        	}
		}
		/// <summary>
		/// The get-all reply has its own payload type, JsonRecvParamGetPresentAllR. A handler for
		/// the single get reply cannot be attached here without its own signature.
		/// </summary>
		public static event Action<JsonRecvParamGetPresentAllR> recv_get_present_all_r {
			add {
        		_recv_get_present_all_r.Add (value);
        	}
        	remove {
        		 _recv_get_present_all_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamDeletePresentR> recv_delete_present_r {
			add {
        		_recv_delete_present_r.Add (value);
        	}
        	remove {
        		 _recv_delete_present_r.Remove (value);
        	}
		}
		/// <summary>
		/// Removing through -= affects only _recv_delete_present_all_r. A handler still attached to
		/// recv_delete_present_r is left there.
		/// </summary>
		public static event Action<JsonRecvParamDeletePresentAllR> recv_delete_present_all_r {
			add {
        		_recv_delete_present_all_r.Add (value);
        	}
        	remove {
        		 _recv_delete_present_all_r.Remove (value);
        	}
		}
		/// <summary>
		/// The invite-related replies that follow (reward, is-invited, count) each forward to a
		/// distinct store, so they are subscribed to separately.
		/// </summary>
		public static event Action<JsonRecvParamGetInviteCodeRewardR> recv_get_invite_code_reward_r {
			add {
        		_recv_get_invite_code_reward_r.Add (value);
        	}
        	remove {
        		 _recv_get_invite_code_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetIsInvitedR> recv_get_is_invited_r {
			add {
        		_recv_get_is_invited_r.Add (value);
        	}
        	remove {
        		 _recv_get_is_invited_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetInviteCountR> recv_get_invite_count_r {
			add {
        		_recv_get_invite_count_r.Add (value);
        	}
        	remove {
        		 _recv_get_invite_count_r.Remove (value);
        	}
		}
		/// <summary>
		/// The serial code reward reply and recv_notify_serial_code_reward_list_r further down do
		/// not share a store.
		/// </summary>
		public static event Action<JsonRecvParamGetSerialCodeRewardR> recv_get_serial_code_reward_r {
			add {
        		_recv_get_serial_code_reward_r.Add (value);
        	}
        	remove {
        		 _recv_get_serial_code_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetNoticeDataR> recv_get_notice_data_r {
			add {
        		_recv_get_notice_data_r.Add (value);
        	}
        	remove {
        		 _recv_get_notice_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// This is the notify counterpart of recv_get_notice_data_r, but as a separate event.
		/// Subscribing to the get reply alone leaves this one without that handler.
		/// </summary>
		public static event Action<JsonRecvParamNotifyNoticeDataR> recv_notify_notice_data_r {
			add {
        		_recv_notify_notice_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_notice_data_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyLoginBonusListR> recv_notify_login_bonus_list_r {
			add {
        		_recv_notify_login_bonus_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_login_bonus_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyFeedListR> recv_notify_feed_list_r {
			add {
        		_recv_notify_feed_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_feed_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// recv_notify_present_list_r and recv_notify_not_get_present_list_r below carry different
		/// payload types. A handler for one cannot be attached to the other.
		/// </summary>
		public static event Action<JsonRecvParamNotifyPresentListR> recv_notify_present_list_r {
			add {
        		_recv_notify_present_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_present_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyNotGetPresentListR> recv_notify_not_get_present_list_r {
			add {
        		_recv_notify_not_get_present_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_not_get_present_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifySerialCodeRewardListR> recv_notify_serial_code_reward_list_r {
			add {
        		_recv_notify_serial_code_reward_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_serial_code_reward_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// The tutorial modify reply; the tutorial reward notification that follows is a separate
		/// event with its own store.
		/// </summary>
		public static event Action<JsonRecvParamActionTutorialModifyR> recv_action_tutorial_modify_r {
			add {
        		_recv_action_tutorial_modify_r.Add (value);
        	}
        	remove {
        		 _recv_action_tutorial_modify_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyTutorialRewardR> recv_notify_tutorial_reward_r {
			add {
        		_recv_notify_tutorial_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_tutorial_reward_r.Remove (value);
        	}
		}
		/// <summary>
		/// The character and group events below keep the same pairing of a get_ reply and a notify_
		/// event, each with its own store.
		/// </summary>
		public static event Action<JsonRecvParamGetCharListR> recv_get_char_list_r {
			add {
        		_recv_get_char_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_char_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionChangePartnerR> recv_action_change_partner_r {
			add {
        		_recv_action_change_partner_r.Add (value);
        	}
        	remove {
        		 _recv_action_change_partner_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetGroupDataR> recv_get_group_data_r {
			add {
        		_recv_get_group_data_r.Add (value);
        	}
        	remove {
        		 _recv_get_group_data_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyCharListR> recv_notify_char_list_r {
			add {
        		_recv_notify_char_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_char_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyCharDataR> recv_notify_char_data_r {
			add {
        		_recv_notify_char_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_char_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// The handler receives a JsonRecvParamNotifyCharCommentListR. Like the other events here,
		/// it cannot be raised by name from this class.
		/// </summary>
		public static event Action<JsonRecvParamNotifyCharCommentListR> recv_notify_char_comment_list_r {
			add {
        		_recv_notify_char_comment_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_char_comment_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyGroupDataR> recv_notify_group_data_r {
			add {
        		_recv_notify_group_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_group_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// Costume deck events start here. The three setter replies after this one (accent,
		/// costume, unit) are subscribed individually, and adding to one does not cover the others.
		/// </summary>
		public static event Action<JsonRecvParamGetCostumeDeckListR> recv_get_costume_deck_list_r {
			add {
        		_recv_get_costume_deck_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_costume_deck_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetCostumeDeckAccentR> recv_set_costume_deck_accent_r {
			add {
        		_recv_set_costume_deck_accent_r.Add (value);
        	}
        	remove {
        		 _recv_set_costume_deck_accent_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetCostumeDeckCostumeR> recv_set_costume_deck_costume_r {
			add {
        		_recv_set_costume_deck_costume_r.Add (value);
        	}
        	remove {
        		 _recv_set_costume_deck_costume_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetCostumeDeckUnitR> recv_set_costume_deck_unit_r {
			add {
        		_recv_set_costume_deck_unit_r.Add (value);
        	}
        	remove {
        		 _recv_set_costume_deck_unit_r.Remove (value);
        	}
		}
		/// <summary>
		/// The main deck reply uses its own store, _recv_set_main_deck_r, which is independent of
		/// the costume deck setters above.
		/// </summary>
		public static event Action<JsonRecvParamSetMainDeckR> recv_set_main_deck_r {
			add {
        		_recv_set_main_deck_r.Add (value);
        	}
        	remove {
        		 _recv_set_main_deck_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamSetGroupNameR> recv_set_group_name_r {
			add {
        		_recv_set_group_name_r.Add (value);
        	}
        	remove {
        		 _recv_set_group_name_r.Remove (value);
        	}
		}
		/// <summary>
		/// The costume list and costume record list are separate replies with different payload
		/// types and stores.
		/// </summary>
		public static event Action<JsonRecvParamGetCostumeListR> recv_get_costume_list_r {
			add {
        		_recv_get_costume_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_costume_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetCostumeRecordListR> recv_get_costume_record_list_r {
			add {
        		_recv_get_costume_record_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_costume_record_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// Costume enhancement, evolution, favorite and sell replies follow. Each action's result
		/// reaches only the handlers added to that action's event.
		/// </summary>
		public static event Action<JsonRecvParamActionCostumeEnhancementR> recv_action_costume_enhancement_r {
			add {
        		_recv_action_costume_enhancement_r.Add (value);
        	}
        	remove {
        		 _recv_action_costume_enhancement_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionCostumeEvolutionR> recv_action_costume_evolution_r {
			add {
        		_recv_action_costume_evolution_r.Add (value);
        	}
        	remove {
        		 _recv_action_costume_evolution_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionCostumeFavoriteR> recv_action_costume_favorite_r {
			add {
        		_recv_action_costume_favorite_r.Add (value);
        	}
        	remove {
        		 _recv_action_costume_favorite_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionSellCostumeR> recv_action_sell_costume_r {
			add {
        		_recv_action_sell_costume_r.Add (value);
        	}
        	remove {
        		 _recv_action_sell_costume_r.Remove (value);
        	}
		}
		/// <summary>
		/// The picture actions mirror the costume ones by name, but they use their own stores. A
		/// costume handler is not called for picture replies.
		/// </summary>
		public static event Action<JsonRecvParamActionPictureEnhancementR> recv_action_picture_enhancement_r {
			add {
        		_recv_action_picture_enhancement_r.Add (value);
        	}
        	remove {
        		 _recv_action_picture_enhancement_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionPictureEvolutionR> recv_action_picture_evolution_r {
			add {
        		_recv_action_picture_evolution_r.Add (value);
        	}
        	remove {
        		 _recv_action_picture_evolution_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionPictureFavoriteR> recv_action_picture_favorite_r {
			add {
        		_recv_action_picture_favorite_r.Add (value);
        	}
        	remove {
        		 _recv_action_picture_favorite_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionSellPictureR> recv_action_sell_picture_r {
			add {
        		_recv_action_sell_picture_r.Add (value);
        	}
        	remove {
        		 _recv_action_sell_picture_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionSetPictureDeckR> recv_action_set_picture_deck_r {
			add {
        		_recv_action_set_picture_deck_r.Add (value);
        	}
        	remove {
        		 _recv_action_set_picture_deck_r.Remove (value);
        	}
		}
		/// <summary>
		/// The deck notify events below cover the deck list and a single deck separately. A
		/// listener for both adds itself to each event.
		/// </summary>
		public static event Action<JsonRecvParamNotifyDeckListR> recv_notify_deck_list_r {
			add {
        		_recv_notify_deck_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_deck_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyDeckDataR> recv_notify_deck_data_r {
			add {
        		_recv_notify_deck_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_deck_data_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyCostumeListR> recv_notify_costume_list_r {
			add {
        		_recv_notify_costume_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_costume_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyCostumeDataR> recv_notify_costume_data_r {
			add {
        		_recv_notify_costume_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_costume_data_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyPictureListR> recv_notify_picture_list_r {
			add {
        		_recv_notify_picture_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_picture_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyPictureDataR> recv_notify_picture_data_r {
			add {
        		_recv_notify_picture_data_r.Add (value);
        	}
        	remove {
        		 _recv_notify_picture_data_r.Remove (value);
        	}
		}
		/// <summary>
		/// The picture deck list notify is separate from recv_notify_deck_list_r above, and its
		/// handler takes JsonRecvParamNotifyPictureDeckListR.
		/// </summary>
		public static event Action<JsonRecvParamNotifyPictureDeckListR> recv_notify_picture_deck_list_r {
			add {
        		_recv_notify_picture_deck_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_picture_deck_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// The schedule, work and story notify events follow. Each -= must name the same event that
		/// was used for +=, or the handler stays in the original store.
		/// </summary>
		public static event Action<JsonRecvParamGetScheduleListR> recv_get_schedule_list_r {
			add {
        		_recv_get_schedule_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_schedule_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyScheduleListR> recv_notify_schedule_list_r {
			add {
        		_recv_notify_schedule_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_schedule_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyWorkListR> recv_notify_work_list_r {
			add {
        		_recv_notify_work_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_work_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyStoryListR> recv_notify_story_list_r {
			add {
        		_recv_notify_story_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_story_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyLargeLiveR> recv_notify_large_live_r {
			add {
        		_recv_notify_large_live_r.Add (value);
        	}
        	remove {
        		 _recv_notify_large_live_r.Remove (value);
        	}
		}
		/// <summary>
		/// The set-schedules reply and the do-schedule reply below are different events. Code that
		/// waits for both must subscribe to both.
		/// </summary>
		public static event Action<JsonRecvParamActionSetSchedulesR> recv_action_set_schedules_r {
			add {
        		_recv_action_set_schedules_r.Add (value);
        	}
        	remove {
        		 _recv_action_set_schedules_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionDoScheduleR> recv_action_do_schedule_r {
			add {
        		_recv_action_do_schedule_r.Add (value);
        	}
        	remove {
        		 _recv_action_do_schedule_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionEndWorkR> recv_action_end_work_r {
			add {
        		_recv_action_end_work_r.Add (value);
        	}
        	remove {
        		 _recv_action_end_work_r.Remove (value);
        	}
		}
		/// <summary>
		/// The work reward notifications (first reward, reward, lesson and player param rewards)
		/// are four separate events with four stores.
		/// </summary>
		public static event Action<JsonRecvParamNotifyWorkFirstRewardR> recv_notify_work_first_reward_r {
			add {
        		_recv_notify_work_first_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_work_first_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyWorkRewardR> recv_notify_work_reward_r {
			add {
        		_recv_notify_work_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_work_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyLessonParamRewardR> recv_notify_lesson_param_reward_r {
			add {
        		_recv_notify_lesson_param_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_lesson_param_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyPlayerParamRewardR> recv_notify_player_param_reward_r {
			add {
        		_recv_notify_player_param_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_player_param_reward_r.Remove (value);
        	}
		}
		/// <summary>
		/// This is an ordinary reply event with its own store. Subscribing to recv_error_notify at
		/// the top does not attach a handler here.
		/// </summary>
		public static event Action<JsonRecvParamNotifyErrorParamR> recv_notify_error_param_r {
			add {
        		_recv_notify_error_param_r.Add (value);
        	}
        	remove {
        		 _recv_notify_error_param_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionEndStoryR> recv_action_end_story_r {
			add {
        		_recv_action_end_story_r.Add (value);
        	}
        	remove {
        		 _recv_action_end_story_r.Remove (value);
        	}
		}
		/// <summary>
		/// The live events follow: list, begin, end and continue. Each forwards only to its own
		/// underscore store.
		/// </summary>
		public static event Action<JsonRecvParamGetLiveListR> recv_get_live_list_r {
			add {
        		_recv_get_live_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_live_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionBeginLiveR> recv_action_begin_live_r {
			add {
        		_recv_action_begin_live_r.Add (value);
        	}
        	remove {
        		 _recv_action_begin_live_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionEndLiveR> recv_action_end_live_r {
			add {
        		_recv_action_end_live_r.Add (value);
        	}
        	remove {
        		 _recv_action_end_live_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionContinueLiveR> recv_action_continue_live_r {
			add {
        		_recv_action_continue_live_r.Add (value);
        	}
        	remove {
        		 _recv_action_continue_live_r.Remove (value);
        	}
		}
		/// <summary>
		/// The music list, live item list and work open list notifications each take their own
		/// payload type.
		/// </summary>
		public static event Action<JsonRecvParamNotifyMusicListR> recv_notify_music_list_r {
			add {
        		_recv_notify_music_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_music_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyLiveItemListR> recv_notify_live_item_list_r {
			add {
        		_recv_notify_live_item_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_live_item_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyWorkOpenListR> recv_notify_work_open_list_r {
			add {
        		_recv_notify_work_open_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_work_open_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// The arcade live begin and end replies are distinct from the regular live ones above, so
		/// a live handler does not receive arcade replies.
		/// </summary>
		public static event Action<JsonRecvParamActionBeginArcadeLiveR> recv_action_begin_arcade_live_r {
			add {
        		_recv_action_begin_arcade_live_r.Add (value);
        	}
        	remove {
        		 _recv_action_begin_arcade_live_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionEndArcadeLiveR> recv_action_end_arcade_live_r {
			add {
        		_recv_action_end_arcade_live_r.Add (value);
        	}
        	remove {
        		 _recv_action_end_arcade_live_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetStageListR> recv_get_stage_list_r {
			add {
        		_recv_get_stage_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_stage_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetArcadeLiveListR> recv_get_arcade_live_list_r {
			add {
        		_recv_get_arcade_live_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_arcade_live_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyArcadeRewardR> recv_notify_arcade_reward_r {
			add {
        		_recv_notify_arcade_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_arcade_reward_r.Remove (value);
        	}
		}
		/// <summary>
		/// The arcade player param reward is separate from recv_notify_player_param_reward_r, and
		/// each has its own store.
		/// </summary>
		public static event Action<JsonRecvParamNotifyArcadePlayerParamRewardR> recv_notify_arcade_player_param_reward_r {
			add {
        		_recv_notify_arcade_player_param_reward_r.Add (value);
        	}
        	remove {
        		 _recv_notify_arcade_player_param_reward_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyStageListR> recv_notify_stage_list_r {
			add {
        		_recv_notify_stage_list_r.Add (value);
        	}
        	remove {
        		 _recv_notify_stage_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetPictureListR> recv_get_picture_list_r {
			add {
        		_recv_get_picture_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_picture_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// The story log reply; the main, sp and event story log notifications below are three
		/// independent events.
		/// </summary>
		public static event Action<JsonRecvParamGetStoryLogAllR> recv_get_story_log_all_r {
			add {
        		_recv_get_story_log_all_r.Add (value);
        	}
        	remove {
        		 _recv_get_story_log_all_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamCheckStoryR> recv_check_story_r {
			add {
        		_recv_check_story_r.Add (value);
        	}
        	remove {
        		 _recv_check_story_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyMainStoryLogR> recv_notify_main_story_log_r {
			add {
        		_recv_notify_main_story_log_r.Add (value);
        	}
        	remove {
        		 _recv_notify_main_story_log_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifySpStoryLogR> recv_notify_sp_story_log_r {
			add {
        		_recv_notify_sp_story_log_r.Add (value);
        	}
        	remove {
        		 _recv_notify_sp_story_log_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamNotifyEventStoryLogR> recv_notify_event_story_log_r {
			add {
        		_recv_notify_event_story_log_r.Add (value);
        	}
        	remove {
        		 _recv_notify_event_story_log_r.Remove (value);
        	}
		}
		/// <summary>
		/// The item events follow: list, check, use, use-extra and sell. Each result goes only to
		/// the handlers of its own event.
		/// </summary>
		public static event Action<JsonRecvParamGetItemListR> recv_get_item_list_r {
			add {
        		_recv_get_item_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_item_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamCheckItemR> recv_check_item_r {
			add {
        		_recv_check_item_r.Add (value);
        	}
        	remove {
        		 _recv_check_item_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionUseItemR> recv_action_use_item_r {
			add {
        		_recv_action_use_item_r.Add (value);
        	}
        	remove {
        		 _recv_action_use_item_r.Remove (value);
        	}
		}
		/// <summary>
		/// The use-item-extra reply has a payload type distinct from recv_action_use_item_r, so the
		/// two events need separate handlers.
		/// </summary>
		public static event Action<JsonRecvParamActionUseItemExtraR> recv_action_use_item_extra_r {
			add {
        		_recv_action_use_item_extra_r.Add (value);
        	}
        	remove {
        		 _recv_action_use_item_extra_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionSellItemR> recv_action_sell_item_r {
			add {
        		_recv_action_sell_item_r.Add (value);
        	}
        	remove {
        		 _recv_action_sell_item_r.Remove (value);
        	}
		}
		/// <summary>
		/// The shop list and buy replies come first, and the ticket shop pair follows with its own
		/// events and stores.
		/// </summary>
		public static event Action<JsonRecvParamGetShopListR> recv_get_shop_list_r {
			add {
        		_recv_get_shop_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_shop_list_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamActionBuyGameShopR> recv_action_buy_game_shop_r {
			add {
        		_recv_action_buy_game_shop_r.Add (value);
        	}
        	remove {
        		 _recv_action_buy_game_shop_r.Remove (value);
        	}
		}
		public static event Action<JsonRecvParamGetTicketShopListR> recv_get_ticket_shop_list_r {
			add {
        		_recv_get_ticket_shop_list_r.Add (value);
        	}
        	remove {
        		 _recv_get_ticket_shop_list_r.Remove (value);
        	}
		}
		/// <summary>
		/// A new event added here would follow the same shape: the payload type in Action&lt;&gt;,
		/// with add calling Add and remove calling Remove on one matching static store.
		/// </summary>
		public static event Action<JsonRecvParamActionBuyTicketShopR> recv_action_buy_ticket_shop_r {
			add {
        		_recv_action_buy_ticket_shop_r.Add (value);
        	}
        	remove {
        		 _recv_action_buy_ticket_shop_r.Remove (value);
        	}
		}
	}
	
}
