/*
 * Drives the mission screen: a scroll list of missions, a tab switching between normal and event
 * missions, a detail popup, and slide-in and slide-out animations. On enable it chains fade-in,
 * protocol start, the costume deck request, loading the mission table and the mission list
 * request, then wires events and builds the list before sliding in. Both lists are filled by
 * server notifications and read by index whenever the scroll list redraws a row. Leaving by the
 * back button, escape or a top menu button always slides out first.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using UI.MainMenu.Mission;
using LordaNia;
using SydeRel;
using UnityEngine;
using UI.MessageBox;

namespace UI.MainMenu {
	public sealed class MissionUIRoot : UIRootBase {
		//***************************
		// unity func
		//***************************
		ScrollListUI<MissionItemUI> mMissionListUI;
		DetailUI mDetailUI;
		WidgetUI mBackButtonUI;
		TabListUI<MissionUIType> mTabListUI;
		LabelUI mNoMissionUI;
		private List<MissionDataWithMst> mMissionDataList = new List<MissionDataWithMst>();
		private List<MissionDataWithMst> mEventMissionDataList = new List<MissionDataWithMst>();
		SlideAnimator mSlideAnimator;

		protected override void DoAwake() {
			var back = gameObject.FindGameObjectWithLog("Back");
			var backBase = back.FindGameObjectWithLog("Base");
			var front = gameObject.FindGameObjectWithLog("Front");

			mSlideAnimator = new SlideAnimator(gameObject);
			mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			//Back
			mMissionListUI = new ScrollListUI<MissionItemUI>(backBase, "ScrollUI");
			mDetailUI = new DetailUI(front, "DetailUI/Base");
			mBackButtonUI = new WidgetUI(back, "Title/BackButton");
			mTabListUI = new TabListUI<MissionUIType>(backBase, "TabButton");
			mNoMissionUI = new LabelUI(backBase, "NoMissionText");

			// The back button and DoOnEscape both slide out before loading the home UI.
			mBackButtonUI.mClicked += () => Preend(LevelLoader.LoadHomeUI);
			mNoMissionUI.SetActive(false);

			mCurMissionType = MissionUIType.MISSION;
			mTabListUI.SetDisp(MissionUIType.MISSION);
		}

		protected override void DoOnEnable() {
			SoundManager.PlayBgm(BGMType.HOME);

			mSlideAnimator.ReadyIn();

			// LoadContent is added after SendGetMissionList so the lists are filled when
			// CreateMissionItem reads their counts. CanEscape is set only after the slide-in task
			// ends.
			var task = new SyncTaskList();
			task.AddTask(FadeManager.FadeIn);
			task.AddTask(GameClientProtocol.Prestart);
			task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			task.AddTask(LoadMstTable);
			task.AddTask(SendGetMissionList);
			task.AddFunc(LoadContent);
			var startInEnd = false;
			task.AddTask(ended => {
				mSlideAnimator.StartIn(() => {
					startInEnd = true;
					ended.Call();
					mMissionListUI.ResetPositionDelay();
					mMissionListUI.ResetPosition();
				});
			});
			// Started outside the task list. Each check resets the scroll position, and the
			// condition becomes true only when the slide-in callback sets startInEnd.
			CoroutineUtils.CallWaitForCondition(() => {
				mMissionListUI.ResetPosition();
				return startInEnd;
			}, null);
			task.AddFunc(() => CanEscape = true);
			task.Start();
		}

		//***************************
		// other func
		//***************************		
		void Preend(System.Action onCompleted = null) {
			var syncTask = new SyncTaskList(onCompleted);
			syncTask.AddTask(mSlideAnimator.StartOut);
			syncTask.Start();
		}

		void AddTransitEvent() {
			// Any top menu button first runs the slide-out and then the button's own action.
			// DoOnDisable resets these handlers.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
		}

		protected override void DoLoadContent() {
			AddTransitEvent();
			AddTopUIEvent();
			AddDetailUIEvent();

			AddTabChangeEvent();
			CreateMissionItem();
		}

		void LoadMstTable(System.Action onEnded) {
			var task = new AsyncTaskList(onEnded);
			task.AddTask(end => MissionTable.LoadFromAssetBundle(end));
			task.Start();
		}

		void SetMissionList(MissionData[] missionList) {
			mMissionDataList.Clear();
			missionList.ForEach(data => {
				mMissionDataList.Add(new MissionDataWithMst(data));
			});
		}

		void SetEventMissionList(MissionData[] eventMissionList) {
			mEventMissionDataList.Clear();
			eventMissionList.ForEach(data => {
				mEventMissionDataList.Add(new MissionDataWithMst(data));
			});
		}

		void SendGetMissionList(System.Action onComplete) {
			// The two notify handlers fill the normal and event lists. Only the get_mission_list
			// reply ends the task: it calls onComplete on SUCCESS and opens an error box
			// otherwise, and in that case this method does not continue the task list.
			GameClientProtocol.recv_notify_mission_list_r += param => {
				SetMissionList(param.mission_list);
			};
			GameClientProtocol.recv_notify_event_mission_list_r += param => {
				SetEventMissionList(param.event_mission_list);
			};

			GameClientProtocol.recv_get_mission_list_r += param => {
				var result = param.getResult();
				switch(result) {
					case RESULT_CODE.SUCCESS:
						onComplete.Call();
						break;
					default:
						ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
				}
			};

			GameClientProtocol.send_get_mission_list();
		}

		//***************************
		// TopUI
		//***************************
		public void SetTopUIDisp() {

		}

		//***************************
		//DetailUI
		//***************************

		public void SetDetailUIDisp() {

		}

		public enum MissionUIType {
			MISSION,
			EVENT
		}

		MissionUIType mCurMissionType;
		void AddTabChangeEvent() {
			mTabListUI.mClicked = type => {
				// Clicking the active tab does nothing; clicking the other tab rebuilds the list
				// from that tab's data.
				if(mCurMissionType == type) { return; }
				mCurMissionType = type;
				mTabListUI.SetDisp(type);
				CreateMissionItem();
			};
		}

		const int MISSION_ITEM_COUNT = 4;
		void CreateMissionItem() {
			var dataCount = 0;
			if(mCurMissionType == MissionUIType.MISSION) {
				dataCount = mMissionDataList.Count;
			} else {
				dataCount = mEventMissionDataList.Count;
			}
			// An empty list shows the no-mission text. ClearAndCreate gets MISSION_ITEM_COUNT
			// together with the current tab's mission count.
			mNoMissionUI.SetActive(dataCount <= 0);
			mMissionListUI.ClearAndCreate(MISSION_ITEM_COUNT, dataCount);
		}

		void AddTopUIEvent() {
			mMissionListUI.mCreated = data => {
				return new MissionItemUI(data.mGameObject);
			};

			// Called when a scroll item shows a new index. mRealIndex selects a mission from the
			// current tab's list, and isEvent comes from the tab, not from the mission's type.
			mMissionListUI.mChangedScrollItemDisp = data => {
				var missionItem = data.mScrollItem;

				var isEvent = false;
				MissionDataWithMst mission = null;
				if(mCurMissionType == MissionUIType.MISSION) {
					mission = mMissionDataList[data.mRealIndex];
				} else {
					isEvent = true;
					mission = mEventMissionDataList[data.mRealIndex];
				}
				var itemUIData = new MissionItemUIData(
					                 isEvent,
					                 mission.MissionType,
					                 mission.IsShowAttainment(),
					                 mission.Attainment,
					                 mission.AttainmentMax,
					                 mission.Description,
					                 mission.Item1,
					                 mission.Item2,
					                 mission.Item3,
					                 mission.IsClear);
				missionItem.SetDisp(itemUIData);
				// Reassigned on every redraw, so a reused row's button opens details for the
				// mission it shows now, copied from that row's display data.
				missionItem.mClickedDetailButtonUI = () => {
					var detailData = new DetailUIData(
						                 isEvent,
						                 itemUIData.mProgressEnable,
						                 itemUIData.mProgressCurrent,
						                 itemUIData.mProgressTarget,
						                 itemUIData.mComment,
						                 itemUIData.mItem1,
						                 itemUIData.mItem2,
						                 itemUIData.mItem3,
						                 itemUIData.mIsCleared);
					mDetailUI.SetDisp(detailData);
					mDetailUI.Open();
				};
			};
		}

		void AddDetailUIEvent() {
			mDetailUI.mClickedOkButtonUI = () => mDetailUI.Close();
		}

		protected override void DoOnEscape() {
			Preend(LevelLoader.LoadHomeUI);
		}

		protected override void DoOnDisable() {
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}
	}
}
