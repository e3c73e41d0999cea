using System.Collections.Generic;
using LordaNia;
using UI.RhythmGame;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class WorkTests
	{
		/// <summary>
		/// From Home to the schedule of a player who has started (the starter deck, room for costumes) and whose
		/// works (the server's record) are the lesson 10001 of the shipped work master.
		/// </summary>
		private static Play ToSchedule()
		{
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			user.Player.costume_max = 100;
			user.Works.Add(new WorkData(10001, 0, 0, 1, 0));
			bool read = false;
			PlayerDataManager.SetLatestPlayerData(() => read = true);
			Assert.True(play.Until(() => read));
			// As the menu's Schedule button does, once its slide is out.
			Common.LevelLoader.Load("ScheduleUI");
			return play;
		}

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
		private static void PlayWorkGame(Play play, System.Func<bool> ended)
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
			var play = ToSchedule();
			Progress(play, "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView/0000/Base/Frame");
			Assert.True(play.Until(() => Application.loadedLevelName == "Work"), play.Screen());
			PlayWorkGame(play, () => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() != null);

			// Markers tapped at their time are judged GREAT, each scoring the level's rate; the score's rank is the
			// work's result (ACTION_END_WORK).
			Assert.True(RhythmGameStatus.JudgeCount.Great > 0, "no marker hit");
			Assert.True(RhythmGameStatus.Score.Current >= 100 * RhythmGameStatus.JudgeCount.Great, "score " + RhythmGameStatus.Score.Current);
			WORK_RESULT_TYPE rank = RhythmGameStatus.Score.GetWorkClearRank();
			Assert.Equal((int)rank, play.mServer.User((uint)PlayerDataManager.UserId).SlotResults[1]);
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
			var play = ToSchedule();
			Progress(play, "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/RestButton");
			play.Shown("RestUIRoot/Front/RestLWF");
			// After its pause the rest screen goes back to the schedule, the first day rested.
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() != null), play.Screen());
			Assert.Equal((int)WORK_RESULT_TYPE.D, play.mServer.User((uint)PlayerDataManager.UserId).SlotResults[1]);
			play.Shown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			Assert.Equal(WORK_RESULT_TYPE.D, ScheduleListManager.ScheduleList[0].WorkResultType);
		}

		[Fact]
		public void TheTutorialsMinigameAndFirstWorkEndInTheMinigameReport()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			GameServer.Server server = new GameServer.Server();
			server.Start(0);
			Play play = Play.NewUser(server, "Tester");
			Assert.True(play.Until(() => Application.loadedLevelName == "TutorialUI"), play.Screen());
			// The tutorial's steps before the schedule walkthrough are other jobs': reported done as each step does.
			int reported = 0;
			foreach (TUTORIAL_FLAG flag in new[] { TUTORIAL_FLAG.START, TUTORIAL_FLAG.LIVE, TUTORIAL_FLAG.STORY_0001, TUTORIAL_FLAG.STORY_0002, TUTORIAL_FLAG.CENTER_CHARACTER_SELECT, TUTORIAL_FLAG.STORY_0003 })
			{
				int before = reported;
				TutorialManager.SendActionTutorialModify(flag, () => reported = before + 1);
				Assert.True(play.Until(() => reported > before), "tutorial step not reported: " + flag);
			}
			GameServer.UserRecord user = server.User((uint)PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			user.Player.costume_max = 100;
			user.Works.Add(new WorkData(10001, 0, 0, 1, 0));

			// Started again, the tutorial goes on at its schedule walkthrough, from Home.
			play = new Play("TitleUI", server.Url + "/");
			play.mServer = server;
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.HomeUIRoot>() != null), play.Screen());
			// Home's tutorial explanation is read (OK); it then points at the schedule.
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			// The walkthrough (the schedule's and its story's) ends having begun the first day's lesson.
			bool begun = false;
			ScheduleListManager.SendGetScheduleList(() =>
			{
				ScheduleListManager.ScheduleList[0].WorkId = 10001;
				ScheduleListManager.SetSchedules(() => ScheduleListManager.ActionDoSchedule(result => begun = true));
			});
			Assert.True(play.Until(() => begun));
			((System.Action)typeof(ScheduleListManager).GetProperty("mEndedTutorialStory").GetValue(null))();

			// The minigame tutorial: its explanations, each closed with OK, while its markers are judged for the player.
			Assert.True(play.Until(() => Application.loadedLevelName == "WorkTutorial"), play.Screen());
			const string OK = "SystemUIRoot/MessageBox/Background/Buttons/Center";
			int read = 0;
			while (play.Until(() => Application.loadedLevelName == "Work" || play.mHost.Find(OK) != null && UI.WindowOpenCloseBehaviour.AllIdle) && Application.loadedLevelName == "WorkTutorial")
			{
				play.Do("tap " + OK);
				read++;
			}
			Assert.Equal(7, read);
			// Then the first work game, played; its result reports the minigame done, and the tutorial ends at Home.
			PlayWorkGame(play, () => Object.FindObjectOfType<UI.HomeUIRoot>() != null);
			Assert.True(TutorialManager.IsCompleted(TUTORIAL_FLAG.MINIGAME));
			Assert.True(TutorialManager.IsCompleted(TUTORIAL_FLAG.END));
			Assert.Equal((int)RhythmGameStatus.Score.GetWorkClearRank(), user.SlotResults[1]);
		}
	}
}
