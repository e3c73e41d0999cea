using System;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TutorialTests
	{
		private const string OK = "SystemUIRoot/MessageBox/Background/Buttons/Center";
		private const string LEFT = "LiveGameManagerParent/TouchArea_L";
		private const string RIGHT = "LiveGameManagerParent/TouchArea_R";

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
		/// A new user's tutorial opens with the live tutorial: its message boxes are read, each marker (tap, both sides
		/// at once, hold) is played when the tutorial asks, and its end (the draw settings asked) hands on to the
		/// tutorial's first live.
		/// </summary>
		[Fact]
		public void TheLiveTutorialIsPlayedThroughAndHandsOnToTheFirstLive()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			GameServer.Server server = new GameServer.Server();
			server.Start(0);
			Play play = Play.NewUser(server, "Tester");
			Assert.True(play.Until(() => Application.loadedLevelName == "LiveTutorial"), play.Screen());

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

			Assert.True(play.Until(() => Application.loadedLevelName == "Live"), play.Screen());
		}
	}
}
