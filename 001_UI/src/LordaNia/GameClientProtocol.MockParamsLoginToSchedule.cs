/*
 * Holds plain data shapes grouped under the static partial class GameClientProtocol. Each
 * operation gets a Recv-prefixed class with its input fields and, usually, a Send-prefixed class
 * ending in R whose int result starts at RESULT_CODE.SUCCESS and is read and written through enum
 * casts. Notify classes carry only a data object or an array. No method does more than assign or
 * cast, so there is no shared state and no call order beyond constructing an instance and then
 * setting fields. Each constructor fills every field of its class: strings get empty strings,
 * arrays get zero-length arrays and object fields get new instances.
 */
using System;

namespace LordaNia {
	public static partial class GameClientProtocol {

		////////////////////////////////////////
		// ゲストアカウント招待コード取得
		////////////////////////////////////////
		public class CJsonMockRecvParamGetInviteCode {
		}
		
		/// <summary>
		/// Response for the invite-code request. Its result field is an int rather than a
		/// RESULT_CODE field, and the two accessors convert between the two. The same result,
		/// constructor, setResult and getResult shape repeats in every Send...R class below, so a
		/// change to how results are stored has to be made in each of them.
		/// </summary>
		public class CJsonMockSendParamGetInviteCodeR {
			/// <summary>
			/// Holds the numeric form of a RESULT_CODE. Code that assigns it directly can store any
			/// int, including one that matches no RESULT_CODE member.
			/// </summary>
			public int result;
			
			public CJsonMockSendParamGetInviteCodeR() {
				// Because the default is SUCCESS, a response that is built and never passed to
				// setResult reports success. Any failure has to be set explicitly.
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			/// <summary>
			/// Stores the enum's underlying integer. For example, whatever number
			/// RESULT_CODE.SUCCESS is defined as is exactly what ends up in result.
			/// </summary>
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			/// <summary>
			/// Casts the stored int back to RESULT_CODE. An int with no named member does not
			/// throw; it comes back as an unnamed enum value. Callers that switch over the named
			/// codes therefore need a default branch.
			/// </summary>
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// デバイス情報セット
		////////////////////////////////////////
		public class CJsonMockRecvParamDeviceInfo {
			/// <summary>
			/// Unsigned, so it cannot hold negative values. It defaults to 0 in the constructor.
			/// </summary>
			public uint device_type;
			/// <summary>
			/// Free-form text with no length or format check in this class.
			/// </summary>
			public string	device;
			
			public CJsonMockRecvParamDeviceInfo() {
				device_type = 0;
				// Set to string.Empty instead of being left null. Reading device.Length on a fresh
				// instance gives 0 rather than throwing.
				device = string.Empty;
			}
		}
		
		/// <summary>
		/// Response for the device-info request. It carries nothing beyond the result, so success
		/// or failure is all a receiver can read from it.
		/// </summary>
		public class CJsonMockSendParamDeviceInfoR {
			public int result;
			
			public CJsonMockSendParamDeviceInfoR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// 外部ID連携リスト取得
		////////////////////////////////////////
		// void
		
		public class CJsonMockRecvParamGetLinkList {
		}
		
		/// <summary>
		/// Response for the link-list request. It holds only result; the link entries themselves
		/// are in CJsonMockSendParamNotifyLinkListR below.
		/// </summary>
		public class CJsonMockSendParamGetLinkListR {
			public int result;
			
			public CJsonMockSendParamGetLinkListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// 通知 ユーザーデータ
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyUserDataR {
			/// <summary>
			/// A single object rather than an array. The constructor allocates it so that member
			/// access on a new instance does not start from null.
			/// </summary>
			public UserData user_data;
			
			public CJsonMockSendParamNotifyUserDataR() {
				// A fresh UserData on every construction, so two notifications never share one
				// user_data object unless a caller assigns the same reference to both.
				user_data = new UserData();
			}
		}
		
		////////////////////////////////////////
		// 通知 招待コードリスト取得
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyInviteCodeR {
			/// <summary>
			/// A single string, even though the section heading speaks of a list.
			/// </summary>
			public string invite_code;
			
			public CJsonMockSendParamNotifyInviteCodeR() {
				// An empty string is the "no code" state after construction. Code reading this
				// field cannot tell "not set" apart from "set to empty".
				invite_code = string.Empty;
			}
		}
		
		////////////////////////////////////////
		// 通知 外部ID連携リスト取得
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyLinkListR {
			/// <summary>
			/// Array of LinkData entries. Its element count is whatever the sender puts in; this
			/// class sets no limit.
			/// </summary>
			public LinkData[] link_list;
			
			public CJsonMockSendParamNotifyLinkListR() {
				// A zero-length array, not null. Length is 0 and a foreach over it runs zero
				// times, so readers need no null check for a fresh instance.
				link_list = new LinkData[0];
			}
		}
		
		////////////////////////////////////////
		// 通知 機能フラグ
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyFunctionFlagR {
			/// <summary>
			/// Plain int, defaulting to 0. Nothing here defines which numbers or bits are
			/// meaningful.
			/// </summary>
			public int work_flag;
			
			public CJsonMockSendParamNotifyFunctionFlagR() {
				work_flag = 0;
			}
		}
		
		////////////////////////////////////////
		// プレイヤーデータ取得
		////////////////////////////////////////
		// void
		
		public class CJsonMockRecvParamGetPlayerData {
		}
		
		/// <summary>
		/// Response for the player-data request, carrying only result. The player data arrives
		/// separately through CJsonMockSendParamNotifyPlayerDataR.
		/// </summary>
		public class CJsonMockSendParamGetPlayerDataR {
			public int result;
			
			public CJsonMockSendParamGetPlayerDataR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレイヤー名セット
		////////////////////////////////////////
		public class CJsonMockRecvParamSetUserName {
			/// <summary>
			/// The requested name, unvalidated here. The same field name appears in
			/// CJsonMockRecvParamCheckUserName.
			/// </summary>
			public string	user_name;
			
			public CJsonMockRecvParamSetUserName() {
				// String.Empty with a capital S is the System.String member, which is why the file
				// begins with using System.
				user_name = String.Empty;
			}
		}
		
		/// <summary>
		/// Response to the name change, holding only the result code.
		/// </summary>
		public class CJsonMockSendParamSetUserNameR {
			public int result;
			
			public CJsonMockSendParamSetUserNameR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プロフィールアピールセット
		////////////////////////////////////////
		public class CJsonMockRecvParamSetUserComment {
			/// <summary>
			/// The comment text is a single string with no length limit enforced by this class.
			/// </summary>
			public string	user_comment;
			
			public CJsonMockRecvParamSetUserComment() {
				user_comment = String.Empty;
			}
		}
		
		/// <summary>
		/// Response to the comment change, result only.
		/// </summary>
		public class CJsonMockSendParamSetUserCommentR {
			public int result;
			
			public CJsonMockSendParamSetUserCommentR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
        ////////////////////////////////////////
		// 使用住所設定
		////////////////////////////////////////
		public class CJsonMockRecvParamSetUserAddress {
			/// <summary>
			/// An unsigned id that defaults to 0. This class does not check whether 0 names a real
			/// address.
			/// </summary>
			public uint address_id;
			
			public CJsonMockRecvParamSetUserAddress() {
				address_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the address change, holding just the result.
		/// </summary>
		public class CJsonMockSendParamSetUserAddressR {
			public int result;
			
			public CJsonMockSendParamSetUserAddressR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}

		////////////////////////////////////////
		// 中心キャラ設定
		////////////////////////////////////////
		public class CJsonMockRecvParamSetCenterChar {
			/// <summary>
			/// Unsigned character id, 0 by default. CJsonMockRecvParamActionChangePartner uses a
			/// field of the same name and type.
			/// </summary>
			public uint char_id;
			
			public CJsonMockRecvParamSetCenterChar() {
				char_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the centre-character change, result only.
		/// </summary>
		public class CJsonMockSendParamSetCenterCharR {
			public int result;
			
			public CJsonMockSendParamSetCenterCharR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレイヤー名重複チェック
		////////////////////////////////////////
		public class CJsonMockRecvParamCheckUserName {
			/// <summary>
			/// The same shape as CJsonMockRecvParamSetUserName, so one name string can be moved
			/// between the two requests field for field.
			/// </summary>
			public string user_name;
			
			public CJsonMockRecvParamCheckUserName() {
				user_name = String.Empty;
			}
		}
		
		/// <summary>
		/// The answer to the name check is carried only through result. There is no separate
		/// boolean, so "duplicate" and "available" must both be expressed as RESULT_CODE values.
		/// </summary>
		public class CJsonMockSendParamCheckUserNameR {
			public int result;
			
			public CJsonMockSendParamCheckUserNameR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// 通知 プレイヤーデータ
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyPlayerDataR {
			/// <summary>
			/// Allocated in the constructor, like user_data in CJsonMockSendParamNotifyUserDataR.
			/// </summary>
			public PlayerData player_data;
			
			public CJsonMockSendParamNotifyPlayerDataR() {
				player_data = new PlayerData();
			}
		}
		
		////////////////////////////////////////
		// ホーム入場
		////////////////////////////////////////
		// void
		
		public class CJsonMockRecvParamLoadHome {
		}
		
		/// <summary>
		/// Response to the home-load request, result only.
		/// </summary>
		public class CJsonMockSendParamLoadHomeR {
			public int result;
			
			public CJsonMockSendParamLoadHomeR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////
		// ログインボーナス受け取り処理
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetLoginBonus {
			/// <summary>
			/// Unsigned bonus id, 0 by default.
			/// </summary>
			public uint login_bonus_id;
			/// <summary>
			/// The request itself carries the list of items received. It starts empty, so a request
			/// for a bonus with no items is a valid state of this object.
			/// </summary>
			public GetItemData[] item_list;  /* ログインボーナスでもらったアイテム */

			public CJsonMockRecvParamGetLoginBonus() {
				login_bonus_id = 0;
				item_list = new GetItemData[0];
			}
		}
		
		/// <summary>
		/// Response to the login-bonus request, result only.
		/// </summary>
		public class CJsonMockSendParamGetLoginBonusR {
			public int result;
			
			public CJsonMockSendParamGetLoginBonusR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}

        ////////////////////////////////////////
		// プレゼント一覧取得
		////////////////////////////////////////
		public class CJsonMockRecvParamGetPresentList {
		}
		
		/// <summary>
		/// Response to the present-list request. The list itself is delivered by
		/// CJsonMockSendParamNotifyPresentListR.
		/// </summary>
		public class CJsonMockSendParamGetPresentListR {
			public int result;
			
			public CJsonMockSendParamGetPresentListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレゼントチェック
		////////////////////////////////////////
		public class CJsonMockRecvParamCheckPresent {
			/// <summary>
			/// ulong is 64-bit unsigned, covering 0 to 18446744073709551615. That is wider than the
			/// uint ids used for characters and decks in this file, so present ids must not be
			/// narrowed to uint.
			/// </summary>
			public ulong present_uniq_id;
			
			public CJsonMockRecvParamCheckPresent() {
				present_uniq_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the present check, result only.
		/// </summary>
		public class CJsonMockSendParamCheckPresentR {
			public int result;
			
			public CJsonMockSendParamCheckPresentR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレゼント受け取り
		////////////////////////////////////////
		public class CJsonMockRecvParamGetPresent {
			/// <summary>
			/// The same 64-bit id type as in CJsonMockRecvParamCheckPresent and
			/// CJsonMockRecvParamDeletePresent, so the value can move between these requests
			/// unchanged.
			/// </summary>
			public ulong present_uniq_id;
			
			public CJsonMockRecvParamGetPresent() {
				present_uniq_id = 0;
			}
		}
		
		/// <summary>
		/// Response to receiving one present, result only.
		/// </summary>
		public class CJsonMockSendParamGetPresentR {
			public int result;
			
			public CJsonMockSendParamGetPresentR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレゼント一括受け取り
		////////////////////////////////////////
		public class CJsonMockRecvParamGetPresentAll {
		}
		
		/// <summary>
		/// Response to receiving all presents at once. The matching request class has no fields, so
		/// nothing says which presents are meant.
		/// </summary>
		public class CJsonMockSendParamGetPresentAllR {
			public int result;
			
			public CJsonMockSendParamGetPresentAllR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレゼント削除
		////////////////////////////////////////
		public class CJsonMockRecvParamDeletePresent {
			/// <summary>
			/// A 64-bit present id, defaulting to 0.
			/// </summary>
			public ulong present_uniq_id;
			
			public CJsonMockRecvParamDeletePresent() {
				present_uniq_id = 0;
			}
		}
		
		/// <summary>
		/// Response to deleting one present.
		/// </summary>
		public class CJsonMockSendParamDeletePresentR {
			public int result;
			
			public CJsonMockSendParamDeletePresentR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// プレゼント一括削除
		////////////////////////////////////////
		public class CJsonMockRecvParamDeletePresentAll {
		}
		
		/// <summary>
		/// Response to deleting all presents, result only.
		/// </summary>
		public class CJsonMockSendParamDeletePresentAllR {
			public int result;
			
			public CJsonMockSendParamDeletePresentAllR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// ゲストアカウント招待コード入力報酬受け取り処理
		////////////////////////////////////////
		public class CJsonMockRecvParamGetInviteCodeReward {
		}
		
		/// <summary>
		/// Response to the invite-code reward request, which itself has no fields.
		/// </summary>
		public class CJsonMockSendParamGetInviteCodeRewardR {
			public int result;

			public CJsonMockSendParamGetInviteCodeRewardR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
	
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
	
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// ゲストアカウント招待入力情報取得処理
		////////////////////////////////////////
		public class CJsonMockRecvParamGetIsInvited {
		}
		
		/// <summary>
		/// One of the few responses with a field besides result. Both fields are set in the
		/// constructor.
		/// </summary>
		public class CJsonMockSendParamGetIsInvitedR {
			public int result;
			/// <summary>
			/// A byte, so the value is limited to 0–255. The code gives no meaning for particular
			/// numbers beyond the 0 default.
			/// </summary>
			public byte is_invited; /* 招待ステータス */

			public CJsonMockSendParamGetIsInvitedR() {
				result = (int)RESULT_CODE.SUCCESS;
				is_invited = 0;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
		// ゲストアカウント招待情報所取得処理
		////////////////////////////////////////
		public class CJsonMockRecvParamGetInviteCount {
		}
		
		public class CJsonMockSendParamGetInviteCountR {
			public int result;
			/// <summary>
			/// Unsigned count starting at 0. A uint cannot go negative and holds up to 4294967295.
			/// </summary>
			public uint invite_count; /* 招待数 */

			public CJsonMockSendParamGetInviteCountR() {
				result = (int)RESULT_CODE.SUCCESS;
				invite_count = 0;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
        ////////////////////////////////////////
		// シリアルコード報酬受け取り処理
		////////////////////////////////////////
		public class CJsonMockRecvParamGetSerialCodeReward {
			/// <summary>
			/// Starts as an empty string. No trimming or format check happens in this class.
			/// </summary>
			public string serial_code; /* シリアルコード */

			public CJsonMockRecvParamGetSerialCodeReward() {
				serial_code = string.Empty;
			}
		}
		
		/// <summary>
		/// Response to the serial-code reward request. Any reward items are in
		/// CJsonMockSendParamNotifySerialCodeRewardListR.
		/// </summary>
		public class CJsonMockSendParamGetSerialCodeRewardR {
			public int result;

			public CJsonMockSendParamGetSerialCodeRewardR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		//////////////////////////////////////////////////////////////
		// お知らせ取得
		//////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetNoticeData {
		}
	
		/// <summary>
		/// Response to the notice request, result only.
		/// </summary>
		public class CJsonMockSendParamGetNoticeDataR {
			public int result;
		
			public CJsonMockSendParamGetNoticeDataR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 お知らせ情報
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyNoticeDataR {
			/// <summary>
			/// A single notice object, allocated fresh for each instance.
			/// </summary>
			public NoticeData notice_data;
			
			public CJsonMockSendParamNotifyNoticeDataR() {
				notice_data = new NoticeData();
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 ログインボーナスリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyLoginBonusListR {
			/// <summary>
			/// Starts as a zero-length array. An empty list and an unset one look the same.
			/// </summary>
			public LoginBonusData[] login_bonus_list;
			
			public CJsonMockSendParamNotifyLoginBonusListR() {
				login_bonus_list = new LoginBonusData[0];
			}
		}
		
        //////////////////////////////////////////////////////////////
		// 通知 新着情報リスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyFeedListR {
			/// <summary>
			/// Plain strings with no structure imposed by this class.
			/// </summary>
			public string[] feed_list;
			
			public CJsonMockSendParamNotifyFeedListR() {
				feed_list = new string[0];
			}
		}
		
	    //////////////////////////////////////////////////////////////
		// 通知 プレゼントリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyPresentListR {
			/// <summary>
			/// Array of PresentData, starting empty.
			/// </summary>
			public PresentData[] present_list;
			
			public CJsonMockSendParamNotifyPresentListR() {
				present_list = new PresentData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 未受取プレゼントIDリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyNotGetPresentListR {
			/// <summary>
			/// Holds ids only, as 64-bit values matching present_uniq_id in the requests above.
			/// </summary>
			public ulong[] not_get_present_id_list;
			
			public CJsonMockSendParamNotifyNotGetPresentListR() {
				not_get_present_id_list = new ulong[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// シリアルコード報酬リスト通知
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifySerialCodeRewardListR {
			/// <summary>
			/// Empty by default. The same GetItemData element type is used for login-bonus and
			/// tutorial rewards.
			/// </summary>
			public GetItemData[] item_list;  /* 報酬アイテム */

			public CJsonMockSendParamNotifySerialCodeRewardListR() {
				item_list = new GetItemData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 「初めて」アクション時のチュートリアル状態遷移
		//////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionTutorialModify {
			/// <summary>
			/// Kept as an int and reached through the TUTORIAL_FLAG accessors below, the same way
			/// result is reached through RESULT_CODE.
			/// </summary>
			public int tutorial_flag;
			
			public CJsonMockRecvParamActionTutorialModify() {
				// Starts at 0, so getTutorialFlag on a fresh instance returns (TUTORIAL_FLAG)0,
				// whether or not that enum has a member named for 0.
				tutorial_flag = 0;
			}
			
			/// <summary>
			/// Stores the enum's underlying integer value.
			/// </summary>
			public void setTutorialFlag( TUTORIAL_FLAG _tutorial_flag ) {
				tutorial_flag = (int)_tutorial_flag;
			}
			
			/// <summary>
			/// Casts back without checking, so an undefined number comes back as an unnamed
			/// TUTORIAL_FLAG value rather than an error.
			/// </summary>
			public TUTORIAL_FLAG getTutorialFlag() {
				return (TUTORIAL_FLAG)tutorial_flag;
			}
		}
		
		/// <summary>
		/// Response to the tutorial change, result only.
		/// </summary>
		public class CJsonMockSendParamActionTutorialModifyR {
			public int result;
			
			public CJsonMockSendParamActionTutorialModifyR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		//////////////////////////////////////////////////////////////
		// チュートリアル報酬通知
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyTutorialRewardR {
			public uint after_fan_count;		// 増加後のファン数
			public GetItemData[] get_item_list;	// 獲得アイテムリスト
			
			/// <summary>
			/// Sets both fields so that neither starts null: the count is 0 and the item list is a
			/// zero-length array.
			/// </summary>
			public CJsonMockSendParamNotifyTutorialRewardR() {
				after_fan_count = 0;
				get_item_list = new GetItemData[0];
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// キャラクターリスト取得 
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetCharList {
		}
		
		/// <summary>
		/// Response to the character-list request. The list is carried by
		/// CJsonMockSendParamNotifyCharListR.
		/// </summary>
		public class CJsonMockSendParamGetCharListR {
			public int result;

			public CJsonMockSendParamGetCharListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// 相棒変更
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionChangePartner {
			/// <summary>
			/// Unsigned character id, 0 by default.
			/// </summary>
			public uint char_id;
			
			public CJsonMockRecvParamActionChangePartner() {
				char_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the partner change, result only.
		/// </summary>
		public class CJsonMockSendParamActionChangePartnerR {
			public int result;
			
			public CJsonMockSendParamActionChangePartnerR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
 		/////////////////////////////////////////////////////////////////////
		// グループデータ取得     
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetGroupData {
		}
		
		/// <summary>
		/// Response to the group-data request. The data arrives through
		/// CJsonMockSendParamNotifyGroupDataR.
		/// </summary>
		public class CJsonMockSendParamGetGroupDataR {
			public int result;
			
			public CJsonMockSendParamGetGroupDataR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}

		//////////////////////////////////////////////////////////////
		// 通知 キャラクターリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyCharListR {
			/// <summary>
			/// Array of CharacterData. CJsonMockSendParamNotifyCharDataR carries a single element
			/// of the same type.
			/// </summary>
			public CharacterData[] char_list;
			
			public CJsonMockSendParamNotifyCharListR() {
				char_list = new CharacterData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 キャラクターデータ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyCharDataR {
			public CharacterData char_data;
			
			public CJsonMockSendParamNotifyCharDataR() {
				// A new CharacterData for each instance, so no two notifications share one
				// character object by default.
				char_data = new CharacterData();
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 キャラクターのコメントリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyCharCommentListR {
			/// <summary>
			/// Starts as a zero-length array.
			/// </summary>
			public CharCommentData[] char_comment_list;
			
			public CJsonMockSendParamNotifyCharCommentListR() {
				char_comment_list = new CharCommentData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 グループデータ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyGroupDataR {
			public GroupData group_data;
			
			public CJsonMockSendParamNotifyGroupDataR() {
				// Allocated up front, like the other single-object notifications.
				group_data = new GroupData();
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// デッキリスト取得       
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetCostumeDeckList {
		}
		
		/// <summary>
		/// Response to the deck-list request. The decks themselves come through
		/// CJsonMockSendParamNotifyDeckListR.
		/// </summary>
		public class CJsonMockSendParamGetCostumeDeckListR {
			public int result;

			public CJsonMockSendParamGetCostumeDeckListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// デッキアクセサリー変更  
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamSetCostumeDeckAccent {
			/// <summary>
			/// Both ids are unsigned and default to 0.
			/// </summary>
			public uint deck_id;
			public uint accent_costume_id;
			
			public CJsonMockRecvParamSetCostumeDeckAccent() {
				deck_id = 0;
				accent_costume_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the accessory change, result only.
		/// </summary>
		public class CJsonMockSendParamSetCostumeDeckAccentR {
			public int result;

			public CJsonMockSendParamSetCostumeDeckAccentR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// デッキ変更   
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamSetCostumeDeckCostume {
			/// <summary>
			/// The request carries two parallel arrays. This class does not require them to be the
			/// same length or related to each other.
			/// </summary>
			public DeckCostumeData[]  deck_costume_list;
			public DeckAccentData[]   deck_accent_list;
			
			public CJsonMockRecvParamSetCostumeDeckCostume() {
				// new DeckCostumeData[0]{} with an empty initializer produces the same zero-length
				// array as new DeckCostumeData[0].
				deck_costume_list = new DeckCostumeData[0]{};
				deck_accent_list = new DeckAccentData[0]{};
			}
		}
		
		/// <summary>
		/// Response to the deck change, result only.
		/// </summary>
		public class CJsonMockSendParamSetCostumeDeckCostumeR {
			public int result;

			public CJsonMockSendParamSetCostumeDeckCostumeR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}
			
			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// デッキユニット変更    
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamSetCostumeDeckUnit {
			/// <summary>
			/// Array of unit entries, starting empty.
			/// </summary>
			public DeckUnitData[]        deck_unit_list;
			
			public CJsonMockRecvParamSetCostumeDeckUnit() {
				deck_unit_list = new DeckUnitData[0];
			}
		}
		
		/// <summary>
		/// Response to the unit change.
		/// </summary>
		public class CJsonMockSendParamSetCostumeDeckUnitR {
			public int result;

			public CJsonMockSendParamSetCostumeDeckUnitR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// メインデッキ変更
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamSetMainDeck {
			/// <summary>
			/// Unsigned deck id, 0 by default.
			/// </summary>
			public uint deck_id;
			
			public CJsonMockRecvParamSetMainDeck() {
				deck_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the main-deck change, result only.
		/// </summary>
		public class CJsonMockSendParamSetMainDeckR {
			public int result;

			public CJsonMockSendParamSetMainDeckR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// グループ名変更  
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamSetGroupName {
			/// <summary>
			/// The field is just name here, while the player requests use user_name.
			/// </summary>
			public string name;
			
			public CJsonMockRecvParamSetGroupName() {
				name = String.Empty;
			}
		}
		
		/// <summary>
		/// Response to the group-name change.
		/// </summary>
		public class CJsonMockSendParamSetGroupNameR {
			public int result;

			public CJsonMockSendParamSetGroupNameR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}

		////////////////////////////////////////
		// コスチュームリスト取得
		////////////////////////////////////////
		
		public class CJsonMockRecvParamGetCostumeList {
		}
		
		/// <summary>
		/// Response to the costume-list request. The list itself is in
		/// CJsonMockSendParamNotifyCostumeListR.
		/// </summary>
		public class CJsonMockSendParamGetCostumeListR {
			public int result;
			
			public CJsonMockSendParamGetCostumeListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// コスチューム強化ライブ履歴取得
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetCostumeRecordList {		
		}
		
		/// <summary>
		/// Unlike most Send...R classes, this response carries data along with result.
		/// </summary>
		public class CJsonMockSendParamGetCostumeRecordListR {
			public int result;
			/// <summary>
			/// Starts empty, so a successful response with no records has a zero-length array
			/// rather than null.
			/// </summary>
			public CostumeRecordData[]   costume_record_list;
			
			public CJsonMockSendParamGetCostumeRecordListR() {
				result = (int)RESULT_CODE.SUCCESS;
				costume_record_list = new CostumeRecordData[0];
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// コスチューム強化実行
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionCostumeEnhancement {
			/// <summary>
			/// The single costume being acted on. The two list fields below can name several items
			/// at once.
			/// </summary>
			public uint src_costume_uniq_id;
			/// <summary>
			/// Unsigned costume ids. The array starts empty, and duplicate ids are not filtered by
			/// this class.
			/// </summary>
			public uint[] dst_costume_uniq_id_list;
			/// <summary>
			/// Picture ids kept in their own array, separate from the costume ids.
			/// </summary>
			public uint[] dst_picture_uniq_id_list;
			/// <summary>
			/// after_money, after_exp and after_burst_skill_level are values carried in the request
			/// itself. Nothing in this class derives them from the other fields.
			/// </summary>
			public uint after_money;
			public uint after_exp;
			public uint after_burst_skill_level;
			
			public CJsonMockRecvParamActionCostumeEnhancement() {
				src_costume_uniq_id = 0;
				dst_costume_uniq_id_list = new uint[0];
				dst_picture_uniq_id_list = new uint[0];
				after_money = 0;
				after_exp = 0;
				after_burst_skill_level = 0;
			}
		}
		
		/// <summary>
		/// Response carrying two extra byte fields besides result.
		/// </summary>
		public class CJsonMockSendParamActionCostumeEnhancementR {
			public int result;
			/// <summary>
			/// A byte flag that defaults to 0. No other value is defined in this class.
			/// </summary>
			public byte is_big_success;
			/// <summary>
			/// A byte here, so the value it carries ranges from 0 to 255. The request's field of
			/// the same name is a uint.
			/// </summary>
			public byte after_burst_skill_level;

			public CJsonMockSendParamActionCostumeEnhancementR() {
				result = (int)RESULT_CODE.SUCCESS;
				is_big_success = 0;
				after_burst_skill_level = 0;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// コスチューム進化実行
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionCostumeEvolution {
			/// <summary>
			/// The costume id and the money value both default to 0.
			/// </summary>
			public uint src_costume_uniq_id;
			public uint after_money;
			
			public CJsonMockRecvParamActionCostumeEvolution() {
				src_costume_uniq_id = 0;
				after_money = 0;
			}
		}
		
		/// <summary>
		/// Response to the costume evolution, result only.
		/// </summary>
		public class CJsonMockSendParamActionCostumeEvolutionR {
			public int result;

			public CJsonMockSendParamActionCostumeEvolutionR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// コスチュームお気に入り設定・解除操作
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionCostumeFavorite {
			/// <summary>
			/// Two arrays in one request. Both start empty, and a caller may fill either one or
			/// both.
			/// </summary>
			public uint[] favorite_costume_uniq_id_list;
			/// <summary>
			/// This class does not stop an id from appearing in both lists at once.
			/// </summary>
			public uint[] unfavorite_costume_uniq_id_list;

			public CJsonMockRecvParamActionCostumeFavorite() {
				favorite_costume_uniq_id_list = new uint[0];
				unfavorite_costume_uniq_id_list = new uint[0];
			}
		}
		
		/// <summary>
		/// Response to the favourite change.
		/// </summary>
		public class CJsonMockSendParamActionCostumeFavoriteR {
			public int result;

			public CJsonMockSendParamActionCostumeFavoriteR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// コスチューム売却実行処理
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionSellCostume {
			/// <summary>
			/// The money value carried with the sale request, defaulting to 0.
			/// </summary>
			public uint after_money;
			/// <summary>
			/// The costumes to sell, as unsigned ids. It starts empty.
			/// </summary>
			public uint[] costume_uniq_id_list;
			
			public CJsonMockRecvParamActionSellCostume() {
				after_money = 0;
				costume_uniq_id_list = new uint[0];
			}
		}
		
		/// <summary>
		/// Response to the costume sale, result only.
		/// </summary>
		public class CJsonMockSendParamActionSellCostumeR {
			public int result;

			public CJsonMockSendParamActionSellCostumeR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// ピクチャー強化実行
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionPictureEnhancement {
			/// <summary>
			/// The picture being enhanced. The list below holds the other picture ids involved.
			/// </summary>
			public uint src_picture_uniq_id;
			public uint[] dst_picture_uniq_id_list;
			public uint after_money;
			/// <summary>
			/// A uint here, while the response's after_skill_level is a byte limited to 0–255.
			/// </summary>
			public uint after_skill_level;

			public CJsonMockRecvParamActionPictureEnhancement() {
				src_picture_uniq_id = 0;
				dst_picture_uniq_id_list = new uint[0];
				after_money = 0;
				after_skill_level = 0;
			}
		}
		
		/// <summary>
		/// This response has the same shape as CJsonMockSendParamActionCostumeEnhancementR, with a
		/// skill level in place of the burst skill level.
		/// </summary>
		public class CJsonMockSendParamActionPictureEnhancementR {
			public int result;
			public byte is_big_success;
			public byte after_skill_level;

			public CJsonMockSendParamActionPictureEnhancementR() {
				result = (int)RESULT_CODE.SUCCESS;
				is_big_success = 0;
				after_skill_level = 0;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// ピクチャー進化実行
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionPictureEvolution {
			/// <summary>
			/// Unsigned picture id, 0 by default.
			/// </summary>
			public uint src_picture_uniq_id;
			
			public CJsonMockRecvParamActionPictureEvolution() {
				src_picture_uniq_id = 0;
			}
		}
		
		/// <summary>
		/// Response to the picture evolution.
		/// </summary>
		public class CJsonMockSendParamActionPictureEvolutionR {
			public int result;

			public CJsonMockSendParamActionPictureEvolutionR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// ピクチャーお気に入り設定・解除操作
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionPictureFavorite {
			/// <summary>
			/// Mirrors CJsonMockRecvParamActionCostumeFavorite field for field, using picture ids
			/// instead of costume ids.
			/// </summary>
			public uint[] favorite_picture_uniq_id_list;
			public uint[] unfavorite_picture_uniq_id_list;

			public CJsonMockRecvParamActionPictureFavorite() {
				favorite_picture_uniq_id_list = new uint[0];
				unfavorite_picture_uniq_id_list = new uint[0];
			}
		}
		
		/// <summary>
		/// Response to the picture favourite change.
		/// </summary>
		public class CJsonMockSendParamActionPictureFavoriteR {
			public int result;

			public CJsonMockSendParamActionPictureFavoriteR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// ピクチャー売却実行処理
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionSellPicture {
			/// <summary>
			/// Unlike the costume sale request, this one carries no money value, only the ids.
			/// </summary>
			public uint[] picture_uniq_id_list;

			public CJsonMockRecvParamActionSellPicture() {
				picture_uniq_id_list = new uint[0];
			}
		}
		
		/// <summary>
		/// Response to the picture sale, result only.
		/// </summary>
		public class CJsonMockSendParamActionSellPictureR {
			public int result;

			public CJsonMockSendParamActionSellPictureR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// ピクチャーデッキ設定処理
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionSetPictureDeck {
			/// <summary>
			/// The same PictureDeckData element type as the picture-deck notification, so one list
			/// can be sent and received in the same shape.
			/// </summary>
			public PictureDeckData[]	picture_deck_list;
			
			public CJsonMockRecvParamActionSetPictureDeck() {
				picture_deck_list = new PictureDeckData[0];
			}
		}
		
		/// <summary>
		/// Response to setting picture decks.
		/// </summary>
		public class CJsonMockSendParamActionSetPictureDeckR {
			public int result;

			public CJsonMockSendParamActionSetPictureDeckR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 デッキリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyDeckListR {
			/// <summary>
			/// Array of DeckData, starting empty.
			/// </summary>
			public DeckData[] deck_list;
			
			public CJsonMockSendParamNotifyDeckListR() {
				deck_list = new DeckData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 デッキデータ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyDeckDataR {
			public DeckData deck_data;
			
			public CJsonMockSendParamNotifyDeckDataR() {
				// A new DeckData for each instance.
				deck_data = new DeckData();
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 コスチュームリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyCostumeListR {
			/// <summary>
			/// Array of CostumeData. The single-item form is in
			/// CJsonMockSendParamNotifyCostumeDataR.
			/// </summary>
			public CostumeData[] costume_list;
			
			public CJsonMockSendParamNotifyCostumeListR() {
				costume_list = new CostumeData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 コスチュームデータ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyCostumeDataR {
			public CostumeData costume_data;
			
			public CJsonMockSendParamNotifyCostumeDataR() {
				// Allocated fresh so that it never starts out null.
				costume_data = new CostumeData();
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 ピクチャーリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyPictureListR {
			public PictureData[] picture_list;
			
			public CJsonMockSendParamNotifyPictureListR() {
				// Starts as a zero-length array.
				picture_list = new PictureData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 ピクチャーデータ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyPictureDataR {
			public PictureData picture_data;
			
			public CJsonMockSendParamNotifyPictureDataR() {
				// A new PictureData for each instance.
				picture_data = new PictureData();
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 ピクチャーデッキリスト
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyPictureDeckListR {
			public PictureDeckData[] picture_deck_list;
			
			public CJsonMockSendParamNotifyPictureDeckListR() {
				// Starts empty.
				picture_deck_list = new PictureDeckData[0];
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// スケジュール情報取得
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamGetScheduleList {
		}
		
		/// <summary>
		/// Response to the schedule request, result only.
		/// </summary>
		public class CJsonMockSendParamGetScheduleListR {
			public int result;
			
			public CJsonMockSendParamGetScheduleListR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// スケジュール情報通知
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyScheduleListR {
			public ScheduleData[] schedule_data_list;
			
			public CJsonMockSendParamNotifyScheduleListR() {
				// Empty by default.
				schedule_data_list = new ScheduleData[0];
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// 仕事情報通知
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyWorkListR {
			public WorkData[] work_list;
			
			public CJsonMockSendParamNotifyWorkListR() {
				// Array of WorkData, starting empty.
				work_list = new WorkData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// ストーリー情報通知 
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyStoryListR {
			public StoryData[] story_list;
			
			public CJsonMockSendParamNotifyStoryListR() {
				// Array of StoryData, starting empty.
				story_list = new StoryData[0];
			}
		}
		
		//////////////////////////////////////////////////////////////
		// 通知 大型解放所持フラグ
		//////////////////////////////////////////////////////////////
		public class CJsonMockSendParamNotifyLargeLiveR {
			/// <summary>
			/// A byte, not a bool, defaulting to 0. Code reading it should compare numbers rather
			/// than assume only 0 and 1 occur.
			/// </summary>
			public byte is_open_large_live;
			
			public CJsonMockSendParamNotifyLargeLiveR() {
				is_open_large_live = 0;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// スケジュールを組む(1週間分,7days)
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionSetSchedules {
			/// <summary>
			/// The schedule entries for the request. The heading speaks of seven days, but the
			/// array length is not checked here.
			/// </summary>
			public SetScheduleData[] schedule_list;
			
			public CJsonMockRecvParamActionSetSchedules() {
				schedule_list = new SetScheduleData[0];
			}
		}
		
		/// <summary>
		/// Response to setting schedules, result only.
		/// </summary>
		public class CJsonMockSendParamActionSetSchedulesR {
			public int result;
			
			public CJsonMockSendParamActionSetSchedulesR() {
				result = (int)RESULT_CODE.SUCCESS;
			}

			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// スケジュールを消化する(1件ずつ)
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionDoSchedule {
			/// <summary>
			/// A byte, so slot numbers range from 0 to 255.
			/// </summary>
			public byte slot_id;
			public uint work_id;
			/// <summary>
			/// after_money and after_energy are carried by the request itself, defaulting to 0.
			/// </summary>
			public uint after_money;
			public uint after_energy;
			
			public CJsonMockRecvParamActionDoSchedule() {
				slot_id = 0;
				work_id = 0;
				after_money = 0;
				after_energy = 0;
			}
		}
		
		/// <summary>
		/// Response to carrying out one schedule slot.
		/// </summary>
		public class CJsonMockSendParamActionDoScheduleR {
			public int result;
			
			public CJsonMockSendParamActionDoScheduleR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		/////////////////////////////////////////////////////////////////////
		// 仕事終了
		/////////////////////////////////////////////////////////////////////
		public class CJsonMockRecvParamActionEndWork {
			/// <summary>
			/// combo and score are unsigned and default to 0. This class does not tie score to the
			/// sum of score_list.
			/// </summary>
			public uint combo;
			public uint score;
			public ScoreData[] score_list;							// スコア内訳
			public int work_result_type;							// 仕事結果
			
			public CJsonMockRecvParamActionEndWork() {
				combo = 0;
				score = 0;
				score_list = new ScoreData[0];
				// Starts at 0, so getWorkResultType on a fresh instance returns
				// (WORK_RESULT_TYPE)0.
				work_result_type = 0;
			}
			
			/// <summary>
			/// Stores the enum's underlying integer in work_result_type.
			/// </summary>
			public void setWorkResultType( WORK_RESULT_TYPE _work_result_type ) {
				work_result_type = (int)_work_result_type;
			}
			
			/// <summary>
			/// Casts without checking, so an undefined number comes back as an unnamed
			/// WORK_RESULT_TYPE value.
			/// </summary>
			public WORK_RESULT_TYPE getWorkResultType() {
				return (WORK_RESULT_TYPE)work_result_type;
			}
		}
		
		/// <summary>
		/// Response to ending the work, result only.
		/// </summary>
		public class CJsonMockSendParamActionEndWorkR {
			public int result;
			
			public CJsonMockSendParamActionEndWorkR() {
				result = (int)RESULT_CODE.SUCCESS;
			}
			
			public void setResult( RESULT_CODE _result ) {
				result = (int)_result;
			}

			public RESULT_CODE getResult() {
				return (RESULT_CODE)result;
			}
		}
		
		////////////////////////////////////////
	    // 通知 仕事初回報酬
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyWorkFirstRewardR {
			/// <summary>
			/// A single item object rather than an array, allocated in the constructor.
			/// </summary>
			public GetItemData first_reward;
			
			public CJsonMockSendParamNotifyWorkFirstRewardR() {
				first_reward = new GetItemData();
			}
		}
		
		////////////////////////////////////////
	    // 通知 仕事報酬（ファン増加数、直近のファン数）
		////////////////////////////////////////
		public class CJsonMockSendParamNotifyWorkRewardR {
			/// <summary>
			/// The list form of the same GetItemData type, starting empty.
			/// </summary>
			public GetItemData[] work_reward_list;
			
			public CJsonMockSendParamNotifyWorkRewardR() {
				work_reward_list = new GetItemData[0];
			}
		}
		
		////////////////////////////////////////
	    // 通知 スキルレッスン報酬
		////////////////////////////////////////
		public partial class CJsonMockSendParamNotifyLessonParamRewardR {
			/// <summary>
			/// No constructor in this declaration assigns lesson_param_data, unlike the other
			/// Notify classes. It keeps its type's default unless it is set elsewhere, so check it
			/// before use.
			/// </summary>
			public LessonParamData lesson_param_data;
		}
	}
}
