using System.Collections.Generic;
using LordaNia;
using UI.RhythmGame;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class WorkTests
	{
		/// <summary>The first day's slot opens the work list; the progress button and its OK start the slot's work.</summary>
		private static void Progress(Play play, string pick)
		{
			play.TapWhenShown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			play.TapWhenShown(pick);
			play.TapWhenShown("ScheduleUIRoot/Front/Base/TopUI/ProgressButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
		}

		/// <summary>
		/// Plays the work game as a player does: each marker is tapped on the touch areas when it has grown to full
		/// size at the touch line (its just time), on the touch areas (scene content, with their WorkGameInputArea).
		/// </summary>
		internal static void PlayWorkGame(Play play, System.Func<bool> ended)
		{
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.WorkGame.WorkGameManager>() != null && GameObject.Find("TouchArea_L") != null), play.Screen());
			var tapped = new HashSet<RhythmMarker_Normal>();
			Assert.True(play.Until(() =>
			{
				foreach (RhythmMarker_Normal marker in Object.FindObjectsOfType<RhythmMarker_Normal>())
				{
					if (!marker.gameObject.activeInHierarchy)
					{
						tapped.Remove(marker);
					}
					else if (marker.transform.localScale.x == 1f && tapped.Add(marker))
					{
						play.Do("tap TouchArea_R");
						play.Do("tap TouchArea_L");
					}
				}
				return ended();
			}, 6000), play.Screen());
		}

		[Fact]
		public void TheSchedulesLessonIsPlayedAndItsRankReportedToTheServer()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ScheduleTests.ToSchedule();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			uint money = user.Player.free_money;
			Progress(play, "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView/0000/Base/Frame");
			Assert.True(play.Until(() => Application.loadedLevelName == "Work"), play.Screen());
			const string RESULT = "LiveResultUIRoot/Back/Base/";
			PlayWorkGame(play, () => play.mHost.Find(RESULT + "OkButton") != null);

			// Markers tapped at their time are judged GREAT, each scoring the level's rate; the score's rank is the
			// work's result (ACTION_END_WORK).
			Assert.True(RhythmGameStatus.JudgeCount.Great > 0, "no marker hit");
			Assert.True(RhythmGameStatus.Score.Current >= 100 * RhythmGameStatus.JudgeCount.Great, "score " + RhythmGameStatus.Score.Current);
			WORK_RESULT_TYPE rank = RhythmGameStatus.Score.GetWorkClearRank();
			Assert.Equal((int)rank, user.SlotResults[1]);
			// Its result shows what the work reward master's row of the lesson and rank gave: the money the server added.
			WorkRewardMst reward = WorkRewardMstExtensions.Find(WorkRewardTable.Items, WorkTable.Find(10001).WorkRewardId, rank);
			Assert.True(reward.AddFreeMoney > 0);
			Assert.Equal(money + (uint)reward.AddFreeMoney, user.Player.free_money);
			Assert.Equal(reward.AddFreeMoney.ToString(), play.mHost.Find(RESULT + "CommonResultUI/ParamBase/Coin/Label").GetComponent<UILabel>().text);
			// It counts up from the start by the gain and ends at the fans and the experience still needed after the work.
			Assert.Equal(user.Group.fan_count + "人", play.mHost.Find(RESULT + "CommonResultUI/SupporterBase/CurrentNum").GetComponent<UILabel>().text);
			Assert.Equal((PlayerDataManager.NeedExp - user.Player.exp).ToString(), play.mHost.Find(RESULT + "CommonResultUI/ExpBase/CurrentNum").GetComponent<UILabel>().text);
			play.Do("tap " + RESULT + "OkButton");
			// Back on the schedule, the first day is done with that rank.
			play.Shown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			Assert.Equal(rank, ScheduleListManager.ScheduleList[0].WorkResultType);
		}

		[Fact]
		public void RestEndsTheDayWithTheLowestRankAndNoGame()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ScheduleTests.ToSchedule();
			Progress(play, "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/RestButton");
			play.Shown("RestUIRoot/Front/RestLWF");
			// After its pause the rest screen goes back to the schedule, the first day rested.
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() != null), play.Screen());
			Assert.Equal((int)WORK_RESULT_TYPE.D, play.mServer.User((uint)PlayerDataManager.UserId).SlotResults[1]);
			play.Shown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			Assert.Equal(WORK_RESULT_TYPE.D, ScheduleListManager.ScheduleList[0].WorkResultType);
		}
	}
}
