using System;
using System.Linq;
using System.Reflection;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TutorialTests
	{
		private const string OK = "SystemUIRoot/MessageBox/Background/Buttons/Center";
		private const string LEFT = "LiveGameManagerParent/TouchArea_L";
		private const string RIGHT = "LiveGameManagerParent/TouchArea_R";
		private const string STORY_TAP = "AdventureUIRoot/HitScreen(Clone)";

		private static T Field<T>(string name)
		{
			var scene = UnityEngine.Object.FindObjectOfType<LiveTutorialScene>();
			return (T)typeof(LiveTutorialScene).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scene);
		}

		/// <summary>The tutorial's song time (ms), which runs only while a step plays.</summary>
		private static long Now()
		{
			return Field<long>("mNowTime");
		}

		private static bool InputEnabled()
		{
			return Field<UI.LiveGame.LiveGameManager>("mLiveGameMgr").InputEnable;
		}

		/// <summary>A training step's marker is judged 3000 ms after it starts (its box closed): the touch comes then.</summary>
		private static void AtTheMarker(Play play, params string[] touches)
		{
			Assert.True(play.Until(() => play.mHost.Find(OK) == null && InputEnabled()));
			long start = Now();
			Assert.True(play.Until(() => Now() >= start + 3000));
			foreach (string touch in touches)
			{
				play.Do(touch);
			}
		}

		/// <summary>
		/// The live tutorial, as a player plays it: its message boxes are read, each marker (tap, both sides at once,
		/// hold) is played when the tutorial asks, and its end asks for the draw settings.
		/// </summary>
		private static void PlayLiveTutorial(Play play)
		{
			// Tap: two boxes, then the marker stops on the line and waits for the touch.
			play.TapWhenShown(OK);
			play.TapWhenShown(OK);
			play.TapWhenShown(OK);
			Assert.True(play.Until(InputEnabled));
			play.Do("tap " + RIGHT);
			// Life (a marker let pass), then a tap trained.
			for (int i = 0; i < 5; i++)
			{
				play.TapWhenShown(OK);
			}
			AtTheMarker(play, "tap " + RIGHT);
			// Both sides at once: shown, then trained.
			play.TapWhenShown(OK);
			Assert.True(play.Until(() => Field<bool>("mIsPlay")));
			Assert.True(play.Until(() => !Field<bool>("mIsPlay")));
			play.Do("press " + LEFT);
			play.Do("press " + RIGHT);
			play.Do("release " + LEFT);
			play.Do("release " + RIGHT);
			play.TapWhenShown(OK);
			AtTheMarker(play, "press " + LEFT, "press " + RIGHT, "release " + LEFT, "release " + RIGHT);
			// Hold: held from the marker to the hold's end, shown, then trained.
			play.TapWhenShown(OK);
			play.TapWhenShown(OK);
			Assert.True(play.Until(InputEnabled));
			play.Do("press " + RIGHT);
			Assert.True(play.Until(() => !InputEnabled()));
			Assert.True(play.Until(InputEnabled));
			play.Do("release " + RIGHT);
			play.TapWhenShown(OK);
			AtTheMarker(play, "press " + RIGHT);
			long pressed = Now();
			// Held for the marker's two beats at the song's tempo.
			long hold = UI.RhythmGame.SoundCalcs.TimeCalc(2, Field<UI.RhythmGame.RhythmGameMusicData>("mRhythmGameMusicData").GetBPMFromTime(pressed));
			Assert.True(play.Until(() => Now() >= pressed + hold));
			play.Do("release " + RIGHT);
			// Items, the end, and the draw settings asked.
			for (int i = 0; i < 3; i++)
			{
				play.TapWhenShown(OK);
			}
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
		}

		/// <summary>
		/// A new user from the Title screen through the whole tutorial to Home (the server stand-in gives the new user
		/// its idols, costume room and lessons): the live tutorial; the first live, its deck's song played to its end;
		/// stories 1 and 2; the first character made the centre; story 3; on Home the walkthrough to the schedule, where
		/// the first slot gets the first lesson and the day is progressed, the tutorial's main story playing in place
		/// of the work; the minigame tutorial's explanations; the first work game, whose result ends the tutorial.
		/// </summary>
		[Fact]
		public void ANewUserPlaysTheWholeTutorialFromTheTitleToHome()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			GameServer.Server server = new GameServer.Server();
			server.Start(0);
			Play play = Play.NewUser(server, "Tester");
			Assert.True(play.Until(() => Application.loadedLevelName == "LiveTutorial"), play.Screen());
			PlayLiveTutorial(play);
			Assert.True(play.Until(() => Application.loadedLevelName == "Live"), play.Screen());
			Assert.True(play.Until(() => TutorialManager.IsCompleted(TUTORIAL_FLAG.LIVE), 2400), play.Screen());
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
			Assert.True(play.Until(() => Application.loadedLevelName == "WorkTutorial"), play.Screen());
			// The minigame tutorial's heat-up levels up: its work rendition shows the speed-up caption.
			bool speedUpShown = false;
			while (play.Until(() => Application.loadedLevelName == "Work" || play.mHost.Find(OK) != null && UI.WindowOpenCloseBehaviour.AllIdle) && Application.loadedLevelName == "WorkTutorial")
			{
				speedUpShown |= play.mHost.Find("WorkRenditionUIRoot/Front/Telop_2") != null;
				play.Do("tap " + OK);
			}
			Assert.True(speedUpShown, "no speed-up caption in the minigame tutorial\n" + play.Screen());
			WorkTests.PlayWorkGame(play, () => UnityEngine.Object.FindObjectOfType<UI.HomeUIRoot>() != null);

			GameServer.UserRecord user = server.User((uint)PlayerDataManager.UserId);
			Assert.Equal(1u, user.Group.center_char_id);
			Assert.Contains((uint)IdolUtils.TOTUTIAL_MAIN_ID, user.Stories);
			Assert.True(TutorialManager.IsCompleted(TUTORIAL_FLAG.MINIGAME));
			Assert.Equal(TUTORIAL_FLAG.END.ToBit(), user.Player.tutorial_id & TUTORIAL_FLAG.END.ToBit());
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
