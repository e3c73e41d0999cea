/*
 * Holds the signed-in player's profile, currencies, stamina, arcade energy, notice counters, feeds
 * and character comments in static state, and raises a change event after each update. Send
 * methods register handlers on GameClientProtocol's notify and result callbacks and then send the
 * request. Notify handlers replace the stored data, and result handlers run completion callbacks
 * or open the error box. Stamina and arcade energy are stored as a base value plus a Unix-time
 * recovery timestamp, and the current value is derived from how much time has passed. Init resets
 * all state and removes every event subscriber.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using UI.MessageBox;
using Common;
using UnityEngine;

namespace LordaNia
{
	// プレイヤーデータを管理するクラス
	public static class PlayerDataManager
	{
		#region event

		/* 変更時コールバック */
		public static event Action mChangedEnergy;
		/// <summary>
		/// Each change event is raised through Call after its value has been written. InitEvent
		/// sets them all to null, so listeners must subscribe again after Init.
		/// </summary>
		public static event Action mChangedEnergyMax;
		public static event Action mChangedRecoveryTimeUt;

		public static event Action mChangedArcadeEnergy;
		public static event Action mChangedArcadeRecoveryTimeUt;

		public static event Action mChangedUserName;
		public static event Action mChangedLevel;
		public static event Action mChangedExp;
		public static event Action mChangedFreeMoney;
		public static event Action mChangedPayMoney;
		public static event Action mChangedFriendPoint;
		public static event Action mChangedCostumeMax;
		public static event Action mChangedItemMax;
		public static event Action mChangedTutorialId;
		public static event Action mChangedUserComment;
		public static event Action mChangedFeed;
		public static event Action mChangedGachaCount;
		/// <summary>
		/// Raised on success of SendLoadHome, after its onComplete. The get-player-data event below
		/// is raised on success of both SendGetPlayerData and SetLatestPlayerData.
		/// </summary>
		public static event Action mCompletedSendLoadHome;
		public static event Action mCompletedSendGetPlayerData;
		public static event Action mOnNotifyFunctionFlag;

		#endregion

		#region フィールド
		/// <summary>
		/// Becomes true only when SendGetPlayerData succeeds. Init and Force set it back to false.
		/// Until it is true, GetCharacterCommentData returns null.
		/// </summary>
		public static bool IsLoadedOnce { get; private set; }
		public static bool IsApplyReview { get; set; }

		/// <summary>userId</summary>
		public static int UserId { get { return (int)mPlayerData.user_id; } }

		/// <summary>userName</summary>
		public static string UserName { get { return mPlayerData.user_name.RemoveNewLine().RemoveBBCode(); } }

		/// <summary>Level</summary>
		public static int Level { get { return (int)mPlayerData.level; } }

		/// <summary>経験値</summary>
		public static int Exp { get { return (int)mPlayerData.exp; } }

		/// <summary>前回の必要経験値</summary>
		public static int PrevNeedExp { get { return PlayerLevelTable.GetPrevNeedExp(mPlayerData); } }

		/// <summary>次の必要経験値</summary>
		public static int NeedExp { get { return PlayerLevelTable.GetNeedExp(mPlayerData); } }

		/// <summary>BaseEnergy スタミナ(基礎値)</summary>
		public static int BaseEnergy { get { return (int)mPlayerData.energy; } }

		/// <summary>Energy スタミナ</summary>
		public static int Energy { get { return Mathf.Clamp(BaseEnergy + GetEnergyRecoveryValue(), 0, EnergyMax); } }

		/// <summary>EnergyMax スタミナ最大値</summary>
		public static int EnergyMax { get { return PlayerLevelTable.GetEnergyLimit(mPlayerData); } }

		/// <summary>IsEnergyMax スタミナが最大かどうか</summary>
		public static bool IsEnergyMax { get { return EnergyMax <= Energy; } }

		/// <summary>RecoveryTimeUt スタミナ回復時間</summary>
		public static int RecoveryTimeUt
		{
			get
			{
				// Unix time in seconds. Recovery steps are counted from this moment.
				// GetEnergyRecoveryValue adds one point per full 300 seconds since it, and Energy
				// clamps BaseEnergy plus that gain to 0..EnergyMax. Example: base 10, 950 seconds
				// elapsed and max 50 give 10 + 3 = 13.
				return (int)mPlayerData.recovery_time_ut;
			}
		}

		/// <summary>タマゴ量(無償)</summary>
		public static int FreeMoney { get { return (int)mPlayerData.free_money; } }

		/// <summary>タマゴ量(有償)</summary>
		public static int PayMoney { get { return (int)mPlayerData.pay_money; } }

		/// <summary>ともだちポイント</summary>
		public static int FriendPoint { get { return (int)mPlayerData.friend_point; } }

		/// <summary>衣装数の上限</summary>
		public static int CostumeMax { get { return (int)mPlayerData.costume_max; } }

		/// <summary>アイテム数の上限</summary>
		public static int ItemMax { get { return (int)mPlayerData.item_max; } }

		/// <summary>図鑑枠</summary>
		public static int PictureMax { get { return (int)mPlayerData.picture_max; } }

		/// <summary>衣装ガチャランダムインデックス</summary>
		public static int RandomIdx { get { return (int)mPlayerData.random_idx; } }

		/// <summary>チュートリアルID</summary>
		public static ulong TutorialId { get { return mPlayerData.tutorial_id; } }

		/// <summary>バイト時間ランク</summary>
		public static int WorkGrade { get { return (int)mPlayerData.work_grade; } }

		/// <summary>userComment</summary>
		public static string UserComment { get { return mPlayerData.user_comment.RemoveNewLine().RemoveBBCode(); } }

		/// <summary>search_id</summary>
		public static string SearchId { get { return mPlayerData.search_id; } }

		/// <summary>
		/// Read from PlayerLevelTable for the current player data, like EnergyMax and FriendMax, so
		/// it changes whenever level data is replaced.
		/// </summary>
		public static int CostLimit { get { return PlayerLevelTable.GetCostLimit(mPlayerData); } }

		public static int BaseArcadeEnergy { get { return mPlayerData.ArcadeEnergy; } }

		/// <summary>
		/// Derived on every read from the stored arcade energy and the time elapsed since
		/// ArcadeEnergyUT; see CalcNowArcadeEnergy.
		/// </summary>
		public static int ArcadeEnergy { get { return CalcNowArcadeEnergy(); } }

		public static int ArcadeEnergyUT { get { return mPlayerData.ArcadeRecoveryTimeUt; } }

		/// <summary>
		/// Equal previous and next thresholds are treated as the level cap. ExpRatio then returns
		/// 1, because InverseLerp with equal bounds cannot yield a progress ratio.
		/// </summary>
		public static bool IsLevelLimit { get { return PrevNeedExp == NeedExp; } }

		/// <summary>
		/// Progress within the current level. Example: prev 100, next 200 and exp 150 give 0.5.
		/// InverseLerp clamps the result to 0..1.
		/// </summary>
		public static float ExpRatio { get { return IsLevelLimit ? 1f : Mathf.InverseLerp(PrevNeedExp, NeedExp, Exp); } }

		/// <summary>
		/// True once the derived arcade energy reaches 5, the same cap used by CalcNowArcadeEnergy
		/// and SetArcadeEnergy.
		/// </summary>
		public static bool IsArcadeEnergyMax { get { 
				if(ArcadeEnergy < 5)
				return false;

				return true;
			} }

		public static bool IsArcadeEnergyEmpty { get { return ArcadeEnergy <= 0; } }

		/// <summary>
		/// These counters read mNoticeData, which SetNoticeData replaces as a whole object. Values
		/// changed locally last until the next notice notification.
		/// </summary>
		public static int Present { get { return mNoticeData.present; } }

		/// <summary>友達申請受信数</summary>
		public static int FriendRequest { get { return mNoticeData.friend_request; } }

		/// <summary>コインガチャ回数</summary>
		public static bool IsGachaOnce { get { return mNoticeData.gacha_once == 1; } }

		/// <summary>ふつうの宝箱ガチャ回数</summary>
		public static int GachaNormal { get { return mNoticeData.gacha_normal; } }

		/// <summary>衣装コンプで報酬をもらっていない数</summary>
		public static int MemorialComp { get { return mNoticeData.memorial_comp; } }

		/// <summary>衣装回想で報酬をもらっていない数</summary>
		public static int CostumeRecord { get { return mNoticeData.CostumeRecord; } }

		public static int SpecialStory { get { return mNoticeData.SpecialStory; } }

		public static int Mission { get { return mNoticeData.Mission; } }

		/// <summary>
		/// Written only by the friend-count notification handler that SendGetPlayerData registers.
		/// SetLatestPlayerData discards that notification.
		/// </summary>
		public static int FriendCount { get; private set; }

		public static int FriendMax { get { return PlayerLevelTable.GetFriendLimit(mPlayerData); } }

		/// <summary>
		/// Returns a new list on each read, so callers cannot alter the stored login bonuses. The
		/// three lists below return the stored readonly list objects themselves.
		/// </summary>
		public static List<ReadOnlyLoginBonusData> LoginBonusDataList { get { return new List<ReadOnlyLoginBonusData>(mLoginBonusDataList); } }

		public static List<string> FeedList { get { return mFeedList; } }

		public static List<EventInfo> EventInfoList { get { return mEventInfoList; } }

		public static List<RankingResult> RankingResultList { get { return mRankingResultList; } }

		/// <summary>アルバイト時間延長 管理用定数</summary> 
		public static int WorkFlag { get; private set; }

		/// <summary>[i] ランキングボタンの有効無効</summary>
		public static bool IsDisableRankingButton { get { return (WorkFlag & 1) != 0; } }
		/// <summary>[i] バトルアーケードボタンの有効無効</summary>
		public static bool IsDisableArcadeButton { get { return (WorkFlag & 2) != 0; } }
		/// <summary>[i] VeryHardボタンの有効無効</summary>
		public static bool IsDisableVeryHardButton { get { return (WorkFlag & 4) != 0; } }
		/// <summary>[i] ガラスボタンの有効無効</summary>
		public static bool IsDisableGlassButton { get { return (WorkFlag & 8) != 0; } }
		/// <summary>[i] デバッグメニューボタンの有効無効</summary>
		public static bool IsDisableDebugMenuButton { get { return (WorkFlag & 16) != 0; } }

		#endregion

		#region プライベートフィールド
		/// <summary>
		/// Default player data with level 1, used until the first player-data notification arrives.
		/// Init recreates it the same way.
		/// </summary>
		private static PlayerData mPlayerData = new PlayerData()
		{
			Level = 1
		};
		private static NoticeData mNoticeData = new NoticeData();

		/// <summary>
		/// Gates SendGetPlayerData: when Start returns false, nothing is sent. Complete on success
		/// and InitState in Force move it on.
		/// </summary>
		private static readonly AsyncStateController mAsyncStateController = new AsyncStateController();

		private static readonly List<string> mFeedList = new List<string>();

		private static readonly List<EventInfo> mEventInfoList = new List<EventInfo>();

		private static readonly List<RankingResult> mRankingResultList = new List<RankingResult>();

		private static readonly List<ReadOnlyLoginBonusData> mLoginBonusDataList = new List<ReadOnlyLoginBonusData>();

		/// <summary>
		/// Maps character id to that character's comments. It is rebuilt by SetCharCommentList and
		/// read by GetCharacterCommentData.
		/// </summary>
		private static readonly Dictionary<int, List<CharCommentData>> mCharacterCommentList = new Dictionary<int, List<CharCommentData>>();

		#endregion

		#region 公開メソッド
		/// <summary>初期化</summary>
        public static void Init()
        {
            // Returns everything to the state before the first load. It also drops all event
            // subscribers through InitEvent.
            mPlayerData = new PlayerData()
            {
                Level = 1
            };
			mNoticeData = new NoticeData();
			mFeedList.Clear();
			mEventInfoList.Clear();
			mCharacterCommentList.Clear();
			mLoginBonusDataList.Clear();
			mAsyncStateController.Init();

			IsLoadedOnce = false;
			// Zero clears every bit, so none of the IsDisable…Button flags are set until a
			// function-flag notification arrives.
			WorkFlag = 0;
			InitEvent();
		}

		/// <summary>
		/// Sets every event to null, which detaches every subscriber at once. Called by Init.
		/// </summary>
		public static void InitEvent()
		{
			mChangedEnergy = null;
			mChangedEnergyMax = null;
			mChangedRecoveryTimeUt = null;
			mChangedArcadeEnergy        = null;
			mChangedArcadeRecoveryTimeUt= null;
			mChangedUserName = null;
			mChangedLevel = null;
			mChangedExp = null;
			mChangedFreeMoney = null;
			mChangedPayMoney = null;
			mChangedFriendPoint = null;
			mChangedCostumeMax = null;
			mChangedItemMax = null;
			mChangedTutorialId = null;
			mChangedUserComment = null;
			mChangedFeed = null;
			mChangedGachaCount = null;
			mCompletedSendLoadHome = null;
			mCompletedSendGetPlayerData = null;
			mOnNotifyFunctionFlag = null;
		}

		/// <summary>強制的に未通信にする</summary>
		public static void Force()
		{
			// Resets the async gate and the loaded flag, so the next SendGetPlayerData sends a
			// request again.
			mAsyncStateController.InitState();
			IsLoadedOnce = false;
		}

		/// <summary>プレイヤーデータを取得する(状態に問わず、強制的に通信する)</summary>
		/// <param name="onCompleted">通信が終わったら実行するデリゲート</param>
		public static void SendGetPlayerData(Action onCompleted = null)
		{
			// onCompleted is handed to the controller rather than called here. The controller
			// decides whether this call proceeds.
			if(!mAsyncStateController.Start(onCompleted))
				return;

			// Handlers are added before the send so they are already attached when the server's
			// notifications arrive. Player data, group data, friend count, notices, function flags
			// and costume list are each stored in their own place.
			GameClientProtocol.recv_notify_player_data_r				+= OnRecvNotifyPlayerData;
			GameClientProtocol.recv_notify_group_data_r					+= p => { GroupDataManager.Set(p.group_data); };
			GameClientProtocol.recv_notify_friend_count_r				+= p => { FriendCount = (int)p.friend_count; };
			GameClientProtocol.recv_notify_notice_data_r				+= p => { SetNoticeData(p.notice_data); };
			GameClientProtocol.recv_notify_function_flag_r              += OnNotifyFunctionFlag;
			GameClientProtocol.recv_notify_costume_list_r               += p => { CostumeListManager.Set(p.costume_list); };

			// On SUCCESS the gate completes first and then mCompletedSendGetPlayerData fires.
			// IsLoadedOnce is set only after that, so listeners of that event still read false.
			GameClientProtocol.recv_get_player_data_r	+= p =>
			{
				var res = p.getResult();

				switch(res)
				{
				case RESULT_CODE.SUCCESS:
					mAsyncStateController.Complete();
					mCompletedSendGetPlayerData.Call();
					IsLoadedOnce = true;
					break;
				// A DB lock and any other code open the same error box. Neither calls Complete.
				case RESULT_CODE.ERROR_DB_LOCK:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			GameClientProtocol.send_get_player_data();
		}

        /// <summary>
        /// Sends the same request as SendGetPlayerData but bypasses the async gate and leaves
        /// IsLoadedOnce unchanged. Friend-count and notice notifications are received and ignored.
        /// onEnded runs after mCompletedSendGetPlayerData.
        /// </summary>
        public static void SetLatestPlayerData(Action onEnded)
        {
            GameClientProtocol.recv_notify_player_data_r += OnRecvNotifyPlayerData;
            GameClientProtocol.recv_notify_group_data_r += p => { GroupDataManager.Set(p.group_data); };
            GameClientProtocol.recv_notify_friend_count_r += p => {  };
            GameClientProtocol.recv_notify_notice_data_r += p => {  };
            GameClientProtocol.recv_notify_function_flag_r += OnNotifyFunctionFlag;
            GameClientProtocol.recv_notify_costume_list_r += p => { CostumeListManager.Set(p.costume_list); };

            GameClientProtocol.recv_get_player_data_r += p =>
            {
                var res = p.getResult();

                switch (res)
                {
                    case RESULT_CODE.SUCCESS:
                        mCompletedSendGetPlayerData.Call();
                        onEnded.Call();
                        break;
                    case RESULT_CODE.ERROR_DB_LOCK:
                        ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                    default:
                        ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            };
            GameClientProtocol.send_get_player_data();
        }

		/// <summary>
		/// Stores the server's bit flags that drive the IsDisable…Button properties, then notifies
		/// listeners.
		/// </summary>
		public static void OnNotifyFunctionFlag(GameClientProtocol.JsonRecvParamNotifyFunctionFlagR param)
		{
			/* [i] 定数データ更新用 ライブラリで管理できないため 手動で更新する */
			WorkFlag = param.work_flag;

			mOnNotifyFunctionFlag.Call();
		}

		/// <summary>
		/// Replaces the whole player data object, then raises every profile-related event in turn.
		/// Listeners read the new values through the properties.
		/// </summary>
		private static void OnRecvNotifyPlayerData(GameClientProtocol.JsonRecvParamNotifyPlayerDataR param)
		{
			mPlayerData = param.player_data;
			mChangedEnergy.Call();
			mChangedEnergyMax.Call();
			mChangedRecoveryTimeUt.Call();
            mChangedArcadeEnergy.Call();
            mChangedArcadeRecoveryTimeUt.Call();
            mChangedUserName.Call();
			mChangedLevel.Call();
			mChangedExp.Call();
			mChangedFreeMoney.Call();
			mChangedPayMoney.Call();
			mChangedFriendPoint.Call();
			mChangedCostumeMax.Call();
			mChangedItemMax.Call();
			mChangedTutorialId.Call();
			mChangedUserComment.Call();

			/* その他の更新する値 */
			RandomTable.Index = (uint)RandomIdx;
		}

		/// <summary>
		/// Force followed by SendGetPlayerData, so the request is sent even if an earlier load
		/// completed.
		/// </summary>
		public static void SendGetPlayerDataForce( Action onComplete = null )
		{
			Force();
			SendGetPlayerData( onComplete );
		}

		/// <summary>ユーザー名を変更する</summary>
		public static void SendSetUserName(string userName, Action onSucceeded = null, Action onFailed = null)
		{
			// The cleaned name is both sent and stored, so the local value matches what the server
			// received.
			userName = userName.RemoveNewLine().RemoveBBCode();

			GameClientProtocol.recv_set_user_name_r += p =>
			{
				switch(p.getResult())
				{
				case RESULT_CODE.SUCCESS:
					// The name is stored locally only on SUCCESS. ERROR_NGWORD calls onFailed and
					// keeps the old name, and other codes open the error box.
					mPlayerData.user_name = userName;

					if( LobiWrap.IsSupported() )
						LobiWrap.SaveUserName( string.Empty, string.Empty, userName );

					onSucceeded.Call();
					break;
				case RESULT_CODE.ERROR_NGWORD:
					onFailed.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				};
			};
			GameClientProtocol.send_set_user_name(userName);
		}

		/// <summary>ユーザーコメントを変更する</summary>
		public static void SendSetUserComment(string userComment, Action onSucceeded = null, Action onFailed = null)
		{
			// Same cleaning and success-only storage as SendSetUserName, applied to the profile
			// comment.
			userComment = userComment.RemoveNewLine().RemoveBBCode();

			GameClientProtocol.recv_set_user_comment_r += p =>
			{
				switch(p.getResult())
				{
				case RESULT_CODE.SUCCESS:
					mPlayerData.user_comment = userComment;
					onSucceeded.Call();
					break;
				case RESULT_CODE.ERROR_NGWORD:
					onFailed.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				};
			};
			GameClientProtocol.send_set_user_comment(userComment);
		}

		/// <summary>各種データをGETする</summary>
		/// <param name="onComplete">取得終了時のデリゲート</param>
		public static void SendLoadHome(Action onComplete = null)
		{
			// Registers handlers for notices, login bonuses, feeds, character comments, events and
			// ranking results. Each stores its data before the result handler fires.
			GameClientProtocol.recv_notify_notice_data_r += p => {
				SetNoticeData(p.notice_data);
			};
			GameClientProtocol.recv_notify_login_bonus_list_r += p => {
				// Each login bonus from the server is wrapped in ReadOnlyLoginBonusData before it
				// is stored.
				mLoginBonusDataList.Set(p.login_bonus_list.Select(loginBonus => new ReadOnlyLoginBonusData(loginBonus)));
			};
			GameClientProtocol.recv_notify_feed_list_r += p => {
				SetFeedList(p.feed_list);
			};
			GameClientProtocol.recv_notify_char_comment_list_r += p => {
				SetCharCommentList(p.char_comment_list);
			};
			GameClientProtocol.recv_notify_event_list_r += p => {
				mEventInfoList.Set(p.event_info_list);
			};
			GameClientProtocol.recv_notify_ranking_result_list_r += p => {
				mRankingResultList.Set(p.ranking_result_list);
			};
			GameClientProtocol.recv_load_home_r += p =>
			{
				var res = p.getResult();

				switch(res)
				{
				// The caller's onComplete runs before the global mCompletedSendLoadHome event.
				case RESULT_CODE.SUCCESS:
					onComplete.Call();
					mCompletedSendLoadHome.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			GameClientProtocol.send_load_home();
		}


		/// <summary>
		/// Refreshes only the notice counters. onCompleted runs on SUCCESS, and any other result
		/// opens the error box.
		/// </summary>
		public static void SendGetNoticeData(Action onCompleted = null)
		{
			GameClientProtocol.recv_notify_notice_data_r += p => { SetNoticeData(p.notice_data); };

			GameClientProtocol.recv_get_notice_data_r	+= p =>
			{
				var res = p.getResult();

				switch(res)
				{
				case RESULT_CODE.SUCCESS:
					onCompleted.Call();
					break;
				default:
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			GameClientProtocol.send_get_notice_data();
		}



		/// <summary>回復(スタミナ)を購入する</summary>
		public static bool SendBuyRecovery(Action<bool> onComplete = null)
		{
			// Requires at least 100 paid money. If this check or the next fails, onComplete(false)
			// is called and false is returned without sending. A true return only means the
			// request was sent.
			if(PayMoney < 100)
			{
				onComplete.Call(false);
				return false;
			}

			// Compares the derived Energy, including time-based recovery, against the level-table
			// maximum.
			if(Energy == EnergyMax)
			{
				onComplete.Call(false);
				return false;
			}

			GameClientProtocol.recv_action_buy_recover_r += p => 
			{
				// A result of 0 counts as success; any other value passes false to onComplete
				// without changing local state.
				var b = (0 == p.result);

				if(b)
				{
					/* 完全回復すると回復までの時間がなくなるので Push通知を解除する */
					PushNotificationSettings.ReleaseEnergyRecovery();

					// Refills stamina locally and deducts the 100 paid money, so the display
					// updates without a new player-data fetch.
					RecoveryEnergy();
					CalcPayMoney(-(int)100);
				}

				onComplete.Call(b);
			};

			// Sends the current paid balance minus the 100 cost as the expected balance after
			// purchase. Example: PayMoney 250 sends money 150 and use_money 100.
			MoneyData money_data = new MoneyData();
			money_data.money = (uint)PayMoney;
			money_data.money_type = 1;
			money_data.use_money = 100u;
			money_data.money -= money_data.use_money;
			GameClientProtocol.send_action_buy_recover(money_data);

			return true;
		}

		/// <summary>
		/// Arcade counterpart of SendBuyRecovery, with the same 100 paid cost and the same return
		/// contract. It refuses when the derived arcade energy is already 5.
		/// </summary>
		public static bool SendBuyRecoveryArcade(Action<bool> onComplete = null)
		{
			if(PayMoney < 100)
			{
				onComplete.Call(false);
				return false;
			}

			if(ArcadeEnergy == 5)
			{
                onComplete.Call(false);
				return false;
			}

			GameClientProtocol.recv_action_buy_arcade_recover_r += p => 
				{
					var b = (0 == p.result);

					if(b)
					{
						RecoveryArcadeEnergy();
						CalcPayMoney(-(int)100);
					}

					onComplete.Call(b);
				};

			MoneyData money_data = new MoneyData();
			money_data.money = (uint)PayMoney;
			money_data.money_type = 1;
			money_data.use_money = 100u;
			money_data.money -= money_data.use_money;
			GameClientProtocol.send_action_buy_arcade_recover(money_data);

			return true;
		}


		/// <summary>user_name を設定する</summary>
		public static void SetUserName(string user_name)
		{
			// Updates only local state and fires mChangedUserName; no request is sent. The name is
			// cleaned as in SendSetUserName.
			mPlayerData.user_name = user_name.RemoveNewLine().RemoveBBCode();
			mChangedUserName.Call();
		}

		/// <summary>Level を設定する</summary>
		public static void SetLevel(int level)
		{
			SetLevel((uint)level);
		}

		/// <summary>Level を設定する</summary>
		public static void SetLevel(uint level)
		{
			// Stores the level as given, without clamping, and notifies listeners.
			mPlayerData.level = level;
			mChangedLevel.Call();
		}

		/// <summary>経験値を計算させる</summary>
		/// <param name="exp">±計算する値(calcExp)</param>
		public static void CalcExp(int exp)
		{
			CalcExp((uint)exp);
		}

		/// <summary>経験値を計算させる</summary>
		/// <param name="exp">±計算する値(calcExp)</param>
		public static void CalcExp(uint exp)
		{
			// Adds to the stored experience. SetExp then recomputes the level from
			// PlayerLevelTable, so both the exp and level events fire.
			SetExp(mPlayerData.exp + exp);
		}

		/// <summary>経験値を直接入力して設定する</summary>
		/// <param name="exp">経験値(inputExp)</param>
		public static void SetExp(uint exp)
		{
			// The exp event fires before the level is updated, so exp listeners may still read the
			// previous Level.
			mPlayerData.exp = exp;
			mChangedExp.Call();
			SetLevel(PlayerLevelTable.GetCurrentLevel(exp));
		}

		/// <summary>タマゴ量(無償)を設定する</summary>
		public static int SetFreeMoney(int money)
		{
			// Clamps to 0..999999999 and returns the stored value read back. Example: FreeMoney 50
			// with CalcFreeMoney(-80) sets -30, which is stored as 0.
			mPlayerData.free_money = (uint)Mathf.Clamp(money, 0, 999999999);
			mChangedFreeMoney.Call();

			return FreeMoney;
		}

		/// <summary>タマゴ量(無償)を計算した結果を取得</summary>
		public static int GetCalcFreeMoneyResult(int money)
		{
			return FreeMoney + money;
		}

		/// <summary>タマゴ量(無償)を計算する</summary>
		public static int CalcFreeMoney(uint money)
		{
			return CalcFreeMoney((int)money);
		}

		/// <summary>タマゴ量(無償)を計算する</summary>
		public static int CalcFreeMoney(int money)
		{
			return SetFreeMoney(GetCalcFreeMoneyResult(money));
		}

		/// <summary>タマゴ量(有償) を設定する</summary>
		public static int SetPayMoney(int money)
		{
			// Paid money is clamped to 0..99999999, a lower cap than free money and friend points.
			mPlayerData.pay_money = (uint)Mathf.Clamp(money, 0, 99999999);
			mChangedPayMoney.Call();

			return PayMoney;
		}

		/// <summary>タマゴ量(有償)を計算する</summary>
		public static int CalcPayMoney(int money)
		{
			return SetPayMoney(PayMoney + money);
		}

		/// <summary>ともだちポイント を設定する</summary>
		public static int SetFriendPoint(int point)
		{
			// Clamps to 0..999999999 like free money and returns the stored value.
			mPlayerData.friend_point = (uint)Mathf.Clamp(point, 0, 999999999);
			mChangedFriendPoint.Call();

			return FriendPoint;
		}

		/// <summary>ともだちポイントを計算する</summary>
		public static int CalcFriendPoint(int point)
		{
			return SetFriendPoint(FriendPoint + point);
		}

		/// <summary>
		/// お金の種類ごとに量を指定して増減させる
		/// </summary>
		public static int SetMoney(MONEY_TYPE moneyType, int money)
		{
			// Only FREE, PAY and FRIEND_POINT are stored. Any other type returns -1 and changes
			// nothing.
			switch(moneyType)
			{
			case MONEY_TYPE.FREE:
				return SetFreeMoney(money);
			case MONEY_TYPE.PAY:
				return SetPayMoney(money);
			case MONEY_TYPE.FRIEND_POINT:
				return SetFriendPoint(money);
			default:
				return -1;
			}
		}

		/// <summary>
		/// Adds to the current amount of the given type. For REAL, GetMoney returns 0 and SetMoney
		/// returns -1.
		/// </summary>
		public static int CalcMoney(MONEY_TYPE moneyType, int money)
		{
			return SetMoney(moneyType, GetMoney(moneyType) + money);
		}


		/// <summary>
		/// REAL and unknown types read as 0.
		/// </summary>
		public static int GetMoney(MONEY_TYPE moneyType)
		{
			switch(moneyType)
			{
			case MONEY_TYPE.FREE:           return FreeMoney;
			case MONEY_TYPE.PAY:            return PayMoney;
			case MONEY_TYPE.REAL:           return 0;
			case MONEY_TYPE.FRIEND_POINT:   return FriendPoint;
			}
			return 0;
		}

		/// <summary>スタミナを設定する</summary>
		/// <param name="energy">スタミナ</param>
		/// <param name="recoveryTimeUT">スタミナ回復時間(省略可能)</param>
		/// <returns>設定後のスタミナ</returns>
		public static int SetEnergy(int energy, uint recoveryTimeUT = 0)
		{
			// With no time given, the recovery timestamp is advanced by the whole 300-second steps
			// already elapsed, keeping any partial step. Example: RecoveryTimeUt 1000 and now 1750
			// give 750, minus 150, equals 600, so the new timestamp is 1600 and 150 seconds toward
			// the next point remain.
			if(recoveryTimeUT == 0)
			{
				//直前にいったん確定しておく
				long loginTime  = UnixTime.NowTimeUtc - RecoveryTimeUt;
				loginTime      -= (loginTime % 300);
				recoveryTimeUT  = (uint)(RecoveryTimeUt + loginTime);
			}


			// Checks the old base value: if stored energy was at max, the recovery clock restarts
			// from now.
			if(mPlayerData.energy == EnergyMax)
			{
				recoveryTimeUT = UnixTime.NowTimeUtc;
			}


			// The new base replaces the stored value and the derived gain restarts from the new
			// timestamp. Callers such as CalcEnergy therefore pass a total that already includes
			// recovered points.
			mPlayerData.energy = (uint)Mathf.Clamp(energy, 0, EnergyMax);
			mPlayerData.recovery_time_ut = recoveryTimeUT;
			mChangedEnergy.Call();
			mChangedRecoveryTimeUt.Call();
			// Returns the derived Energy, which includes any recovery since the new timestamp.
			return Energy;
		}

		/// <summary>スタミナを設定する</summary>
		/// <param name="energy_max">スタミナ最大値</param>
		public static void SetEnergyMax(uint energy_max)
		{
			// EnergyMax is always read from PlayerLevelTable; this method only raises
			// mChangedEnergyMax.
			mChangedEnergyMax.Call();
		}

		public static void SetArcadeEnergy(int arcadeEnergy)
		{
			// Same step alignment as SetEnergy but with 3600-second steps. Example: ArcadeEnergyUT
			// 0 and now 8000 give 8000 - 800 = 7200 as the new timestamp.
			long loginTime = UnixTime.NowTimeUtc - ArcadeEnergyUT;
			loginTime -= loginTime % 3600;
			uint recoveryTimeUT = (uint)(ArcadeEnergyUT + loginTime);

			// If stored arcade energy was already at the cap of 5, the clock restarts from now.
			if (mPlayerData.arcade_energy == 5u)
			{
				recoveryTimeUT = UnixTime.NowTimeUtc;
			}

			mPlayerData.arcade_energy           = (uint)Mathf.Clamp(arcadeEnergy, 0, 5);
			mPlayerData.arcade_recovery_time_ut = recoveryTimeUT;

			mChangedArcadeEnergy.Call();
			mChangedArcadeRecoveryTimeUt.Call();
		}

		/// <summary>スタミナを計算した結果を取得</summary>
		public static int GetCalcEnergyResult(int energy)
		{
			// Adds the delta to the derived Energy and clamps to 0..EnergyMax. Example: energy 48,
			// max 50 and +5 give 50.
			return Mathf.Clamp(Energy + energy, 0, EnergyMax);
		}

		/// <summary>スタミナを計算する</summary>
		public static int CalcEnergy(int energy)
		{
			return SetEnergy(GetCalcEnergyResult(energy));
		}

		/// <summary>スタミナの回復量を取得する</summary>
		public static int GetEnergyRecoveryValue()
		{
			// One point per full 300 seconds since recovery_time_ut, with no cap. Example: 950
			// seconds give 3. The Energy property applies the clamp.
			uint nowTime = UnixTime.NowTimeUtc;

			long passedTime = nowTime - mPlayerData.recovery_time_ut;

			int recoveryValue = (int)(passedTime / 300) * 1;    // 回復量

			return recoveryValue;
		}

		/// <summary>スタミナを完全回復させる</summary>
		public static void RecoveryEnergy()
		{
			// Sets the base to max. Because the timestamp is step-aligned first, the derived
			// Energy also stays at max.
			SetEnergy(EnergyMax);
		}

		/// <summary>スタミナが完全回復するまでの時間を取得する</summary>
		public static int GetTimeFullRecoveryEnergy()
		{
			// Derived Energy minus the cap. This is 0 when stamina is already full, and the result
			// below is then zero or negative.
			int vacantEnergy = EnergyMax - Energy;                      //スタミナの空き容量

			// Full recovery time is each missing point times 300 seconds, minus the seconds already
			// spent in the current 300-second step since recovery_time_ut. Example: 3 missing and
			// 100 seconds into the step gives 900 - 100 = 800.
			int nextTime = vacantEnergy * 300;                          // 回復もどる必要時間

			long serverLag = (UnixTime.NowTimeUtc - RecoveryTimeUt);    // サーバー間のラグ

            int time = nextTime - (int)(serverLag % 300);

			return time;
		}

		/// <summary>スタミナを完全回復させる</summary>
		public static void RecoveryArcadeEnergy()
		{
			// Fills arcade energy to its cap of 5 through SetArcadeEnergy, which also resets the
			// clock.
			SetArcadeEnergy(5);
		}

		/// <summary>衣装数の上限を設定する</summary>
		public static void SetCostumeMax(uint costume_max)
		{
			mPlayerData.costume_max = costume_max;
			mChangedCostumeMax.Call();
		}

		public static void AddCostumeMax(int add)
		{
			// Adds to the stored costume limit without clamping and fires mChangedCostumeMax.
			mPlayerData.costume_max += (uint)add;
			mChangedCostumeMax.Call();
		}

		/// <summary>アイテム数の上限を設定する</summary>
		public static void SetItemMax(uint item_max)
		{
			mPlayerData.item_max = item_max;
			mChangedItemMax.Call();
		}

		public static void AddItemMax(int add)
		{
			mPlayerData.item_max += (uint)add;
			mChangedItemMax.Call();
		}

		public static void AddPictureMax(int add)
		{
			// Unlike the costume and item variants, this raises no change event.
			mPlayerData.picture_max += (uint)add;
		}

		/// <summary>チュートリアルIDを設定する</summary>
		public static void SetTutorialId(ulong tutorial_id)
		{
			mPlayerData.tutorial_id = tutorial_id;
			mChangedTutorialId.Call();
		}

		/// <summary>userComment を設定する</summary>
		public static void SetUserComment(string user_comment)
		{
			mPlayerData.user_comment = user_comment.RemoveNewLine().RemoveBBCode();
			mChangedUserComment.Call();
		}

		/// <summary>フィードのリストを設定する</summary>
		private static void SetFeedList(string[] feedList)
		{
			// Replaces the stored feed strings, then fires mChangedFeed.
			mFeedList.Set(feedList);
			mChangedFeed.Call();
		}

		/// <summary>キャラクターコメントのリストを設定する</summary>
		private static void SetCharCommentList(CharCommentData[] commentList)
		{
			// Rebuilds the map from scratch. An empty list for each distinct character id is
			// created first, then each comment is added to its character's list.
			mCharacterCommentList.Clear();
			// キャラクターIDを取り出す
			var charIdList = commentList.Select(comment => (int)comment.char_id).Distinct().ToArray();
			// 要素確保
			charIdList.ForEach(key => mCharacterCommentList[key] = new List<CharCommentData>());
			// 追加する
			commentList.ForEach(comment => {
				// Changes the comment object itself, turning HTML-style line breaks into newlines
				// for display.
				comment.comment = comment.comment.Replace("<br>", "\n");
				mCharacterCommentList[(int)comment.char_id].Add(comment);
			});
		}

		/// <summary>キャラクターのコメントを取得する</summary>
		public static string GetCharacterComment(int charId = -1)
		{
			var commentData = GetCharacterCommentData(charId);

			if(commentData != null)
				return commentData.comment;
			else
				return string.Empty;
		}

		/// <summary>キャラクターのコメントデータを取得する</summary>
		public static CharCommentData GetCharacterCommentData(int charId = -1)
		{
			// Picks one comment by weighted lottery using each entry's lot value. It returns null
			// before the first successful load or when the character has no entry.
			if(!IsLoadedOnce) return null;

			// A negative id selects the center character of the current group.
			if(charId < 0)
				charId = GroupDataManager.GroupData.CenterCharId;

			if(!mCharacterCommentList.ContainsKey(charId))
				return null;

			var commentList = mCharacterCommentList[charId];
			uint sumWeight = 0;
			// 重みの和
			commentList.ForEach(commentData => sumWeight += commentData.lot);

			// 抽選する
			uint weightCounter = 0;										//重みの累積値
			// Random.Range on floats can return the upper bound. A draw equal to sumWeight then
			// matches no entry and falls through to the first. Example: weights 1 and 3 give a sum
			// of 4; 0 selects the first and 1–3 select the second.
			uint rnd = (uint)UnityEngine.Random.Range(0.0f, sumWeight);	//抽選値

			for(int i=0, n=commentList.Count; i<n; ++i)
			{
				weightCounter += commentList[i].lot;

				if(rnd < weightCounter)
					return commentList[i];
			}


			/* 例外処理 */
			if(0 < commentList.Count)           return commentList[0]; //1つは必ず存在することが保障されている
			return null;
		}

		/// <summary>ユーザに関わるお知らせデータを設定する</summary>
		private static void SetNoticeData(NoticeData data)
		{
			// Replaces every notice counter at once. Only mChangedGachaCount fires.
			mNoticeData = data;

			mChangedGachaCount.Call();
		}

		public static void SetGachaOnce(bool isOnce)
		{
			// Stored as a byte flag, 1 or 0, which IsGachaOnce reads back.
			mNoticeData.gacha_once = (byte)(isOnce ? 1 : 0);

			mChangedGachaCount.Call();
		}
		public static void SubGachaNormal(int sub)
		{
			// Subtracts and floors the count at 0 before storing it as a byte.
			mNoticeData.gacha_normal = (byte)Mathf.Max(0, mNoticeData.gacha_normal - sub);

			mChangedGachaCount.Call();
		}

		public static int SetPresent(int present)
		{
			// Floors the count at 0. No change event is raised for presents.
			mNoticeData.present = (byte)Mathf.Max(0, present);

		    return Present;
		}

		public static int CalcPresent(int val)
		{
			return SetPresent(Present + val);
		}

        /// <summary>
        /// Subtracts from the stored count, floors at 0, and returns the new value without raising
        /// an event.
        /// </summary>
        public static int SubPresent(int sub)
        {
            mNoticeData.present = (byte)Mathf.Max(0, mNoticeData.present - sub);

            return Present;
        }

		/// <summary>
		/// Overwrites the count directly and raises no event.
		/// </summary>
		public static void SetCostumeRecord(int recordCount)
		{
			mNoticeData.CostumeRecord = recordCount;
		}

		public static void AddItemList(GameClientProtocol.JsonRecvParamNotifyTutorialRewardR param)
		{
			AddItemList(param.get_item_list);
		}

		/// <summary>
		/// Each entry is converted to ItemData and applied through AddItem.
		/// </summary>
		public static void AddItemList(IList<GetItemData> getItemList)
		{
			getItemList.ForEach(AddItem);
		}

		public static void AddItemList(IList<ItemData> itemList)
		{
			itemList.ForEach(AddItem);
		}

		public static void AddItem(GetItemData getItemData)
		{
			AddItem(getItemData.ToItemData());
		}

		public static void AddItem(ItemData itemData)
		{
			// Currency items adjust the local balances with clamping. Consumables and costumes
			// only call Force on their list managers. Tickets, NON, SET_ITEM and any other type do
			// nothing here.
			switch (itemData.ItemType)
			{
			case ITEM_TYPE.FREE_MONEY:
			{
				CalcFreeMoney(itemData.ItemCount);
				break;
			}
			case ITEM_TYPE.PAY_MONEY:
			{
				CalcPayMoney(itemData.ItemCount);
				break;
			}
			case ITEM_TYPE.FRIEND_POINT:
			{
				CalcFriendPoint(itemData.ItemCount);
				break;
			}
			case ITEM_TYPE.CONSUMABLE:
			{
				ItemListManager.Force();
				break;
			}
			case ITEM_TYPE.COSTUME:
			{
				CostumeListManager.Force();
				break;
			}
			case ITEM_TYPE.TICKET:
			{
				break;
			}
			case ITEM_TYPE.NON:
			{
				break;
			}
			#region 設定漏れ

			case ITEM_TYPE.SET_ITEM:
			#endregion
			default:
			{
				break;
			}
			}
		}

		/// <summary>ユーザーIDを取得する</summary>
		public static int GetUserIdOrDefault()
		{
			// Returns -1 when no player data object is held.
			return (mPlayerData != null ? mPlayerData.UserId : -1);
		}

		#endregion

		#region プライベートメソッド
		private static int CalcNowArcadeEnergy()
		{
			uint now = UnixTime.NowTimeUtc;



			// Whole 3600-second steps since the arcade timestamp, one point each, added to the
			// stored value and capped at 5. Example: stored 2 and 7300 seconds elapsed give 2 + 2
			// = 4.
			var ut = (now - mPlayerData.ArcadeRecoveryTimeUt) /  3600; //3600秒周期で現在の時間が何周期たったか
			var decreaseEnergy = ut * 1;                            //回復する体力
			var lastEnergy     = (int)decreaseEnergy + mPlayerData.ArcadeEnergy;  //変更後の体力

			return lastEnergy < 5 ? lastEnergy : 5;
		}


		public static void SubArcadeEnergy(int value)
		{
			// Subtracts from the derived value, not the stored one. SetArcadeEnergy then clamps to
			// 0..5 and realigns the clock.
			SetArcadeEnergy(ArcadeEnergy - value);
		}
		#endregion
	}
}
