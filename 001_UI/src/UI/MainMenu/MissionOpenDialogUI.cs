/*
 * Queues mission ids and shows a dialog for them one at a time. The static Open goes through the
 * instance stored by Awake, adding the ids to the queue and the callback to mOnComplete. Each
 * close of the window opens the next queued id. When the queue is empty, the dialog hides, runs
 * the gathered callbacks once and clears them.
 */
using SydeRel;
using Common.UI;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Common;

namespace UI.MainMenu {
	public class MissionOpenDialogUI : CachableMonoBehaviour {
		//***************************
		// static public func
		//***************************
		static MissionOpenDialogUI mInstance;
		private System.Action mOnComplete;

		public static void Open(IList<uint> openMissionList, System.Action onComplete = null) {
			// With nothing to show, the callback runs at once and the dialog is not touched.
			if(openMissionList.IsNullOrEmpty()) {
				onComplete.Call();
				return;
			}
			mInstance.mClearMissionList.AddRange(openMissionList);
			mInstance.mOnComplete += onComplete;
			mInstance.Open();
		}

		//***************************
		// unity func
		//***************************

		NullableWidgetUI mOKButton;
		NullableWidgetUI mDetailButton;
		NullableLabelUI mComment;
		NullableSpriteUI mMissionType;
		GameObject mGameObject;
		WindowOpenCloseBehaviour mWindowOpener;
		List<uint> mClearMissionList = new List<uint>(); 
		protected void Awake() {
			mInstance = this;

			var baseObject = gameObject.FindGameObjectWithLog("Base");
			mGameObject = gameObject;

			mWindowOpener = baseObject.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mOKButton = new NullableWidgetUI(baseObject, "OkButton");
			mDetailButton = new NullableWidgetUI(baseObject, "DetailButton");
			mComment = new NullableLabelUI(baseObject, "Comment");
			mMissionType = new NullableSpriteUI(baseObject, "MissionType");

			mOKButton.mClicked = () => mWindowOpener.Close();
			mDetailButton.mClicked = () => MissionClearDialogUI.OpenWithoutClearEffect(mMissionId);
			mWindowOpener.mClosed += () => {
				if(0 < mClearMissionList.Count) {
					Open();
				} else {
					mGameObject.SetActive(false);
					mOnComplete.Call();
					mOnComplete = null;
				}
			};

			mGameObject.SetActive(false);
		}

		//***************************
		// other func
		//***************************
		uint mMissionId;
		void Open() {
			if(mClearMissionList.Count <= 0) { return; }	//Awakeが呼ばれる前にウィンドウを出してしまった場合の対策
			// If the window is in any state but CLOSE, the id stays queued; the close handler
			// calls Open again and takes it then.
			if(mWindowOpener.NowState != WindowOpenCloseBehaviour.State.CLOSE) { return; }
			mGameObject.SetActive(true);
			// Takes the first queued id, and Remove drops its first occurrence, so the queue [5,
			// 7] shows 5 now and 7 after the next close.
			mMissionId = mClearMissionList.Take(1).ToList()[0];
			mClearMissionList.Remove(mMissionId);
			Setup();
			mWindowOpener.Open();
		}

		void Setup() { 
			// A MissionData holding the id and zero values is enough to reach the mission's master
			// description and type.
			var mission = new LordaNia.MissionDataWithMst(new LordaNia.MissionData(mMissionId, 0, 0));
			mComment.SetText(mission.Description.Replace("<br>", "\n"));

			switch(mission.MissionType) {
				case MISSION_TYPE.FREE:
					mMissionType.SetSpriteNameAndSnap("story_m");
					break;
				case MISSION_TYPE.DAILY:
					mMissionType.SetSpriteNameAndSnap("daily_m");
					break;
				case MISSION_TYPE.WEEKLY:
					mMissionType.SetSpriteNameAndSnap("daily_m");
					break;
				default:
					mMissionType.SetSpriteNameAndSnap("event_m");
					break;
			}
		}
	}
}
