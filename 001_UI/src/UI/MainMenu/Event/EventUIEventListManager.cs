/*
 * Holds the event list and the large event info received from the server and raises a change event
 * when either is replaced. SendGetEventList replaces the notify handler and sends the request; on
 * the notify it sets EventLargeInfo first, then the filtered and sorted event list, each setter
 * firing its own event. The reply either opens an error box or runs onComplete.
 */
using Common;
using LordaNia;
using SydeRel;
using System.Linq;

namespace UI.MainMenu.Event
{
	public sealed class EventUIEventListManager
	{

		#region Event
		public event System.Action mChangeEventList;
		public event System.Action mChangeEventLargeInfo;

		#endregion

		#region State

		System.Collections.Generic.List<LordaNia.EventInfo> mEventList = new System.Collections.Generic.List<LordaNia.EventInfo>();
		LordaNia.EventLargeInfo mEventLargeInfo = new LordaNia.EventLargeInfo();

		public System.Collections.Generic.List<LordaNia.EventInfo> EventList
		{

			get { return mEventList; }
			private set
			{

				mEventList = value;
				mChangeEventList.Call();
			}
		}

		public LordaNia.EventLargeInfo EventLargeInfo
		{

			get { return mEventLargeInfo; }
			private set
			{

				mEventLargeInfo = value;
				mChangeEventLargeInfo.Call();
			}
		}
		#endregion

		#region Using

		public void SendGetEventList(System.Action onComplete = null)
		{

			// Clearing first keeps repeated calls from stacking notify handlers.
			LordaNia.GameClientProtocol.clear_recv_notify_work_type_event_list_r();

			LordaNia.GameClientProtocol.recv_notify_work_type_event_list_r += (result) =>
			{
				EventLargeInfo = result.event_large_info;
				SetList(result.event_info_list);
			};

			LordaNia.GameClientProtocol.recv_get_event_list_r += (result) =>
			{
				var retCode = result.getResult();
				if (retCode != RESULT_CODE.NONE)
				{
					// On an error code onComplete is not run.
					UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
					return;
				}
				onComplete.Call();
			};

			LordaNia.GameClientProtocol.send_get_event_list();
		}

		/// <summary>
		/// イベントの一覧設定
		/// </summary>
		/// <param name="list"></param>
		private void SetList(System.Collections.Generic.List<LordaNia.EventInfo> list)
		{

			// Sorts ascending by banner_sort before the assignment raises mChangeEventList.
			list.Sort((lhs, rhs) => { return (int)(lhs.banner_sort - rhs.banner_sort); });
			this.EventList = list;
		}


		/// <summary>
		/// イベントの一覧設定
		/// </summary>
		/// <param name="eventList"></param>
		private void SetList(LordaNia.EventInfo[] eventList)
		{
			System.Func<LordaNia.EventInfo, bool> filterFunction = eventInfo =>
			{
				// Null entries and the SIZEOF type are dropped; every other type is kept.
				if (eventInfo == null) { return false; }
				EVENT_TYPE eventType = (EVENT_TYPE)eventInfo.EventType;
				switch (eventType)
				{
					// 未実装のイベントが来た場合はスキップする
					case EVENT_TYPE.SIZEOF: return false;
				}
				return true;
			};

			SetList(eventList.Where(filterFunction).ToList());
		}

		#endregion
	}
}
