/*
 * Keeps client-side lists of main, special and event story logs and fetches them from the server.
 * A fetch hooks notify handlers that fill each list and a result handler, then sends one request.
 * After a successful reply, later fetches skip the server until Init or Force marks the data stale
 * again.
 */
using System;
using System.Collections.Generic;
using UI.MessageBox;
using SydeRel;

namespace LordaNia {
	public static class StoryListManager {

		private static readonly List<StoryData> mMainStoryLogList = new List<StoryData>();
		public static List<StoryData> MainStoryLogList { get { return mMainStoryLogList; } }
		
		private static readonly List<SpStoryData> mSpStoryLogList = new List<SpStoryData>();
		public static List<SpStoryData> SpStoryLogList { get { return mSpStoryLogList; } }
		
		private static readonly List<EventStoryData> mEventStoryLogList = new List<EventStoryData>();
		public static List<EventStoryData> EventStoryLogList { get { return mEventStoryLogList; } }

		public static void Init() {
			mMainStoryLogList.Clear();
			mSpStoryLogList.Clear();
			mEventStoryLogList.Clear();

			mIsForce = true;
		}

		private static bool mIsForce = true;
		public static void SendGetStoryLog(Action onCompleted = null) {
			// The lists are already loaded, so finish at once without a request.
			if (!mIsForce) {
				onCompleted.Call();
				return;
			}

			GameClientProtocol.recv_notify_main_story_log_r += (param) => mMainStoryLogList.Set(param.main_story_log_list);
			GameClientProtocol.recv_notify_sp_story_log_r += (param) => mSpStoryLogList.Set(param.sp_story_log_list);
			GameClientProtocol.recv_notify_event_story_log_r += (param) => mEventStoryLogList.Set(param.event_story_log_list);

			GameClientProtocol.recv_notify_event_story_log_r += (param) => mEventStoryLogList.Set(param.event_story_log_list);
			
			GameClientProtocol.recv_get_story_log_all_r += (param) => {
				var resultCode = param.getResult();
				// On failure mIsForce stays true, so the next call fetches again, and onCompleted
				// is not called.
				if (resultCode != RESULT_CODE.SUCCESS) {
					ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}

				onCompleted.Call();
				// This is cleared after the callback runs, so a fetch started from inside
				// onCompleted still goes to the server.
				mIsForce = false;
			};
			GameClientProtocol.send_get_story_log_all();
		}

		// 強制取得にする
		public static void Force() {
			mIsForce = true;
		}
	}
}
