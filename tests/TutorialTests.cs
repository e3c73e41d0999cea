using System.Linq;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TutorialTests
	{
		const string OK = "SystemUIRoot/MessageBox/Background/Buttons/Center";
		const string STORY_TAP = "AdventureUIRoot/HitScreen(Clone)";

		/// <summary>
		/// A new user whose live steps are reported (as LoginToHome reports them) starts the app again: the tutorial
		/// goes on at story 1. Stories 1 and 2 are tapped through, the first character is made the centre, story 3
		/// is tapped through; on Home the walkthrough leads to the schedule, the first slot gets the first lesson,
		/// the day is progressed and the tutorial's main story plays in place of the work; its end starts the
		/// minigame tutorial.
		/// </summary>
		[Fact]
		public void AResumedTutorialPlaysItsStoriesCenterSelectAndTheWalkthroughFromHomeToTheSchedule()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				Play play = Play.NewUser(server, "Tester");
				Assert.True(play.Until(() => Application.loadedLevelName == "TutorialUI"), play.Screen());
				foreach (TUTORIAL_FLAG flag in new[] { TUTORIAL_FLAG.START, TUTORIAL_FLAG.LIVE })
				{
					bool reported = false;
					TutorialManager.SendActionTutorialModify(flag, () => reported = true);
					Assert.True(play.Until(() => reported), "tutorial step not reported: " + flag);
				}
				// What the server holds of a started player (it gives a new user nothing): characters, a lesson, room for costumes.
				GameServer.UserRecord user = server.User((uint)PlayerDataManager.UserId);
				LiveTests.GiveStarterDeck(user, 100);
				user.Works.Add(new WorkData(1, 0, 0, 1, 0));
				user.Player.costume_max = 100;

				play = new Play("TitleUI", server.Url + "/");
				play.Shown("TitleUIRoot/Back/Base/GameStart");
				play.Do("tap TitleUIRoot/Back/Base/HitScreen");
				play.TapWhenShown(STORY_TAP);
				play.TapWhenShown(STORY_TAP);
				play.TapWhenShown("CenterCharacterSelectUIRoot/Front/Base/SelectButton");
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
				play.TapWhenShown(STORY_TAP);
				play.TapWhenShown(OK);
				play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/ScheduleButton");
				play.TapWhenShown(OK);
				play.TapWhenShown(OK);
				play.TapWhenShown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
				play.TapWhenShown(OK);
				play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView/0000/Base/Frame");
				play.TapWhenShown(OK);
				play.TapWhenShown(OK);
				play.TapWhenShown("ScheduleUIRoot/Front/Base/TopUI/ProgressButton");
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
				play.TapWhenShown(STORY_TAP);
				Assert.True(play.Until(() => TutorialManager.IsPlayingMiniGameTutorial), play.Screen());

				ulong done = new[] { TUTORIAL_FLAG.START, TUTORIAL_FLAG.LIVE, TUTORIAL_FLAG.STORY_0001, TUTORIAL_FLAG.STORY_0002, TUTORIAL_FLAG.CENTER_CHARACTER_SELECT, TUTORIAL_FLAG.STORY_0003 }.Aggregate(0UL, (bits, flag) => bits | flag.ToBit());
				Assert.Equal(done, user.Player.tutorial_id);
				Assert.Equal(1u, user.Group.center_char_id);
				Assert.Contains((uint)IdolUtils.TOTUTIAL_MAIN_ID, user.Stories);
			}
			finally
			{
				server.Stop();
			}
		}

		/// <summary>
		/// The schedule's walkthrough waits for one state right after another (the top slot's tap, then the work
		/// select's opening): the state that ends one wait must leave the next wait listening.
		/// </summary>
		[Fact]
		public void AStateThatEndsAWaitLeavesTheNextWaitListening()
		{
			var machine = new TutorialStateMachine();
			bool ended = false;
			machine.AddWaitTutorialState(3);
			machine.AddWaitTutorialState(6);
			machine.AddTask(onEnded => ended = true);
			machine.Start();

			machine.NextStateIf(3);
			Assert.Equal(6, machine.State);
			machine.NextStateIf(6);

			Assert.True(ended);
		}
	}
}
