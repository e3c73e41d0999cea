/*
 * Holds the client's copy of the schedule slots, story queue, work list and the rewards from the
 * last finished work or live, and drives the server calls that change them. Each server call
 * subscribes its reply handlers on GameClientProtocol's receive events before it sends the
 * request, so notifications that arrive with the reply fill the static lists for the result
 * screens. The mIsForce flag decides whether the schedule list is fetched again: every successful
 * do-schedule, set-schedules, live begin, live end, work end or story end sets it through Force(),
 * and SendGetScheduleList clears it after a successful fetch. Progress and ProgressEvent chain
 * these calls through a SyncTaskList, then branch by work type into the rest, work or story
 * scenes, or the live support select screen.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using SydeRel;

using Common;
using UI;
using UI.MessageBox;
using UI.MainMenu;
using UI.LiveMenu;

namespace LordaNia
{
	/*===========================================================================*/
	/*!
		@class		ScheduleListManager
		@brief		スケージュール一覧管理マネージャー
	*/
	/*===========================================================================*/
	public static class ScheduleListManager
	{
		/// <summary>
		/// A work's FirstStoryId equal to this value means the work has no first story to play, as
		/// checked in CheckStartFirstStory.
		/// </summary>
		const int INVALID_STORY_ID = 0;

		#region 非公開メンバ変数
		/// <summary>
		/// Filled by SendGetScheduleList with exactly one entry per slot from 1 to
		/// ScheduleConst.SLOT_MAX, in slot order, so index i holds slot i+1.
		/// </summary>
		static readonly List<ScheduleData> mScheduleList = new List<ScheduleData>();
		/// <summary>
		/// Stories waiting to be shown; DispStory plays them in order and clears the list once
		/// every one has finished.
		/// </summary>
		static readonly List<StoryData> mStoryList = new List<StoryData>();
		static readonly List<WorkData> mWorkList = new List<WorkData>();

		/// <summary>
		/// Rewards from the last finished work, live or arcade play; InitRewardData empties it
		/// before each end call so only the latest result is kept.
		/// </summary>
		static readonly List<GetItemData> mWorkRewardList = new List<GetItemData>();
		static readonly List<GetItemData> mWorkFirstRewardList = new List<GetItemData>();
		/// <summary>
		/// Work ids the server reports as newly opened after a live; cleared together with the
		/// rewards.
		/// </summary>
		static readonly List<uint> mWorkIdList = new List<uint>();

		/// <summary>
		/// Before and after values of group cohesion and character expressiveness from the last
		/// lesson; null until a lesson reward notification arrives.
		/// </summary>
		static AcquireLessonParamData mAcquireLessonParamData = null;

		/// <summary>
		/// Ranking points around an event live result, set only by the event work reward
		/// notification; otherwise null after InitRewardData.
		/// </summary>
		static RankingPoint mRankingPointBefore = null;
		static RankingPoint mRankingPointAfter = null;

		static bool mIsOpenLargeLive = false;

		static ScheduleData mCurrentScheduleData = null;
		/// <summary>
		/// Dirty flag for the schedule list. Starting true makes the first SendGetScheduleList
		/// always reach the server.
		/// </summary>
		static bool mIsForce = true;

		/// <summary>
		/// Player parameters from the last reward notification or from SetPlayerParamData; read
		/// through PlayerParamData, which never returns null.
		/// </summary>
		static PlayerParamData mPlayerParamData = null;
		#endregion

		#region 公開プロパティ
		#region EVENT
		/// <summary>
		/// Set to -1 by Init and to the work id of the event work chosen in ProgressEvent.
		/// </summary>
		public static int EventWorkId { get; private set; }
		public static WorkDataWithMst EventWorkData { get; private set; }
		#endregion

		/*!
			@var		ScheduleList
			@brief		スケージュールリスト 
		*/
		public static List<ScheduleData> ScheduleList { get { return mScheduleList; } }

		/*!
			@var		StoryList
			@brief		ストーリーリスト 
		*/
		public static List<StoryData> StoryList { get { return mStoryList; } }

		/*!
			@var		WorkList
			@brief		ワークリスト 
		*/
		public static List<WorkData> WorkList { get { return mWorkList; } }


		/*!
			@var		WorkRewardList
			@brief		ワーク報酬リスト 
		*/
		public static List<GetItemData> WorkRewardList { get { return mWorkRewardList; } }

		/*!
			@var		WorkFirstRewardList
			@brief		ワーク初回報酬リスト 
		*/
		public static List<GetItemData> WorkFirstRewardList { get { return mWorkFirstRewardList; } }


		/*!
			@var		WorkIdList
			@brief		ワークIDリスト(EXの出現判定用)　
		*/
		public static List<uint> WorkIdList { get { return mWorkIdList; } }

		/*!
			@var		CurrentScheduleData
			@brief		スケジュール情報
		*/
		public static ScheduleData	CurrentScheduleData { get { return mCurrentScheduleData; } }

		/*!
			@var		RankingPointBefore
			@brief		ランキングポイント（リザルト開始前）
		*/
		public static RankingPoint RankingPointBefore { get { return mRankingPointBefore; } }
		
		/*!
			@var		RankingPointAfter
			@brief		ランキングポイント（リザルト開始後）
		*/
		public static RankingPoint RankingPointAfter { get { return mRankingPointAfter; } }
		

		/*!
			@var		AcquireLessonParamData
			@brief		レッスンの取得情報
		*/
		public static AcquireLessonParamData AcquireLessonParamData { get { return mAcquireLessonParamData; } }

		/*!
			@var		IsOpenLargeLive
			@brief		大型ライブ可能か
		*/
		public static bool IsOpenLargeLive { get { return mIsOpenLargeLive; } }
		
		/*!
			@var		IsAppearedLargeLive
			@brief		大型ライブが起こるか
		*/
		public static bool IsAppearedLargeLive { get { return mIsOpenLargeLive; } }

		/*!
			@var		IsExistStory
			@brief		ストーリーが存在するか
		*/
		public static bool IsExistStory { get { return mStoryList.IsNotNullOrEmpty(); } }

		/*!
			@var		PlayerParamData
			@brief		プレイヤーパラメータ
		*/
		public static PlayerParamData PlayerParamData
		{
			// While nothing is stored, a new empty object is returned on each read, so changes
			// made to it are not kept.
			get
			{
				if( mPlayerParamData == null ) return new PlayerParamData();
				return mPlayerParamData;
			}
		}

		/// <summary>
		/// Set from outside but read only here: it is passed to FadeManager.FadeOut after the
		/// tutorial story's end is reported.
		/// </summary>
		public static Action mEndedTutorialStory { private get; set; }
		#endregion

		#region 公開メソッド
		/*!
			@fn		Init()
			@brief	初期化
		*/
		public static void Init()
		{
			// Clears all cached server data and sets the refresh flag again, so the next
			// SendGetScheduleList goes to the server.
			mScheduleList.Clear();
			mStoryList.Clear();
			mWorkList.Clear();
			mWorkRewardList.Clear();
			mWorkFirstRewardList.Clear();
			mWorkIdList.Clear();
			mAcquireLessonParamData = null;
			mIsOpenLargeLive = false;
			mCurrentScheduleData = null;
			mIsForce = true;
			mPlayerParamData = null;

			EventWorkId = -1;
			EventWorkData = null;
		}

		/*!
			@fn		SendActionEndStory( int storyId, System.Action onCompleted = null )
			@brief	ストーリ再生完了
			@param	[in]	storyId	ストーリーID
			@param	[in]	onCompleted 終了時にコールされるコールバック(省略可)
		*/
		public static void SendActionEndStory( int  storyId, System.Action onCompleted = null )
		{
			// On success the caller's callback runs first and Force() follows, so the next
			// schedule fetch reloads from the server. On failure only the generic RPC error box
			// opens and onCompleted is not called.
			Action<GameClientProtocol.JsonRecvParamActionEndStoryR> callFunc = delegate( GameClientProtocol.JsonRecvParamActionEndStoryR param )
			{
				if(param.getResult() != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}
				onCompleted.Call();
				Force();
			};
			// The handler is subscribed before the request is sent so the reply cannot arrive
			// before it is listening.
			GameClientProtocol.recv_action_end_story_r += callFunc;	  
			GameClientProtocol.send_action_end_story( (uint)storyId );
		}

		/*!
			@fn		SendGetScheduleList( System.Action onCompleted = null )
			@brief	スケジュールリスト取得
			@param	[in]	onCompleted 終了時にコールされるコールバック(省略可)
		*/
		public static void SendGetScheduleList( System.Action onCompleted = null )
		{
			// The large live flag is cleared on every call, even when the cached list is reused,
			// and it is set again only by a large live notification.
			mIsOpenLargeLive = false;
			// With the cache still valid no request is made and the callback runs at once with the
			// current lists.
			if( !mIsForce )
			{
				onCompleted.Call();
				return;
			}
			GameClientProtocol.recv_notify_schedule_list_r += delegate( GameClientProtocol.JsonRecvParamNotifyScheduleListR param )
			{
				// Every slot is filled whether or not the server sent it. For example, if SLOT_MAX
				// were 3 and the reply held only slots 1 and 3, slot 2 would get a placeholder and
				// the list would still have three entries in slot order.
				mScheduleList.Clear();
				for( int i = 1; i <= ScheduleConst.SLOT_MAX; ++i)
				{
					var schedule = param.schedule_data_list.FindAtSlotId(i);
					if( schedule == null )
					{
						schedule = new ScheduleData()
						{
							slot_id = (byte)i,
							is_change = 1		// 次回更新を行うように設定
						};
					}
					mScheduleList.Add(schedule);
				}
			};

			GameClientProtocol.recv_notify_story_list_r += delegate( GameClientProtocol.JsonRecvParamNotifyStoryListR param )
			{
				// Replaces the story list with the server's list instead of adding to it.
				mStoryList.Set( param.story_list );
			};

			GameClientProtocol.recv_notify_work_list_r += delegate( GameClientProtocol.JsonRecvParamNotifyWorkListR param )
			{
				// The work list is replaced first and the extra entry appended after, so that
				// entry is present again after each refresh.
				mWorkList.Set( param.work_list );

				//なんでデータを確保しているのか　→※EXを選べるようにする為のハック
				WorkData work = new WorkData( 50001,0,0,1,0);
				mWorkList.Add( work );
			};
			GameClientProtocol.recv_notify_large_live_r += delegate ( GameClientProtocol.JsonRecvParamNotifyLargeLiveR param ) 
			{
				// Any value other than 1 counts as closed.
				mIsOpenLargeLive = param.is_open_large_live == 1 ? true : false;
			};
				
			
			// The final reply is handled after the notifications, and mIsForce is cleared only on
			// success, so after a failed fetch the next call asks the server again.
			GameClientProtocol.recv_get_schedule_list_r += delegate ( GameClientProtocol.JsonRecvParamGetScheduleListR param ) 
			{
				RESULT_CODE result = param.getResult();
				if(result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}
				onCompleted.Call();
				mIsForce = false;
			};	  
			GameClientProtocol.send_get_schedule_list();
		}

		/*!
			@fn		SetSchedules( SetScheduleData[] setScheduleList, System.Action onCompleted = null )
			@brief	スケジュール登録
			@param	[in]	onCompleted 終了時にコールされるコールバック(省略可)
		*/
		public static void SetSchedules( SetScheduleData[] setScheduleList, System.Action onCompleted = null )
		{			
			// On success the schedule cache is marked stale through Force() so the next fetch
			// picks up what was registered.
			GameClientProtocol.recv_action_set_schedules_r += delegate ( GameClientProtocol.JsonRecvParamActionSetSchedulesR param ) 
			{
				RESULT_CODE result = param.getResult();
				if(result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}
				onCompleted.Call();
				Force();
			};	
			GameClientProtocol.send_action_set_schedules( setScheduleList );
		}
		/// <summary>
		/// Registers the slots currently held in mScheduleList, each turned into a SetScheduleData;
		/// Progress uses this overload as its first task.
		/// </summary>
		public static void SetSchedules(Action onEnded = null)
		{
			SetSchedules(mScheduleList.Select(c => c.ToSetScheduleData()).ToArray(), onEnded);
		}

		/*!
			@fn		ActionDoSchedule()
			@brief	ワーク開始
			@param	[in]	slotId	スロットID
			@param	[in]	workId	ワークID
			@param	[in]	onCompleted ワーク完了時にコールされるコールバック(省略可)
		*/
		public static void ActionDoSchedule( int slotId, int workId, int lostMoney, int lostEnergy, Action<DoScheduleResultData> onCompleted = null )
		{
			// The costume limit is checked on the client before sending; if it is reached the
			// request is never made and the callback gets ERROR_OVER_COSTUME after the dialog
			// closes.
			if(CostumeListManager.IsLimit)
			{
				OpenCostumeLimitMessageBox(()=>
				{
					onCompleted.Call(new DoScheduleResultData(RESULT_CODE.ERROR_OVER_COSTUME));
				});
				return;
			}

			// The expected money and energy after paying the cost are worked out here and sent to
			// the server. The local values stay unchanged until the server reports success.
			int afterFreeMoney = PlayerDataManager.GetCalcFreeMoneyResult(-lostMoney);
			int afterEnergy=  PlayerDataManager.GetCalcEnergyResult(-lostEnergy);
			DoScheduleData apiData = new DoScheduleData(slotId, workId, afterFreeMoney, afterEnergy);
			
			GameClientProtocol.recv_action_do_schedule_r += delegate ( GameClientProtocol.JsonRecvParamActionDoScheduleR param ) 
			{
				switch(param.getResult())
				{
					// Only on success is the cost taken from the local money and energy, and the
					// current schedule is stored and marked WORKING; ActionEndWork later reads
					// mCurrentScheduleData to look up the reward.
					case RESULT_CODE.SUCCESS:
					{
						PlayerDataManager.CalcFreeMoney(-lostMoney);
						PlayerDataManager.CalcEnergy(-lostEnergy);

						/* 現在開始しているスケジュール */
						mCurrentScheduleData = mScheduleList.GetCurrentScheduleData();
						mCurrentScheduleData.WorkResultType = WORK_RESULT_TYPE.WORKING;

						// レスポンスを返す
						onCompleted.Call(new DoScheduleResultData(RESULT_CODE.SUCCESS));
						break;
					}

					// The server can also report the costume limit, and this is handled like the
					// client-side check.
					case RESULT_CODE.ERROR_OVER_COSTUME:
					{
						OpenCostumeLimitMessageBox(()=>
						{
							onCompleted.Call(new DoScheduleResultData(RESULT_CODE.ERROR_OVER_COSTUME));
						});
						break;
					}
					// For other errors the callback is not called at all, and only the error box
					// opens.
					default:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
				}
				// Force() runs after every result, failures included, so the schedule list is
				// fetched again next time.
				Force();
				return;
			};	  
			GameClientProtocol.send_action_do_schedule( (byte)apiData.mSlotId, (uint)apiData.mWorkId, (uint)apiData.mAfterMoney, (uint)apiData.mAfterEnergy);   
		}
		public static void ActionDoSchedule( ScheduleData scheduleData, WorkMst workMst, Action<DoScheduleResultData> onCompleted = null )
		{
			// Takes the slot and work from the schedule and the money and energy cost from the
			// work master.
			ActionDoSchedule((int)scheduleData.slot_id, (int)scheduleData.work_id, workMst.LostMoney, workMst.LostEnergy, onCompleted);
		}
		public static void ActionDoSchedule( Action<DoScheduleResultData> onCompleted = null )
		{
			// Works on the slot that GetCurrentScheduleData returns, with its work master looked
			// up through ScheduleDataWithMst.
			var scheduleData = mScheduleList.GetCurrentScheduleData();
			var scheduleWithMst = new ScheduleDataWithMst(scheduleData);
			var workMst = scheduleWithMst.WorkMst;
			ActionDoSchedule(scheduleData, workMst, onCompleted);
		}

		/// <summary>
		/// Raises the message box depth to 500 while the dialog is open; both answers go through
		/// okAction, which restores the depth before calling onFailed. A yes answer then also opens
		/// the costume screen.
		/// </summary>
		static void OpenCostumeLimitMessageBox(Action onFailed)
		{
			Action okAction = ()=>
			{
				MessageBoxManager.InitDepthRecursively();
				onFailed.Call();
			};
			MessageBoxManager.SetDepthRecursively(500);

			Action yesAction = ()=>
			{
				okAction.Call();
				LevelLoader.LoadCostumeTopUI();
			};
			Action noAction = okAction;

			MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.SCHEDULE_006, null, null, yesAction, noAction);
		}
		/*!
			@fn		ActionDoEvent()
			@brief	イベント
			@param	[in]	onCompleted イベント完了時にコールされるコールバック(省略可)
		*/
		public static void ActionDoEvent( EVENT_TYPE eventType, int eventId, WorkMst mst, Action onCompleted = null, Action onFailed=null)
		{
			// Uses the same costume limit check as ActionDoSchedule, but failure is reported only
			// through onFailed with no result code.
			if(CostumeListManager.IsLimit)
			{
				OpenCostumeLimitMessageBox(onFailed);
				return;
			}

			GameClientProtocol.recv_action_do_event_r += delegate ( GameClientProtocol.JsonRecvParamActionDoEventR param ) 
			{
				switch(param.getResult())
				{
					case RESULT_CODE.SUCCESS:
					{
						// The cost is taken from the work master locally only after the server
						// confirms. Unlike ActionDoSchedule, Force() is not called here.
						PlayerDataManager.CalcFreeMoney(-mst.LostMoney);
						PlayerDataManager.CalcEnergy(-mst.LostEnergy);

						onCompleted.Call();
						break;
					}

					case RESULT_CODE.ERROR_OVER_COSTUME:
					{
						OpenCostumeLimitMessageBox(onFailed);
						break;
					}

					// For an expired event, onDecide runs after the OK box closes: it reports
					// failure, restores the depth and returns to the event screen with the large
					// loading screen hidden and a fade in.
					case RESULT_CODE.ERROR_EXPIRATION_EVENT:
					{	
						const int DEPTH = 500; 
						MessageBoxManager.SetDepthRecursively(DEPTH);
						Action onDecide = ()=>
						{
							onFailed.Call();
							MessageBoxManager.InitDepthRecursively();
							LevelLoader.LoadEventUI();
							LoadingManager.DeactiveLarge();
							FadeManager.FadeIn();
						};
						MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.EVENT_007, null, onDecide);
						break;
					}
					default:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
				}
				return;
			};	  
			GameClientProtocol.send_action_do_event( (byte) eventType, (uint)eventId, (uint)mst.WorkId );
		}

		/*!
			@fn		ActionBeginLive()
			@brief	通常ライブ開始
			@param	[in]	onCompleted ライブ開始時にコールされるコールバック(省略可)
		*/
		public static void ActionBeginLive(Action onCompleted = null)
		{
			// The support user and deck depend on the live mode: story mode takes both from
			// StoryModeSettings, arcade sends deck 1 with user 0, and every other mode sends 0 for
			// both.
			uint musicId = (uint)LiveScene.CommonSettings.UniqMusicID;
			uint supportUserId = 0;
			uint supportDeckId = 0;
			switch ( LiveScene.CommonSettings.LiveMode )
			{
				case LiveScene.LIVE_MODE.STORY:
					supportUserId = (uint)LiveScene.StoryModeSettings.SupportUserId;
					supportDeckId = (uint)LiveScene.StoryModeSettings.SelectDeckID;
					break;
				case LiveScene.LIVE_MODE.ARCADE:
					supportDeckId = 1;
					break;		
			}

			// Every error code opens the same generic error box; on success the callback runs and
			// the schedule cache is marked stale.
			GameClientProtocol.recv_action_begin_live_r += delegate ( GameClientProtocol.JsonRecvParamActionBeginLiveR param ) 
			{
				switch(param.getResult())
				{
					case RESULT_CODE.SUCCESS:
					{
						onCompleted.Call();
						Force();
						break;
					}

					case RESULT_CODE.ERROR_PLAYER_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
	
					case RESULT_CODE.ERROR_MUSIC_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}

					case RESULT_CODE.ERROR_MUSIC_LEVEL_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					default:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
				}
				return;
			};	 
			var useItems = new List<UseItemData>();
			// Each usable item id becomes one UseItemData with a count of 1, so a list of two ids
			// sends two entries.
			LiveScene.CommonSettings.UsableItemIdList.ForEach( c => useItems.Add( new UseItemData( 4, (uint)c, 1 ) ) );
			GameClientProtocol.send_action_begin_live( musicId, supportUserId, supportDeckId, useItems.ToArray() );
		}

		/*!
			@fn		ActionBeginEventLive()
			@brief	イベント・大型ライブ開始
			@param	[in]	onCompleted ライブ開始時にコールされるコールバック(省略可)
		*/
		public static void ActionBeginEventLive( EVENT_TYPE eventType, int eventId, Action onCompleted = null )
		{
			// Unlike ActionBeginLive, the support user and deck always come from
			// StoryModeSettings, whatever the live mode.
			uint musicId = (uint)LiveScene.CommonSettings.UniqMusicID;

			GameClientProtocol.recv_action_begin_event_live_r += delegate ( GameClientProtocol.JsonRecvParamActionBeginEventLiveR param ) 
			{
				switch(param.getResult())
				{
					case RESULT_CODE.SUCCESS:
					{
						onCompleted.Call();
						Force();
						break;
					}

					case RESULT_CODE.ERROR_PLAYER_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
	
					case RESULT_CODE.ERROR_MUSIC_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}

					case RESULT_CODE.ERROR_MUSIC_LEVEL_NOT_FOUND:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
					default:
					{
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
					}
				}
				return;
			};	 
			var useItems = new List<UseItemData>();
			LiveScene.CommonSettings.UsableItemIdList.ForEach( c => useItems.Add( new UseItemData( 4, (uint)c, 1 ) ) );
			// The music, support and item data are packed into one LiveBeginData and sent with the
			// event type and id.
			LiveBeginData liveBeginData = new LiveBeginData( musicId, (uint)LiveScene.StoryModeSettings.SupportUserId, (uint)LiveScene.StoryModeSettings.SelectDeckID, useItems.ToArray() );
			GameClientProtocol.send_action_begin_event_live( (byte)eventType, (uint)eventId, liveBeginData );
		}

		/*!
			@fn		ActionEndLive()
			@brief	通常ライブ終了
			@param	[in]	onCompleted ライブ終了時にコールされるコールバック(省略可)
		*/
		public static void ActionEndLive(LiveScene.LiveResultData data, System.Action onCompleted = null)
		{
			// The previous result data is cleared before subscribing, so the lists end up holding
			// only what the notifications for this live send.
			InitRewardData();
			// Cleared missions reported with this result go straight to ClearMissionListManager.
			GameClientProtocol.recv_notify_mission_clear_list_r += ClearMissionListManager.AddRange;


			/*ワーク報酬*/
			GameClientProtocol.recv_notify_work_reward_r += OnRecvNotifyWorkReward;

			GameClientProtocol.recv_notify_work_first_reward_r += OnRecvNotifyWorkFirstReward;

		
			/*ストーリー*/
			GameClientProtocol.recv_notify_story_list_r += delegate ( GameClientProtocol.JsonRecvParamNotifyStoryListR param ) 
			{
				mStoryList.Set( param.story_list );
			};

			/*開放されたワークID*/
			GameClientProtocol.recv_notify_work_open_list_r += delegate (GameClientProtocol.JsonRecvParamNotifyWorkOpenListR param) 
			{
				// Opened work ids are added after the list was cleared by InitRewardData, so they
				// cover this live only.
				mWorkIdList.AddRange(param.work_id_list);
			};

			/*プレイヤーパラメータ報酬*/
			GameClientProtocol.recv_notify_player_param_reward_r += delegate ( GameClientProtocol.JsonRecvParamNotifyPlayerParamRewardR param ) 
			{
				mPlayerParamData = param.player_param_data;
			};	  

			GameClientProtocol.recv_action_end_live_r += delegate ( GameClientProtocol.JsonRecvParamActionEndLiveR param ) 
			{
				RESULT_CODE result = param.getResult();
				if(result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}

				onCompleted.Call();
				Force();
			};	  

			// The live's combo, score, skill, item and clear rank data are sent field by field;
			// the reply handler above runs onCompleted only on success.
			GameClientProtocol.send_action_end_live(
				data.ComboNum
				, data.ScoreNum
				, data.Scores
				, data.UseSkills
				, data.UseItems
				, data.IsSpecial
				, data.AfterRandomIndex
				, (int)data.LivesClearRank );	   
				
		}

		/*!
			@fn		ActionEndEventLive()
			@brief	イベント・大型ライブ終了
			@param	[in]	onCompleted ライブ終了時にコールされるコールバック(省略可)
		*/
		public static void ActionEndEventLive(  EVENT_TYPE eventType, int eventId, LiveScene.LiveResultData data, System.Action onCompleted = null)
		{
			// Gathers the same reward notifications as ActionEndLive plus the ranking points. It
			// does not replace the story list or record opened work ids.
			InitRewardData();
			GameClientProtocol.recv_notify_mission_clear_list_r += ClearMissionListManager.AddRange;

			/*ワーク報酬*/
			GameClientProtocol.recv_notify_work_reward_r += OnRecvNotifyWorkReward;

			GameClientProtocol.recv_notify_work_first_reward_r += OnRecvNotifyWorkFirstReward;

			/*プレイヤーパラメータ報酬*/
			GameClientProtocol.recv_notify_player_param_reward_r += delegate ( GameClientProtocol.JsonRecvParamNotifyPlayerParamRewardR param ) 
			{
				mPlayerParamData = param.player_param_data;
			};			   

			GameClientProtocol.recv_notify_event_work_reward_r += delegate(GameClientProtocol.JsonRecvParamNotifyEventWorkRewardR param)
			{
				mRankingPointBefore = param.before_ranking_point;
				mRankingPointAfter = param.after_ranking_point;
			};

			// Unlike the other end calls, success here does not call Force(), so the schedule
			// cache is left as it was.
			GameClientProtocol.recv_action_end_event_live_r += delegate ( GameClientProtocol.JsonRecvParamActionEndEventLiveR param )
			{
				RESULT_CODE result = param.getResult();
				if(result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}
				onCompleted.Call();
			};	  

			// The same result fields as a normal live are sent, packed into one LiveScore with the
			// event type and id.
			var liveScore = new LiveScore(data.ComboNum, data.ScoreNum, data.Scores, data.UseSkills, data.UseItems ,data.IsSpecial, data.AfterRandomIndex, (int)data.LivesClearRank);
			GameClientProtocol.send_action_end_event_live( (byte)eventType, (uint)eventId, liveScore);			
		}

		/*!
			@fn		ActionEndWork()
			@brief	ワーク終了
			@param	[in]	onCompleted ワーク終了時にコールされるコールバック(省略可)
		*/
		public static void ActionEndWork( WorkScene.WorkResultData data, System.Action onCompleted = null )
		{

			// Clears the previous result first and subscribes to each notification before sending,
			// so the result screen sees only this work's rewards, stories and lesson changes.
			InitRewardData();

			GameClientProtocol.recv_notify_mission_clear_list_r += ClearMissionListManager.AddRange;

			/*ワーク報酬*/
			GameClientProtocol.recv_notify_work_reward_r += OnRecvNotifyWorkReward;

			GameClientProtocol.recv_notify_work_first_reward_r += OnRecvNotifyWorkFirstReward;


			/*ストーリー*/
			GameClientProtocol.recv_notify_story_list_r += delegate ( GameClientProtocol.JsonRecvParamNotifyStoryListR param ) 
			{
				mStoryList.Set( param.story_list );
			};

			GameClientProtocol.recv_notify_lesson_param_reward_r += delegate ( GameClientProtocol.JsonRecvParamNotifyLessonParamRewardR param )
			{
				/*レッスンで変化するレッスンパラメータ情報*/

				var lessonParamData = param.lesson_param_data;
				
				// The group cohesion before the change is read from GroupDataManager before it is
				// overwritten with the server's value, so the result can show both.
				uint beforeGroupCohesion = GroupDataManager.Cohesion;
				uint afterGroupCohesion =  lessonParamData.after_cohesion;
				GroupDataManager.SetCohesion(afterGroupCohesion);
				
				// CharacterListにリザルトで利用するキャラクターの表情を反映する

				// サーバー基準で上書きした

				List<AcquireLessonCharParamData> charParam = new List<AcquireLessonCharParamData>();

				// Each character named in the reply has its expressiveness overwritten with the
				// server's value, and the old and new values are recorded for the lesson result.
				// For example, a character at 10 that the server reports at 12 is stored as 12 and
				// recorded as 10 to 12.
				foreach ( var c in lessonParamData.lesson_char_param_list )
				{
					var characteData = CharacterListManager.List.Find(p => p.CharacterData.char_id == c.char_id );
					var cd = characteData.CharacterData;
					var beforeExpressive = (uint)cd.expressive;
					var afterExpressive = (uint)c.after_expressive;
					cd.expressive = (int)afterExpressive;
					charParam.Add(new AcquireLessonCharParamData(cd.char_id, beforeExpressive, afterExpressive));
				}
				mAcquireLessonParamData = new AcquireLessonParamData(beforeGroupCohesion, afterGroupCohesion, charParam.ToArray());
			} ;


			/*プレイヤーパラメータ報酬*/
			GameClientProtocol.recv_notify_player_param_reward_r += delegate ( GameClientProtocol.JsonRecvParamNotifyPlayerParamRewardR param ) 
			{
				mPlayerParamData = param.player_param_data;
			};			   			



			// Success runs the callback and marks the schedule cache stale; failure only opens the
			// generic error box.
			GameClientProtocol.recv_action_end_work_r += delegate ( GameClientProtocol.JsonRecvParamActionEndWorkR param ) 
			{
				RESULT_CODE result = param.getResult();
				if(result != RESULT_CODE.SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return ;
				}
				onCompleted.Call();
				Force();
			};	  
			GameClientProtocol.send_action_end_work( (uint)data.MaxCombo, (uint)data.TotalScore, data.Scores, (int)data.ResultType );
	
			// After the request is sent, without waiting for the reply, the player's exp, free
			// money and fan count are raised from the work reward master. The entry is found by
			// the work's reward id and this result type, using the schedule saved by
			// ActionDoSchedule.
			var scheduleWithMst = new ScheduleDataWithMst(mCurrentScheduleData);
			var workMstData = scheduleWithMst.WorkMst;
			var workRewardMstData = WorkRewardMstExtensions.Find(WorkRewardTable.Items, workMstData.WorkRewardId, data.ResultType);

			PlayerDataManager.CalcExp( workRewardMstData.AddPlayerExp );
			PlayerDataManager.CalcFreeMoney( workRewardMstData.AddFreeMoney );
			GroupDataManager.CalcFanCount( workRewardMstData.AddFanCount );
		}

		/// <summary>
		/// Resets only the per-result data. The story list and player parameters are left alone and
		/// are replaced when their notifications arrive.
		/// </summary>
		public static void InitRewardData()
		{
			mWorkFirstRewardList.Clear();
			mWorkRewardList.Clear();
			mWorkIdList.Clear();
			mRankingPointBefore = null;
			mRankingPointAfter = null;
			mAcquireLessonParamData = null;
		}

		/// <summary>
		/// Public handler for arcade results: each reward is recorded for the result screen and
		/// also added to the player's items.
		/// </summary>
		public static void OnRecvNotifyArcadeReward( GameClientProtocol.JsonRecvParamNotifyArcadeRewardR param )
		{
			var rewards = param.get_item_list;
			mWorkRewardList.AddRange( rewards );
			PlayerDataManager.AddItemList( rewards );
		}
		/// <summary>
		/// Adds all listed rewards both to the result list and to the player's items.
		/// </summary>
		static void OnRecvNotifyWorkReward( GameClientProtocol.JsonRecvParamNotifyWorkRewardR param )
		{
			var rewards = param.work_reward_list;
			mWorkRewardList.AddRange( rewards );
			PlayerDataManager.AddItemList( rewards );
		}
		static void OnRecvNotifyWorkFirstReward( GameClientProtocol.JsonRecvParamNotifyWorkFirstRewardR param )
		{
			var firstReward = param.first_reward;
			// A first reward of type NULL means there is no first reward, so nothing is recorded
			// or granted.
			if(firstReward.ItemType == ItemType.NULL) return;

			mWorkFirstRewardList.Add( firstReward );
			PlayerDataManager.AddItem( firstReward );
		}

		/*!
			@fn		CanProgress( System.Action onEnded = null, System.Action<System.Action> onStartedLoad = null )
			@brief	進行できるか？
			@param	[in]	onEnded	終了時にコールされるコールバック(省略可)
			@param	[in]	onStartedLoad ロード開始時にコールされるコールバック(省略可)
			@return	進行可能か
 		*/
		public static bool CanProgress( System.Action onEnded = null, System.Action<System.Action> onStartedLoad = null )
		{
			// The work master is looked up before the slot is checked, so with an invalid work id
			// the lookup result is simply not used.
			ScheduleData scheduleData = mScheduleList.GetCurrentScheduleData();
			WorkMst workMst = Array.Find(WorkTable.Items, c => c.WorkId == scheduleData.WorkId);	
			// No work set in the current slot: the SCHEDULE_002 box opens and onEnded runs when it
			// closes.
			if(scheduleData.IsInvalidWorkId())
			{
				/*進行予定がないため実行できない*/
				var innerOnEnded = onEnded;
				MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SCHEDULE_002, null, innerOnEnded);
				return false;
			}
			else
			{
				return ScheduleListManager.CanProgressCommon(workMst, onEnded, onStartedLoad);
			}
		}

		/// <summary>
		/// Money is checked before energy, so only one problem is reported. For example, with 100
		/// money against a cost of 150, the money box opens even if energy is also short. A lack of
		/// energy opens the energy recovery dialog instead of a message box.
		/// </summary>
		public static bool CanProgressCommon( WorkMst mst, System.Action onEnded = null, System.Action<System.Action> onStartedLoad = null )
		{
			if((int)PlayerDataManager.FreeMoney < mst.LostMoney)
			{
				/*資金が足りないため行動できない*/
				var innerOnEnded = onEnded;
				MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SCHEDULE_003, null, innerOnEnded);
				return false;
			}
			else if(PlayerDataManager.Energy < mst.LostEnergy)
			{
				/*やる気が足りないため行動できない(回復アイテム画面)*/				
				UI.EnergyLackDialog.EnergyLackDialogManager.Open( onEnded, onStartedLoad );
				return false;
			}
			return true;
		}
		/*!
			@fn		CanProgressResult( System.Action onEnded = null )
			@brief	リザルト画面にて進行できるか
			@param	[in]	onEnded	終了時にコールされるコールバック(省略可)
			@return	進行可能か
 		*/
		static public bool CanProgressResult( System.Action onEnded = null )
		{
			// The result screen version of CanProgress: with no work in the slot onEnded runs at
			// once without a dialog, and a lack of money or energy shows the RESULT dialogs,
			// checked in that order.
			ScheduleData scheduleData = mScheduleList.GetCurrentScheduleData();
			WorkMst workMst = Array.Find(WorkTable.Items, c => c.WorkId == scheduleData.WorkId);	
			if(scheduleData.IsInvalidWorkId())
			{
				/*進行予定がないため実行できない*/
				onEnded.Call();
				return false;
			}
			else
			{
				// 費用があるか
				if((int)PlayerDataManager.FreeMoney < workMst.LostMoney)
				{
					/*資金が足りないため行動できない*/
					var innerOnEnded = onEnded;
					MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.RESULT_011, null, innerOnEnded);
					return false;
				}
				// やる気があるか
				else if(PlayerDataManager.Energy< workMst.LostEnergy)
				{
					/*やる気が足りないため行動できない*/
					var innerOnEnded = onEnded;
					MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.RESULT_010, null, innerOnEnded);
					return false;
				}

				return true;
			}
		}

		/*!
			@fn		Progress()
			@brief	進行(MainMenu経由)
			@note	ライブだった場合、ライブサポート選択画面へ移行する
		*/
		public static void Progress(bool isSetSchedule = true, Action<Action> onPreend = null, Action onEndedFadeOut=null, Action onErrorOverCostume=null, bool isFadeWhenLoadLiveSupportSelect=false)
		{
			// The schedule, its work master and the matching WorkData are found once here and
			// captured by the tasks below; workData can be null if the work list has no entry for
			// the id.
			ScheduleData scheduleData = mScheduleList.GetCurrentScheduleData();
			var scheduleWithMst = new ScheduleDataWithMst(scheduleData);
			WorkMst workMst = scheduleWithMst.WorkMst;
			WorkData workData = WorkDataExtensions.FindAtWorkId(WorkList, workMst.WorkId);

			SyncTaskList syncTaskList = new SyncTaskList();

			/*スケジュールを登録*/
			if(isSetSchedule)
			{
				// When requested, the current slots are registered first, so the do-schedule
				// request below runs after the server has the latest schedule.
				syncTaskList.AddTask(SetSchedules);
			}

			syncTaskList.AddTask
			(
				(Action onEnded) =>
				{
					/*ライブは先にライブ画面に行かせることにする*/
					if(workMst.WorkType.IsLive())
					{
						onEnded();
					}
					else
					{
						ActionDoSchedule
						( 
							scheduleData,
							workMst,
							(param)=>
							{
								// Only success calls onEnded. On a costume limit or any other
								// error the step is never reported as finished, and the matching
								// error callback runs instead.
								switch(param.mResultCode)
								{
									case RESULT_CODE.SUCCESS:
									{
										onEnded();
										break;
									}
									case RESULT_CODE.ERROR_OVER_COSTUME:
									{
										onErrorOverCostume.Call();	
										break;
									}
									default:
									{
										onEndedFadeOut.Call();
										break;
									}
								}
							}
						);
					}
				}
			);


			// The music select screen's delivery data is set while the task list is being built,
			// before any task runs, marking this as a normal work centred on the group's centre
			// character.
			LiveMusicSelectUIRoot.DeliveryData liveMusicDeliverData = new LiveMusicSelectUIRoot.DeliveryData();
			liveMusicDeliverData.IsEvent = false;
			liveMusicDeliverData.CenterCharacterId = (uint)GroupDataManager.GroupData.CenterCharId;
			LiveMusicSelectUIRoot.SetDeliverData(liveMusicDeliverData);
			LiveSupportSelectUIRoot.SetIsEvent(liveMusicDeliverData.IsEvent);
		
			syncTaskList.AddTask
			(
				(Action onEnded)=>
				{
					ProgressCommon( workData, workMst, liveMusicDeliverData.IsEvent, onEnded, onPreend, onEndedFadeOut, isFadeWhenLoadLiveSupportSelect );
				}
			);
			syncTaskList.Start();
		}

		/*!
			@fn		ProgressEvent()
			@brief	進行(イベント画面経由)
			@note	ライブだった場合、ライブサポート選択画面へ移行する
		*/
		public static void ProgressEvent(EVENT_TYPE eventType, int eventId, WorkDataWithMst data, Action<Action> onPreEnd=null)
		{
			// The event path skips schedule registration: a live goes straight to the next task,
			// and other work starts through ActionDoEvent, whose success calls onEnded.
			SyncTaskList syncTaskList = new SyncTaskList();

			syncTaskList.AddTask
			(
				(Action onEnded) =>
				{
					/*ライブは先にライブ画面に行かせることにする*/
					if(data.WorkMst.WorkType.IsLive())
					{
						onEnded();
					}
					else
					{
						ActionDoEvent( eventType, eventId, data.WorkMst, onEnded );
					}
				}
			);

			LiveMusicSelectUIRoot.DeliveryData liveMusicDeliverData = new LiveMusicSelectUIRoot.DeliveryData();
			liveMusicDeliverData.EventType = eventType;
			liveMusicDeliverData.EventId = eventId;
			liveMusicDeliverData.WorkData = data;
			liveMusicDeliverData.IsEvent = true;
			liveMusicDeliverData.CenterCharacterId = (uint)GroupDataManager.GroupData.CenterCharId;
			LiveMusicSelectUIRoot.SetDeliverData(liveMusicDeliverData);
			LiveSupportSelectUIRoot.SetIsEvent(liveMusicDeliverData.IsEvent);
			
			// The chosen event work is stored in the static properties so later screens can read
			// it.
			EventWorkId = data.WorkMst.WorkId;
			EventWorkData = data;

			syncTaskList.AddTask
			(
				(Action onEnded)=>
				{
					ProgressCommon( data.WorkData, data.WorkMst, liveMusicDeliverData.IsEvent, onEnded, onPreEnd );
				}
			);
			syncTaskList.Start();
		}

		/// <summary>
		/// Resting is sent to the server as a finished work with a D result, no scores, 0 total
		/// score and 0 max combo, which makes the normal work reward path run.
		/// </summary>
		static void ProgressRest(System.Action onEndedFadeOut = null)
		{
			// ・All D
			// ・スコア0

			// 休むのはスコア0のAll Dということ。
			WorkScene.WorkResultData data = new WorkScene.WorkResultData();

			data.Scores = new ScoreData[0];
			data.ResultType = WORK_RESULT_TYPE.D;
			data.TotalScore = 0;
			data.MaxCombo = 0;

			SyncTaskList syncTaskList = new SyncTaskList();
			syncTaskList.AddTask
			(
				(Action onEnded) =>
				{
					ActionEndWork(data, onEnded);
				}
			);

			// This task runs after the end work call reports success, then fades out and loads the
			// rest screen.
			syncTaskList.AddTask
			(
				(onEnded) =>
				{
					System.Action onCompleteLoad = ()=>
					{
						LevelLoader.Load("RestUI");
						onEndedFadeOut.Call();
						onEnded.Call();
					};
					FadeManager.FadeOut(onCompleteLoad);
				}
			);
			syncTaskList.Start();
		}
 
		public static void ProgressCommon(WorkData workData, WorkMst workMst, bool isEventWork, System.Action onComplete, Action<Action> onPreEnd=null,Action onEndedFadeOut=null, bool isFadeWhenLoadLiveSupportSelect=false)
		{
			// The event live flag is cleared first and set again only in the live branch, so an
			// earlier event live cannot leave it on for a normal work.
			LiveScene.SetEventLive(false);
			switch(workMst.WorkType)
			{
				case WORK_TYPE.REST:
				{
					ProgressRest(onEndedFadeOut);
					break;
				}
				case WORK_TYPE.BUSINESS:
				case WORK_TYPE.LESSON:
				{
					// Business and lesson share one path: after the BGM stops and the screen fades
					// out, the tutorial story plays during the tutorial, and the work scene loads
					// otherwise.
					SoundManager.StopBgm();
					FadeManager.FadeOut
					(
						()=>
						{
							onEndedFadeOut.Call();
							if(TutorialManager.IsPlayingTutorial)
							{
								// During the tutorial this story is played instead of the work,
								// and after its end is reported the screen fades out into
								// mEndedTutorialStory.
								StoryUIRoot.StoryUIData = new StoryUIData(2000001, ()=>
								{
									SendActionEndStory(2000001, ()=>
									{
										FadeManager.FadeOut(mEndedTutorialStory);
									});
								});
								LevelLoader.LoadStoryUI();
							}
							else
							{
								WorkScene.BusinessID = workMst.TypeId;
								WorkScene.SelectDeckID = GroupDataManager.GroupData.DeckId;
								// The work scene's result is sent through ActionEndWork, so
								// rewards are gathered the same way as in any other work.
								WorkScene.mLoadedResult = ( data, ended) =>
								{
									ActionEndWork( data,  ended);
								};

								// When the work scene ends, the screen fades in and the schedule
								// screen loads, and the handler removes itself so it runs only
								// once.
								WorkScene.OnEndScene = ()=>
								{
									FadeManager.FadeInForce();
									LevelLoader.LoadScheduleUI();

									WorkScene.OnEndScene = null;
								};

								System.Action LoadWorkScene = ()=>
								{
									SoundManager.StopBgm();
									LevelLoader.LoadWork();
								};
								
								// If a first story plays, the work scene loads after a fade out
								// once the story's end is reported; otherwise it loads at once.
								CheckStartFirstStory( workData, workMst, () => FadeManager.FadeOut( LoadWorkScene ), LoadWorkScene );
							}
						}
					);
					break;
				}
				case WORK_TYPE.LIVE:
				case WORK_TYPE.LARGE_LIVE:
				{
					onEndedFadeOut.Call();
					LiveScene.SetEventLive(isEventWork);
					// A caller-given onPreEnd decides when the support select screen loads;
					// otherwise it loads with or without a fade, as the flag says.
					if(onPreEnd!=null)
					{
						onPreEnd(LevelLoader.LoadLiveSupportSelectUI);
					}
					else
					{
						if(isFadeWhenLoadLiveSupportSelect)
						{
							FadeManager.FadeOutAndIn(LevelLoader.LoadLiveSupportSelectUI);
						}
						else
						{
							LevelLoader.LoadLiveSupportSelectUI();
						}
					}
					break;
				}
			}

			// onComplete runs as soon as the branch has been started, not after its fades or scene
			// loads finish.
			onComplete();
		}

		public static void CheckStartFirstStory( WorkData workData, WorkMst workMst, Action onEndedStory, Action onNotStory )
		{
			// With no WorkData there is no result type to check, so no story plays.
			if(workData == null)
			{
				onNotStory();
				return;
			}
			int storyId = workMst.FirstStoryId;
			/*ストーリー再生できるかどうか*/
			bool canPlayStoryByResultType = (workData.WorkResultType == WORK_RESULT_TYPE.NON);
			// The first story plays only while the work has no result yet (NON) and has a story id
			// other than 0; after the story its end is reported to the server, then onEndedStory
			// runs.
			if( canPlayStoryByResultType && storyId != INVALID_STORY_ID )
			{
				StoryUIRoot.StoryUIData = new StoryUIData(storyId, ()=>
				{
					SendActionEndStory( storyId, onEndedStory);
				});
				LevelLoader.LoadStoryUI();
			}
			else
			{
				onNotStory();
			}
		}

		/*!
			@fn		HasNext()
			@brief	次に進めるか
		*/
		public static bool HasNext()
		{
			ScheduleData scheduleData = mScheduleList.GetCurrentScheduleData();
			var scheduleWithMst = new ScheduleDataWithMst(scheduleData);
			// scheduleWithMst is always a new object, so this check never gives null; the result
			// is false when there is no current schedule, no work master, or the work is a rest.
			WorkMst workMst = scheduleWithMst != null ? scheduleWithMst.WorkMst : null;

			return !(scheduleData == null || workMst == null || workMst.WorkType == WORK_TYPE.REST);
		}

		/*!
			@fn		DispStory( System.Action onCompleted = null )
			@brief	ストーリー表示
			@param	[in]	onCompleted 再生完了時のコールバック(省略可)
			@param	[in]	onStartedStory ストーリー再生開始時のコールバック(省略可)
			@param	[in]	onEndedStory ストーリー再生完了時(マスクなし)のコールバック(省略可)
			@return	無し
		*/
		public static void DispStory( System.Action onCompleted = null , System.Action onStartedStory = null, System.Action onEndedStory = null )
		{
			// With no stories queued the callback runs at once and no task list is made.
			if(mStoryList.IsNullOrEmpty())
			{
				onCompleted.Call();
				return;
			}

			// The task list's final callback empties the story queue, so the same stories are not
			// shown again, then calls onCompleted.
			SyncTaskList taskList = new SyncTaskList(()=>
			{
				mStoryList.Clear();
				onCompleted.Call();
			});

			foreach( var story in mStoryList )
			{
				// Each task uses its own copy of the loop variable, so each one plays its own
				// story.
				var temp = story;
				Action<Action> r = delegate( Action onEnded)
				{					
					int storyId = (int)temp.story_id;
					// The current level name is saved before the story loads on top, so the top UI
					// can switch back to it when the story ends.
					string currentLevelName = LevelLoader.CurrentLevelName;
					StoryUIRoot.StoryUIData = new StoryUIData((int)temp.story_id, ()=>
					{
						FadeManager.FadeOutAndIn
						(
							()=>
							{
								StoryUIRoot.Clear();
								PlayerTopUIRoot.ChangeActive(currentLevelName);
								onEndedStory.Call();

								// The story's end is reported to the server, and the next queued
								// story starts only after that succeeds.
								SendActionEndStory(storyId, ()=>
								{
									onEnded();
								});
							}
						);
					});
					// Each story fades out, switches the top UI to the story screen and loads the
					// story UI on top of the current level.
					FadeManager.FadeOut
					(
						()=>
						{
							onStartedStory.Call();
							PlayerTopUIRoot.ChangeActive("StoryUI");
							LevelLoader.LoadAdditiveStoryUI();
						}
					);
				};
				taskList.AddTask(r);
			}
			taskList.Start();
		}

		static public void SetPlayerParamData( ArcadePlayerParamData arcadePlayerParamData )
		{
			// Replaces the stored player parameters with a new object in which only free_money is
			// copied from the arcade data.
			mPlayerParamData = new PlayerParamData();
			mPlayerParamData.free_money = arcadePlayerParamData.free_money;

		}

		static public void Force()
		{
			// Marks the cached schedule list as stale, so the next SendGetScheduleList asks the
			// server again.
			mIsForce = true;
		}
		#endregion
	}
}
