/*
 * Screen where the player picks a supporting friend before a live. On enable, a SyncTaskList runs
 * in order: fade in, server calls, content load, list positioning and the slide-in, and escape is
 * turned on only at the end. The scroll list fills each visible row from
 * LiveMusicDataManager.FriendList and works out the friend points from the friend status and the
 * last support time. Choosing a row stores the friend's costume, id and status in
 * LiveScene.StoryModeSettings, then slides the screen out and opens the deck item check screen.
 * Back, escape and the player top menu buttons all leave through the same slide-out.
 */
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using Common.UI;
using System;
using Common;
using LordaNia;
using UI.LiveMenu.LiveSupportSelect;

namespace UI.LiveMenu
{
	public sealed class LiveSupportSelectUIRoot : Common.UIRootBase
	{
		/// <summary>
		/// Number of row views made for the scroll list, passed to ClearAndCreate along with the
		/// friend count.
		/// </summary>
		private const int SUPPORT_ITEM_COUNT = 5;

		private ScrollListUI<SupportItemUI> mSupportListUI;
		private WidgetUI mBackButtonUI;
		private SlideAnimator mSlideAnimator;
		private IList<FriendData> mFriendList;

		/// <summary>
		/// Static, so it outlives instances of this root until SetIsEvent changes it. Back uses it
		/// to pick the previous scene.
		/// </summary>
		private static bool msIsEvent = false;
		public static void SetIsEvent(bool isEvent)
		{
			msIsEvent = isEvent;
		}

		protected override void DoAwake()
		{
			mSlideAnimator = new SlideAnimator(gameObject);
			mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			GameObject back = gameObject.FindGameObjectWithLog("Back");
			GameObject luitbase = back.FindGameObjectWithLog("Base");
			GameObject arrowList = luitbase.FindGameObjectWithLog("ScrollUI/ArrowList");
			GameObject debug = luitbase.FindGameObject("Debug");

			mSupportListUI = new ScrollListUI<SupportItemUI>(luitbase, "ScrollUI");
			mBackButtonUI = new WidgetUI(back, "Title/BackButton");

			mSupportListUI.SetArrow
			(
				arrowList.FindGameObjectWithLog("LeftArrow"),
				arrowList.FindGameObjectWithLog("RightArrow")
			);

			// Back runs the slide-out first and only then changes scene.
			mBackButtonUI.mClicked += () => Preend(Back);
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(IdolUtils.LiveMenuBgmType);

			mSlideAnimator.ReadyIn();

			// The steps run in the order they are added. LoadContent comes after the live list
			// request. ResetPosition runs once before the slide-in and again after a one-frame
			// wait, so the list is positioned again after the animation.
			SyncTaskList syncTaskList = new SyncTaskList();
			syncTaskList.AddTask(FadeManager.FadeIn);
			syncTaskList.AddTask(GameClientProtocol.Prestart);
			syncTaskList.AddTask(LiveMusicDataManager.SendGetLiveList);
			syncTaskList.AddFunc(LoadContent);
			syncTaskList.AddFunc(mSupportListUI.ResetPosition);
			syncTaskList.AddTask(mSlideAnimator.StartIn);
			syncTaskList.AddTask(CoroutineUtils.CallWaitForOneFrame);
			syncTaskList.AddFunc(mSupportListUI.ResetPosition);
			// Escape stays off until every earlier step has finished.
			syncTaskList.AddFunc(() => CanEscape = true);
			syncTaskList.Start();
		}

		private void Back()
		{
			// The return scene depends on both the static event flag and arcade mode.
			string prevScene = IdolUtils.GetPrevSceneName(msIsEvent, LiveScene.CommonSettings.IsArcadeMode);
			LevelLoader.Transit(prevScene);
		}

		private void Preend(Action onCompleted = null)
		{
			// Plays the slide-out animation and then calls onCompleted. A null onCompleted means
			// the screen only slides out.
			SyncTaskList syncTaskList = new SyncTaskList(onCompleted);
			syncTaskList.AddTask(mSlideAnimator.StartOut);
			syncTaskList.Start();
		}

		private void AddTransitEvent()
		{
			// Tapping any player top menu button slides this screen out. DoOnDisable restores the
			// default handlers.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
		}

		protected override void DoLoadContent()
		{
			AddTransitEvent();
			mFriendList = LiveMusicDataManager.FriendList;
			// mCreated makes one SupportItemUI per row view. mChangedScrollItemDisp fills a view
			// whenever it shows the friend at mRealIndex.
			mSupportListUI.mCreated = data => new SupportItemUI(data.mGameObject);
			mSupportListUI.mChangedScrollItemDisp = data =>
			{
				SupportItemUI supportItemUI = data.mScrollItem;
				int realIndex = data.mRealIndex;
				var friendData = mFriendList[realIndex];
				PlayerSummaryData playerSummaryData = friendData.player_data;
				CostumeData accentCostumeData = friendData.accent_costume_data;
				var playerAddressMst = PlayerAddressTable.Find(playerSummaryData.AddressId);
				// Friends start at 100 points and everyone else at 50.
				uint aquireFriendPoint = (uint)(friendData.FriendStatus == (int)FRIEND_STATUS.FRIEND ? 100 : 50);

				string strLoginPlayTime = GetFriendLoginTimeMessage(friendData.player_data.last_updated);

				// A friend whose last support falls on today's calendar date gives 0 points. For
				// example, support at 09:00 today gives 0, while support at 23:59 yesterday gives
				// the full 100.
				if (friendData.FriendStatus == (int)FRIEND_STATUS.FRIEND
				    && !CheckOverDay(friendData.LastSupportUt))
				{
					aquireFriendPoint = 0;
				}

				SupportItemUIData uiData = new SupportItemUIData
				(
					playerName: playerSummaryData.user_name.RemoveNewLine().RemoveBBCode(),
					costumeData: accentCostumeData,
					level: playerSummaryData.Level,
					area: playerAddressMst.Name,
					lastPlayDate: strLoginPlayTime,
					aquireFriendPoint: (int)aquireFriendPoint,
					isFriend: friendData.FriendStatus == (int)FRIEND_STATUS.FRIEND
				);

				supportItemUI.SetDisp(uiData);

				supportItemUI.mLongPressedCostumeCardUI = () =>
					CostumeDetailDialogManager.OpenFromCostumeData(friendData.accent_costume_data, null);

				supportItemUI.mClickedSelectButtonUI = () =>
				{
					//フレンドサポートで使われる衣装IDを登録
					LiveScene.StoryModeSettings.SupportAccentCostumeId = accentCostumeData.CostumeId;

					//フレンドサポートで使われる衣装情報を登録
					LiveScene.StoryModeSettings.SupportCostumeData = friendData.accent_costume_data;
					//フレンドサポートで使うユーザーを登録
					LiveScene.StoryModeSettings.SupportUserId = friendData.FriendUserId;

					//フレンド状態をセット
					LiveScene.StoryModeSettings.SupportFriendStatus = (FRIEND_STATUS)friendData.FriendStatus;

					// The support choice is written to StoryModeSettings before Preend starts, so
					// it is already set when LoadLiveDeckItemCheckUI runs after the slide-out.
					Preend(LevelLoader.LoadLiveDeckItemCheckUI);
				};
			};

			mSupportListUI.ClearAndCreate(SUPPORT_ITEM_COUNT, mFriendList.Count);
		}

		protected override void DoOnDisable()
		{
			// Undoes AddTransitEvent so menu buttons stop calling this screen's Preend.
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnEscape()
		{
			Preend(Back);
		}

		/// <summary>
		/// フレンドがログインした時間の情報を表示する間隔を返す
		/// </summary>
		/// <returns>The friend session interval message.</returns>
		/// <param name="strLoginTime">Login time.</param>
		private string GetFriendLoginTimeMessage(string strLoginTime)
		{
			// Takes the time since the friend's last update and reports it in whole days if at
			// least one, otherwise in whole hours if at least one, otherwise in minutes rounded
			// up.
			DateTime loginTime = DateTime.Parse(strLoginTime);
			TimeSpan loginInterval = UnixTime.NowDateTime - loginTime;

			int days = loginInterval.Days;
			int hours = loginInterval.Hours;
			int minutes = loginInterval.Minutes;
			int seconds = loginInterval.Seconds;

			string message = string.Empty;

			//「{0}日以上前」
			if (days > 0)
			{
				message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_035, days);
				return message;
			}

			//「{0}時間以内」
			if (hours > 0)
			{
				message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_034, hours);
				return message;
			}

			// Leftover seconds round the minute count up, so 4 min 10 s shows 5 minutes. An
			// interval of exactly 0 shows 0.
			if (seconds > 0)
			{
				minutes++;
			}

			//「{0}分前」
			message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_033, minutes);
			return message;

		}

		private bool CheckCourseOneDay(int unixTime)
		{
			DateTime checkTime = UnixTime.FromUnixTime(unixTime);
			return CheckCourseOneDay(checkTime);
		}

		private bool CheckCourseOneDay(string dayString)
		{
			DateTime checkTime = DateTime.Parse(dayString);
			return CheckCourseOneDay(checkTime);
		}

		/// <summary>
		/// True once a full 24 hours have passed since the given time, whatever the calendar dates
		/// are.
		/// </summary>
		private bool CheckCourseOneDay(DateTime loginTime)
		{
			//ログイン時間を現在の時間から差し引く
			TimeSpan interval = UnixTime.NowDateTime - loginTime;

			//差分の日にち取得
			int day = interval.Days;

			bool isCourseOneDay = day > 0;
			return isCourseOneDay;
		}

		private bool CheckOverDay(int unixTime)
		{
			DateTime checkTime = UnixTime.FromUnixTime(unixTime);
			return CheckOverDay(checkTime);
		}

		/// <summary>
		/// 現在時間と日にちが違うか
		/// </summary>
		/// <returns><c>true</c>, if over day was checked, <c>false</c> otherwise.</returns>
		/// <param name="checkTIme">Check T ime.</param>
		private bool CheckOverDay(DateTime checkTIme)
		{
			// Compares calendar dates only, so 23:59 yesterday against 00:01 now counts as a
			// different day even though only two minutes have passed.
			bool isOverDay = UnixTime.NowDateTime.Date != checkTIme.Date;
			return isOverDay;
		}
	}
}
