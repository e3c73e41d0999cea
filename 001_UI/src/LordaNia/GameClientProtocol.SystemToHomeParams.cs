/*
 * Defines the payload classes exchanged with the server for each protocol command. These cover
 * requests such as ping, login, profile edits and present handling, plus messages pushed from the
 * server. A request is a private send class whose public fields form its body. A reply or
 * notification usually comes as two parallel classes: a bare one whose fields have no
 * initializers, and a fuller one that sets every field in its constructor, prints itself through
 * CJSONDataManager.ToJson and, when it has an int result, converts that result to and from
 * RESULT_CODE. The classes share no state and need no call order; each instance stands alone.
 */
using SydeRel;

namespace LordaNia
{
    /// @addtogroup talvorix_scm_group_client
    /// @{
    /**
     * @class	GameClientProtocol
     * @brief	nwgバージョン：1.5.1現行メソッド
     * @details メソッドやメッセージはクライアントとサーバ間でのみ使われます<br>
     */
    /// @cond
    public static partial class GameClientProtocol
    {
		#region protocol_code

		   #region define

				// 受信パラメータエラー通知
				public sealed partial class JsonRecvParamErrorNotify
				{
					/// <summary>
					/// Builds its text in three chained steps. CJSONDataManager.ToJson serializes
					/// this instance, then Unescape and ToShiftJis run on that text, in that order.
					/// Every ToString in this file uses the same chain, so a change to the output
					/// format has to be made in each of them.
					/// </summary>
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					/// <summary>
					/// setResult stores the enum's underlying value as an int, and getResult casts
					/// that int straight back with no range check. A stored number that no
					/// RESULT_CODE member names still comes back as a RESULT_CODE, but it equals no
					/// named member. Callers should compare against specific members rather than
					/// assume the value is one of them.
					/// </summary>
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
		
				// 未定義コマンド送信
				public sealed class RecvParamUndefinedNotify
				{
					/// <summary>
					/// This class has no constructor, so result starts at the C# default of 0, the
					/// same value the Json variant below assigns explicitly.
					/// </summary>
					public int result;
				}		
				
				// 未定義コマンド送信
				public sealed class JsonRecvParamUndefinedNotify
				{
					public int result;
			
					public JsonRecvParamUndefinedNotify()
					{
						// The explicit 0 matches the int default; until something writes result,
						// getResult returns (RESULT_CODE)0.
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}		
				
				// ping
				// 送信
				private sealed class CJsonSendParamPing
				{
				}
				
				// ping
				// 受信
				public sealed class RecvParamPingR
				{
					public int result;
					/// <summary>
					/// This bare reply class has no constructor, so server_utc stays null until it
					/// is assigned. Code reading this class must allow for null, unlike the Json
					/// variant.
					/// </summary>
					public string server_utc;
				}
				
				// ping
				// 受信
				public sealed class JsonRecvParamPingR
				{
					public int result;
					public string server_utc;
			
					public JsonRecvParamPingR()
					{
						result = 0;
						// string.Empty rather than null, so code that reads server_utc from an
						// unfilled reply gets a zero-length string and can call string members on
						// it without a null check.
						server_utc = string.Empty;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					/// <summary>
					/// Round trip: setResult(v) followed by getResult() gives back v for any
					/// RESULT_CODE whose value fits in an int, because the cast to int and back
					/// preserves it.
					/// </summary>
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
		
				// 送信
				private sealed class CJsonSendParamDevClientError
				{
					/// <summary>
					/// The only body field of this request. The class is private, so only members
					/// of GameClientProtocol can create and fill it, and emsg is null unless set.
					/// </summary>
					public string emsg;
				}
				
				// 受信
				public sealed class RecvParamDevClientErrorR
				{
					public int result;
				}
				
				// 受信
				public sealed class JsonRecvParamDevClientErrorR
				{
					public int result;
			
					public JsonRecvParamDevClientErrorR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// バージョン取得
				// 送信
				private sealed class CJsonSendParamGetVersion
				{
				}
				
				// バージョン取得
				// 受信
				public sealed class RecvParamGetVersionR
				{
					/// <summary>
					/// This reply has no result field, so callers have no result code to check and
					/// read its data fields directly.
					/// </summary>
					public string android_version;
					public string ios_version;
					public string android_url; //グーグルプレイストアURL
					public string ios_url; //アップルストアURL
					/// <summary>
					/// res_version, sound_version and function_flag are all uint, so each ranges
					/// from 0 to 4294967295 and cannot hold a negative value.
					/// </summary>
					public uint res_version;
					public uint sound_version;
					public uint function_flag;
				}

				// バージョン取得
				// 受信
				public sealed class JsonRecvParamGetVersionR
				{
					/// <summary>
					/// Field for field the same as RecvParamGetVersionR; this class differs only by
					/// the constructor and ToString below.
					/// </summary>
					public string android_version;
					public string ios_version;
					public string android_url; //グーグルプレイストアURL
					public string ios_url; //アップルストアURL	
					public uint res_version;
					public uint sound_version;
					public uint function_flag;
				
					/// <summary>
					/// Every string starts as string.Empty and every number as 0. An unfilled reply
					/// therefore reads as empty version strings and URLs, with 0 in res_version,
					/// sound_version and function_flag, rather than as nulls.
					/// </summary>
					public JsonRecvParamGetVersionR()
					{
						android_version = string.Empty;
						ios_version = string.Empty;
						android_url = string.Empty;
						ios_url = string.Empty;
						res_version = 0;
						sound_version = 0;
						function_flag = 0;
					}
					/// <summary>
					/// Only ToString is defined here, because without a result field there is
					/// nothing for setResult or getResult to convert.
					/// </summary>
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}				
				
				// セッション作成
				// 送信
				private sealed class CJsonSendParamSessionCreate
				{
				}
				
				// セッション作成
				// 受信
				public sealed class RecvParamSessionCreateR
				{
					/// <summary>
					/// A bare reply holding only the result code. It has no conversion methods, so
					/// a consumer of this class reads result as a plain int, not as RESULT_CODE.
					/// </summary>
					public int result;
				}
				
				// セッション作成
				// 受信
				public sealed class JsonRecvParamSessionCreateR
				{
					public int result;
			
					public JsonRecvParamSessionCreateR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// ユーザー作成
				// 送信
				private sealed class CJsonSendParamUserCreate
				{
					/// <summary>
					/// This request class has no constructor, so auth is null until the caller
					/// assigns it.
					/// </summary>
					public JsonAuthentication auth; //003 認証データ
		
				}
				
				// ユーザー作成
				// 受信
				public sealed class RecvParamUserCreateR
				{
					public int result;
				}
				
				// ユーザー作成
				// 受信
				public sealed class JsonRecvParamUserCreateR
				{
					public int result;
			
					public JsonRecvParamUserCreateR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// ログイン
				// 送信
				private sealed class CJsonSendParamLogin
				{
					/// <summary>
					/// The same JsonLogin type is the body of the login, debug-login and
					/// login-check requests, so one filled JsonLogin instance can be assigned to
					/// any of the three.
					/// </summary>
					public JsonLogin login;
				}
				
				// ログイン
				// 受信
				public sealed class RecvParamLoginR
				{
					public int result;
				}
				
				// ログイン
				// 受信
				public sealed class JsonRecvParamLoginR
				{
					public int result;
			
					public JsonRecvParamLoginR()
					{
						result = 0;						
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// デバッグログイン
				// 送信
				private sealed class CJsonSendParamDebugLogin
				{
					public JsonLogin login;
				}
				
				// デバッグログイン
				// 受信
				public sealed class RecvParamDebugLoginR
				{
					public int result;
				}
				
				// デバッグログイン
				// 受信
				public sealed class JsonRecvParamDebugLoginR
				{
					public int result;
			
					public JsonRecvParamDebugLoginR()
					{
						result = 0;						
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// ログインチェック
				// 送信
				private sealed class CJsonSendParamLoginCheck
				{
					public JsonLogin login;
				}
				
				// ログインチェック
				// 受信
				public sealed class RecvParamLoginCheckR
				{
					public int result;				
				}
				
				// ログインチェック
				// 受信
				public sealed class JsonRecvParamLoginCheckR
				{
					public int result;
			
					public JsonRecvParamLoginCheckR()
					{
						result = 0;						
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// 招待コード取得
				// 送信
				private sealed class CJsonSendParamGetInviteCode
				{
				}
				
				// 招待コード取得
				// 受信
				public sealed class RecvParamGetInviteCodeR
				{
					public int result;				
				}
				
				// 招待コード取得
				// 受信
				public sealed class JsonRecvParamGetInviteCodeR
				{
					public int result;
			
					public JsonRecvParamGetInviteCodeR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// デバイス情報送信
				// 送信
				private sealed class CJsonSendParamDeviceInfo
				{
					/// <summary>
					/// device_type is unsigned and device is text; unless set, they stay at their
					/// defaults of 0 and null.
					/// </summary>
					public uint device_type; //端末タイプ
					public string device; //端末名
				}
				
				// デバイス情報送信
				// 受信
				public sealed class RecvParamDeviceInfoR
				{
					public int result;
				}
				
				// デバイス情報送信
				// 受信
				public sealed class JsonRecvParamDeviceInfoR
				{
					public int result;
			
					public JsonRecvParamDeviceInfoR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// 連携リスト取得
				// 送信
				private sealed class CJsonSendParamGetLinkList
				{
				}
				
				// 連携リスト取得
				// 受信
				public sealed class RecvParamGetLinkListR
				{
					public int result;
				}
				
				// 連携リスト取得
				// 受信
				public sealed class JsonRecvParamGetLinkListR
				{
					public int result;
			
					public JsonRecvParamGetLinkListR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}

			    // ユーザーデータ通知
				// 受信
				public sealed class RecvParamNotifyUserDataR
				{
					/// <summary>
					/// The bare reply holds this data as JsonUserData, while the Json variant below
					/// holds a UserData under the same field name. The field types differ, so the
					/// two classes are not interchangeable.
					/// </summary>
					public JsonUserData user_data;
				}

				// ユーザーデータ通知
				// 受信
				public sealed class JsonRecvParamNotifyUserDataR
				{
					public UserData user_data;

					public JsonRecvParamNotifyUserDataR()
					{
						// A fresh UserData is created so that user_data is not null right after
						// construction; its contents are whatever UserData's own constructor sets.
						user_data = new UserData();
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}		
		
				// 招待コード通知
				// 受信
				public sealed class RecvParamNotifyInviteCodeR
				{
					public string invite_code;
				}
				
				// 招待コード通知
				// 受信
				public sealed class JsonRecvParamNotifyInviteCodeR
				{
					public string invite_code;
			
					public JsonRecvParamNotifyInviteCodeR()
					{
						invite_code = string.Empty;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}				
				
				// 連携リスト通知
				// 受信
				public sealed class RecvParamNotifyLinkListR
				{
					/// <summary>
					/// Null until assigned, since this bare class has no constructor; the Json
					/// variant instead starts with an empty array.
					/// </summary>
					public JsonLinkData[] link_list;
				}
		
				// 連携リスト通知
				// 受信
				public sealed class JsonRecvParamNotifyLinkListR
				{
					/// <summary>
					/// Elements here are LinkData, while the bare class above holds JsonLinkData
					/// elements.
					/// </summary>
					public LinkData[] link_list;
					
					public JsonRecvParamNotifyLinkListR()
					{
						// A zero-length array rather than null, so a foreach over link_list on an
						// unfilled notification runs zero times and Length reads 0.
						link_list = new LinkData[0];
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}
				
				// 機能停止情報通知
				// 受信
				public sealed class RecvParamNotifyFunctionFlagR
				{
					/// <summary>
					/// work_flag is a signed int here, while the version reply carries
					/// function_flag as a uint. Because the types differ, moving a value between
					/// them needs an explicit cast.
					/// </summary>
					public int work_flag;
				}
				
				// 機能停止情報通知
				// 受信
				public sealed class JsonRecvParamNotifyFunctionFlagR
				{
					public int work_flag;					
			
					public JsonRecvParamNotifyFunctionFlagR()
					{
						work_flag = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}
				
				// プレイヤーデータ取得
				// 送信
				private sealed class CJsonSendParamGetPlayerData
				{
				}
				
				// プレイヤーデータ取得
				// 受信
				public sealed class RecvParamGetPlayerDataR
				{
					public int result;
				}
				
				// プレイヤーデータ取得
				// 受信
				public sealed class JsonRecvParamGetPlayerDataR
				{
					public int result;
			
					public JsonRecvParamGetPlayerDataR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// プレイヤー名前変更
				// 送信
				private sealed class CJsonSendParamSetUserName
				{
					/// <summary>
					/// user_name here and user_name in the name-check request share the same field
					/// name and type, so the same string can fill either body.
					/// </summary>
					public string user_name; //ユーザー名
				}
				
				// プレイヤー名前変更
				// 受信
				public sealed class RecvParamSetUserNameR
				{
					public int result;
				}
				
				// プレイヤー名前変更
				// 受信
				public sealed class JsonRecvParamSetUserNameR
				{
					public int result;
			
					public JsonRecvParamSetUserNameR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// プレイヤー挨拶文変更
				// 送信
				private sealed class CJsonSendParamSetUserComment
				{
					public string user_comment; //挨拶文
				}
				
				// プレイヤー挨拶文変更
				// 受信
				public sealed class RecvParamSetUserCommentR
				{
					public int result;
				}
				
				// プレイヤー挨拶文変更
				// 受信
				public sealed class JsonRecvParamSetUserCommentR
				{
					public int result;
			
					public JsonRecvParamSetUserCommentR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				

				// プレイヤー出身地変更
				// 送信
				private sealed class CJsonSendParamSetUserAddress
				{
					/// <summary>
					/// address_id here and char_id in the next request are both uint ids, and each
					/// is 0 if left unset.
					/// </summary>
					public uint address_id;
				}
				
				// プレイヤー出身地変更
				// 受信
				public sealed class RecvParamSetUserAddressR
				{
					public int result;
				}
				
				// プレイヤー出身地変更
				// 受信
				public sealed class JsonRecvParamSetUserAddressR
				{
					public int result;
			
					public JsonRecvParamSetUserAddressR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				

				// プレイヤー中心キャラ変更
				// 送信
				private sealed class CJsonSendParamSetCenterChar
				{
					public uint char_id; //中心キャラID
				}
				
				// プレイヤー中心キャラ変更
				// 受信
				public sealed class RecvParamSetCenterCharR
				{
					public int result;
				}
				
				// プレイヤー中心キャラ変更
				// 受信
				public sealed class JsonRecvParamSetCenterCharR
				{
					public int result;
			
					public JsonRecvParamSetCenterCharR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}

				// プレイヤー名前チェック
				// 送信
				private sealed class CJsonSendParamCheckUserName
				{
					public string user_name; //ユーザー名
				}
				
				// プレイヤー名前チェック
				// 受信
				public sealed class RecvParamCheckUserNameR
				{
					public int result;
				}
				
				// プレイヤー名前チェック
				// 受信
				public sealed class JsonRecvParamCheckUserNameR
				{
					public int result;
			
					public JsonRecvParamCheckUserNameR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// プレイヤーデータ通知
				// 受信
				public sealed class RecvParamNotifyPlayerDataR
				{
					/// <summary>
					/// As with the user-data notification, the bare class uses JsonPlayerData and
					/// the Json variant uses PlayerData for the same field name.
					/// </summary>
					public JsonPlayerData player_data;
				}
		
				// プレイヤーデータ通知
				// 受信
				public sealed class JsonRecvParamNotifyPlayerDataR
				{
					public PlayerData player_data;
					
					public JsonRecvParamNotifyPlayerDataR()
					{
						// Created in the constructor so that player_data is not null from the
						// start.
						player_data = new PlayerData();
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}
				
				// ホームデータ読み込み
				// 送信
				private sealed class CJsonSendParamLoadHome
				{
				}
				
				// ホームデータ読み込み
				// 受信
				public sealed class RecvParamLoadHomeR
				{
					public int result;
				}
				
				// ホームデータ読み込み
				// 受信
				public sealed class JsonRecvParamLoadHomeR
				{
					public int result;
			
					public JsonRecvParamLoadHomeR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}

				// ログインボーナス受取
				// 送信
				private sealed class CJsonSendParamGetLoginBonus
				{
					/// <summary>
					/// login_bonus_id is a uint. item_list has no initializer, so it is null rather
					/// than an empty array until the caller assigns one.
					/// </summary>
					public uint login_bonus_id; //プレゼント固有ID
					public JsonGetItemData[] item_list; //受取アイテムリスト
				}
				
				// ログインボーナス受取
				// 受信
				public sealed class RecvParamGetLoginBonusR
				{
					public int result;
				}
				
				// ログインボーナス受取
				// 受信
				public sealed class JsonRecvParamGetLoginBonusR
				{
					public int result;
			
					public JsonRecvParamGetLoginBonusR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}		

				// プレゼントリスト取得
				// 送信
				private sealed class CJsonSendParamGetPresentList
				{
				}
				
				// プレゼントリスト取得
				// 受信
				public sealed class RecvParamGetPresentListR
				{
					public int result;
				}
				
				// プレゼントリスト取得
				// 受信
				public sealed class JsonRecvParamGetPresentListR
				{
					public int result;
			
					public JsonRecvParamGetPresentListR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// プレゼント存在チェック
				// 送信
				private sealed class CJsonSendParamCheckPresent
				{
					/// <summary>
					/// The id travels as a string, so every digit of a value up to 2^63 − 1
					/// (9223372036854775807) is kept as written, with no numeric parsing on this
					/// side. The same string id is the body of the check, receive and delete
					/// present requests.
					/// </summary>
					public string present_uniq_id; //現バージョンのため、固定でuint64_t(2^63)未満
				}
				
				// プレゼント存在チェック
				// 受信
				public sealed class RecvParamCheckPresentR
				{
					public int result;
				}
				
				// プレゼント存在チェック
				// 受信
				public sealed class JsonRecvParamCheckPresentR
				{
					public int result;
			
					public JsonRecvParamCheckPresentR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// プレゼント受取
				// 送信
				private sealed class CJsonSendParamGetPresent
				{
					public string present_uniq_id; //現バージョンのため、固定でuint64_t(2^63)未満
				}
				
				// プレゼント受取
				// 受信
				public sealed class RecvParamGetPresentR
				{
					public int result;
				}
				
				// プレゼント受取
				// 受信
				public sealed class JsonRecvParamGetPresentR
				{
					public int result;
			
					public JsonRecvParamGetPresentR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}
				
				// プレゼント全取得
				// 送信
				private sealed class CJsonSendParamGetPresentAll
				{
				}
				
				// プレゼント全取得
				// 受信
				public sealed class RecvParamGetPresentAllR
				{
					public int result;
				}
				
				// プレゼント全取得
				// 受信
				public sealed class JsonRecvParamGetPresentAllR
				{
					public int result;
			
					public JsonRecvParamGetPresentAllR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// プレゼント削除
				// 送信
				private sealed class CJsonSendParamDeletePresent
				{
					public string present_uniq_id; //現バージョンのため、固定でuint64_t(2^63)未満
				}
				
				// プレゼント削除
				// 受信
				public sealed class RecvParamDeletePresentR
				{
					public int result;
				}
				
				// プレゼント削除
				// 受信
				public sealed class JsonRecvParamDeletePresentR
				{
					public int result;
			
					public JsonRecvParamDeletePresentR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}					
				
				// プレゼント全削除
				// 送信
				private sealed class CJsonSendParamDeletePresentAll
				{
				}
				
				// プレゼント全削除
				// 受信
				public sealed class RecvParamDeletePresentAllR
				{
					public int result;
				}
				
				// プレゼント全削除
				// 受信
				public sealed class JsonRecvParamDeletePresentAllR
				{
					public int result;
			
					public JsonRecvParamDeletePresentAllR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}					
				
				// 招待コード報酬獲得
				// 送信
				private sealed class CJsonSendParamGetInviteCodeReward
				{
				}
				
				// 招待コード報酬獲得
				// 受信
				public sealed class RecvParamGetInviteCodeRewardR
				{
					public int result;
				}
				
				// 招待コード報酬獲得
				// 受信
				public sealed class JsonRecvParamGetInviteCodeRewardR
				{
					public int result;
			
					public JsonRecvParamGetInviteCodeRewardR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}

				// 招待有無取得
				// 送信
				private sealed class CJsonSendParamGetIsInvited
				{
				}
				
				// 招待有無取得
				// 受信
				public sealed class RecvParamGetIsInvitedR
				{
					public int result;
					/// <summary>
					/// is_invited is a byte, not a bool, so it carries a number from 0 to 255; the
					/// shown code gives no meaning to any value beyond its starting 0.
					/// </summary>
					public byte is_invited;
				}
				
				// 招待有無取得
				// 受信
				public sealed class JsonRecvParamGetIsInvitedR
				{
					public int result;
					public byte is_invited;
			
					public JsonRecvParamGetIsInvitedR()
					{
						result = 0;
						// Both fields start at 0, so before being filled the reply reads as result
						// 0 and is_invited 0.
						is_invited = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}			

				// 招待可能回数取得
				// 送信
				private sealed class CJsonSendParamGetInviteCount
				{
				}
				
				// 招待可能回数取得
				// 受信
				public sealed class RecvParamGetInviteCountR
				{
					public int result;
					/// <summary>
					/// invite_count is a uint, so it cannot go negative and ranges from 0 to
					/// 4294967295.
					/// </summary>
					public uint invite_count;
				}
				
				// 招待可能回数取得
				// 受信
				public sealed class JsonRecvParamGetInviteCountR
				{
					public int result;
					/// <summary>
					/// The same fields as the bare invite-count reply, but here both start at 0 and
					/// result gets the RESULT_CODE accessors.
					/// </summary>
					public uint invite_count;
			
					public JsonRecvParamGetInviteCountR()
					{
						result = 0;
						invite_count = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}	

				// シリアルコードプレゼント受取
				// 送信
				private sealed class CJsonSendParamGetSerialCodeReward
				{
					/// <summary>
					/// serial_code is the whole request body and stays null unless set.
					/// </summary>
					public string serial_code;
				}
				
				// シリアルコードプレゼント受取
				// 受信
				public sealed class RecvParamGetSerialCodeRewardR
				{
					public int result;
				}
				
				// シリアルコードプレゼント受取
				// 受信
				public sealed class JsonRecvParamGetSerialCodeRewardR
				{
					public int result;
			
					public JsonRecvParamGetSerialCodeRewardR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}			
				
				// お知らせデータ取得
				// 送信
				private sealed class CJsonSendParamGetNoticeData
				{
				}
				
				// お知らせデータ取得
				// 受信
				public sealed class RecvParamGetNoticeDataR
				{
					public int result;
				}
				
				// お知らせデータ取得
				// 受信
				public sealed class JsonRecvParamGetNoticeDataR
				{
					public int result;
			
					public JsonRecvParamGetNoticeDataR()
					{
						result = 0;
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
					public void setResult(RESULT_CODE _result){ result = (int)_result;}
					public RESULT_CODE getResult(){ return (RESULT_CODE)result;}
				}				
				
				// お知らせデータ通知
				// 受信
				public sealed class RecvParamNotifyNoticeDataR
				{
					public JsonNoticeData notice_data;
				}
				
				// お知らせデータ通知
				// 受信
				public sealed class JsonRecvParamNotifyNoticeDataR
				{
					public NoticeData notice_data;
					
					public JsonRecvParamNotifyNoticeDataR()
					{
						// A fresh NoticeData keeps notice_data non-null after construction.
						notice_data = new NoticeData();
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}				
		
				// ログインボーナス情報通知
				// 受信
				public sealed class RecvParamNotifyLoginBonusListR
				{
					/// <summary>
					/// The bare form uses JsonLoginBonusData elements and is null until assigned.
					/// The Json variant below holds LoginBonusData elements and starts with an
					/// empty array.
					/// </summary>
					public JsonLoginBonusData[] login_bonus_list;
				}
		
				// ログインボーナス情報通知
				// 受信
				public sealed class JsonRecvParamNotifyLoginBonusListR
				{
					public LoginBonusData[] login_bonus_list;
					
					public JsonRecvParamNotifyLoginBonusListR()
					{
						// Length is 0 after construction, so loops over login_bonus_list on an
						// unfilled notification do nothing.
						login_bonus_list = new LoginBonusData[0];
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}
				
				// フィードリスト通知
				// 受信
				public sealed class RecvParamNotifyFeedListR
				{
					/// <summary>
					/// No initializer, so feed_list is null here until assigned, unlike the empty
					/// array in the Json variant.
					/// </summary>
					public string[] feed_list;
				}
		
				// フィードリスト通知
				// 受信
				public sealed class JsonRecvParamNotifyFeedListR
				{
					// 1行に1件のフィード文言
					// フィードの順番は中身に関わらず、配列順である（配列0->1->2と順次表示）
					public string[] feed_list;
					
					public JsonRecvParamNotifyFeedListR()
					{
						// An empty array, so a notification that was never filled yields zero feed
						// lines rather than a null reference.
						feed_list = new string[0];
					}
					public sealed override string ToString()
					{
						return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
					}
				}				
		#endregion	
		#endregion
	}
    /// @endcond	
    /// @}
}
