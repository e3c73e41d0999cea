/*
 * Handles account registration and login with the game server and holds the user record it
 * returns. Each request registers a notify handler that replaces mUserData and a result handler,
 * then sends. The shared AsyncStateController tracks whether login has finished: IsLogin reads it,
 * SendUserCreate and SendLogin return early once it is complete, and SendUserCreateOrLogin starts
 * it and chooses between creating and logging in from the saved game data. Birth year and month
 * are parsed from the stored "year-month" text.
 */
using System;
using UnityEngine;
using SydeRel;
using Common;
using Common.Settings;
using UI.MessageBox;
using static LordaNia.GameClientProtocol;

namespace LordaNia
{
	public static class LoginDataManager
	{
		/// <summary>
		/// Replaced by each user data notify, so the properties below always read the most recent
		/// server copy.
		/// </summary>
		private static 		UserData mUserData = new UserData();

		private static readonly AsyncStateController mAsyncStateController = new AsyncStateController();

		public static bool	IsLogin {get{return mAsyncStateController.IsComplete;}}
		public static ulong	NativeUserId {get{return mUserData.native_user_id;}}

		public static string BirthYearMonth {get{return mUserData.birth_year_month;}}
		/// <summary>
		/// Parses the part before "-", for example "2000-05" gives 2000 and BirthMonth gives 5;
		/// text without "-" makes BirthMonth throw, and non-numeric parts make int.Parse throw.
		/// </summary>
		public static int    BirthYear      {get{return int.Parse(BirthYearMonth.Split("-")[0]);}}
		public static int    BirthMonth     {get{return int.Parse(BirthYearMonth.Split("-")[1]);}}

		public static int    Age            {get{ return mUserData.CesaLimitAge; }}
		public static string InviteCode     {get{ return mUserData.invite_code; }}
		public static string GetEncodedNativeUserId()
		{
			var encodedNativeUserId = Base64Encoder.Encode(NativeUserId.ToString());
			return encodedNativeUserId;
		}
		/// <summary>
		/// Resets the login state and the user record, after which IsLogin reads the controller's
		/// fresh state.
		/// </summary>
		public static void Init()
		{
			mAsyncStateController.Init();
			mUserData = new UserData();
		}



		// -----------------------------------------------------------------.
		//!	ユーザー登録を行う.
		// -----------------------------------------------------------------.
		public static void SendUserCreate(
			string uuid,
			string inviteCode,
			string userName,
			uint   addressId,
			Action onCompleted = null,
			Action onErrorNotInviterUser = null
			)
		{
			// Once login is complete, no request is sent and onCompleted runs at once.
			if(mAsyncStateController.IsComplete)
			{
				onCompleted.Call();
				return;
			}


			var deviceInfo = new UnityEngine.SystemInfo().toJSONData();
			var request    = new Authentication(){
				uuid         = uuid,
				device_type  = (uint)IdolUtils.DeviceType,
				invite_code  = inviteCode,
				user_name    = userName.RemoveNewLine().RemoveBBCode(),
				address_id   = addressId,
			};

			recv_notify_user_data_r += param =>
			{
				mUserData = param.user_data;
			};

			recv_user_create_r += param =>
			{
				// エラーチェック.
				switch(param.getResult())
				{
				// 成功.
				case RESULT_CODE.SUCCESS:
					// Device info is sent only after a successful create, then the caller is
					// notified, the login state is completed and energy-recovery push
					// notifications are registered.
					send_device_info((uint)IdolUtils.DeviceType, deviceInfo);
					onCompleted.Call();
					mAsyncStateController.Complete();
					PushNotificationSettings.RegistEnergyRecovery();
					break;

				// Both invite-code errors go to onErrorNotInviterUser instead of the generic error
				// box.
				case RESULT_CODE.ERROR_OAUTH_INVITE_CODE_CREATE:
				// 招待コードが存在しない.
				case RESULT_CODE.ERROR_NOT_INVITER_USR:
					onErrorNotInviterUser.Call();
					break;

				// 非対応エラー.
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			
			send_user_create(request);
		}

		/// <summary>
		/// Unlike SendLogin, it leaves the login state alone and shows no error box: every
		/// non-success result, listed or not, calls onFailed.
		/// </summary>
		public static void SendLoginCheck(string uuid, Action onSucceeded = null, Action onFailed = null)
		{
			var deviceInfo = new UnityEngine.SystemInfo().toJSONData();
			var request    = new Login(){
				uuid        = uuid,
				device_type = (uint)IdolUtils.DeviceType,
			};

			recv_notify_user_data_r += param =>
			{
				mUserData = param.user_data;
			};

			recv_login_check_r += param =>
			{
				switch(param.getResult())
				{
				case RESULT_CODE.SUCCESS:
					send_device_info((uint)IdolUtils.DeviceType, deviceInfo);
					onSucceeded.Call();
					break;

				case RESULT_CODE.ERROR_OAUTH_NATIVE_USER_ID_CREATE:
				case RESULT_CODE.ERROR_OAUTH_WORLDID_CREATE:
				case RESULT_CODE.ERROR_ALREADY_EXISTS_USER:
				case RESULT_CODE.ERROR_OAUTH_USER_PROFILE_INFO_GET:
					onFailed.Call();
					break;

				default:
					onFailed.Call();
					break;
				}
			};

			send_login_check(request);
		}

		// -----------------------------------------------------------------.
		//!	ログインを行う.
		// -----------------------------------------------------------------.
		public static void SendLogin(Action onCompleted = null)
		{
			if(mAsyncStateController.IsComplete)
			{
				onCompleted.Call();
				return;
			}

			// Logs in with the UUID stored in the saved game data.
			var request = new Login(){
				uuid        = GameSaveDataManager.UUID,
				device_type = (uint)IdolUtils.DeviceType,
			};

			recv_notify_user_data_r += param =>
			{
				mUserData = param.user_data;
			};

			recv_login_r += param =>
			{
				// エラーチェック.
				switch(param.getResult())
				{
				// 成功.
				case RESULT_CODE.SUCCESS:
					onCompleted.Call();
					mAsyncStateController.Complete();
					break;

				// These codes have no statements and fall through to the default branch, so they
				// also open the generic error box.
				case RESULT_CODE.ERROR_OAUTH_NATIVE_USER_ID_CREATE:
				case RESULT_CODE.ERROR_OAUTH_WORLDID_CREATE:
				case RESULT_CODE.ERROR_ALREADY_EXISTS_USER:
				case RESULT_CODE.ERROR_OAUTH_USER_PROFILE_INFO_GET:

				// 非対応エラー.
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			
			send_login(request);
		}

		// -----------------------------------------------------------------.
		//!	native_user_id を整数値で取得する.
		// -----------------------------------------------------------------.
		public static int GetNativeUserIdOrDefault()
		{
			// Returns -1 when no user record is held.
			return (mUserData != null) ? mUserData.NativeUserId : -1;
		}

		// -----------------------------------------------------------------.
		//!	UserCreateもしくはLoginを呼ぶ.
		// -----------------------------------------------------------------.
		public static void SendUserCreateOrLogin(Action onCompleted = null)
		{
			// Proceeds only when Start returns true; onCompleted is handed to the controller
			// rather than called here.
			if(!mAsyncStateController.Start(onCompleted))
			{
				return;
			}

			GameSaveDataManager.Load
			(
				() =>
				{
					// GameServerでユーザーを新規登録する.
					if(!GameSaveDataManager.IsCreatedUserData || GlobalSettings.IsCreateUser)
					{
						GameSaveDataManager.UUID = IdolUtils.NewUuid();
						SendUserCreate
						(
							GameSaveDataManager.UUID,
							string.Empty,
							"マネージャ",
							1,
							() =>
							{
								GameSaveDataManager.Save();
								mAsyncStateController.Complete();
							}
						);
					}
					else
					{
						// Existing users log in with the saved UUID, and completion marks the
						// shared state done.
						SendLogin(mAsyncStateController.Complete);
					}
				}
			);
		}

		public static void Force()
		{
			// Calls InitState on the shared controller that IsLogin and the early returns read.
			mAsyncStateController.InitState();
		}
		

		// -----------------------------------------------------------------.
		//!	生年月を設定する.
		// -----------------------------------------------------------------.
		public static void SendSetBirth(string birthYearMonth, Action<RESULT_CODE> onComplete = null)
		{
			recv_notify_user_data_r += param =>
			{
				mUserData = param.user_data;
			};

			recv_set_billing_birth_year_month_r += result =>
			{
				// The raw result is cast to RESULT_CODE and given to the caller, with no error box
				// here.
				var code = (RESULT_CODE)(result.result);
				onComplete.Call(code);
			};

			send_set_billing_birth_year_month(birthYearMonth);
		}
	}
}
