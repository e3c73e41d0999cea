using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine stand-in's player loop is one per process: tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Runs the game as the host program does: a first scene booted on a fresh engine, frames, and the host's
	/// typed commands.
	/// </summary>
	internal sealed class Play
	{
		public readonly UnityPlayer.Host mHost = new UnityPlayer.Host();
		/// <summary>The server stand-in the play runs against (LoginToHome), or null.</summary>
		public GameServer.Server mServer;

		/// <summary>
		/// The game keeps its state in statics, as on a device that runs one game: a test that plays a job runs in a
		/// process of its own. Called first in such a test: in the test run it runs this test alone in a new process
		/// and returns true (the test is over: it passed when that process did); in that process it returns false.
		/// </summary>
		public static bool RunsInOwnProcess([CallerMemberName] string test = null, [CallerFilePath] string file = null)
		{
			if (Environment.GetEnvironmentVariable("GAME_TEST_PROCESS") == "1")
			{
				return false;
			}
			var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
			foreach (string arg in new[] { "test", typeof(Play).Assembly.Location, "--filter", "FullyQualifiedName=Tests." + Path.GetFileNameWithoutExtension(file) + "." + test })
			{
				start.ArgumentList.Add(arg);
			}
			start.Environment["GAME_TEST_PROCESS"] = "1";
			using (Process process = Process.Start(start))
			{
				var error = process.StandardError.ReadToEndAsync();
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0 && output.Contains("Passed!"), output + error.Result);
			}
			return true;
		}

		public Play(string scene, string server = null)
		{
			EngineLoop.Reset();
			ForgetDestroyedStatics();
			mHost.Start(server, scene);
		}

		/// <summary>
		/// A fresh start of the program has none of the last run's state: the lazy singletons made with `??` (the
		/// device cache, the billing object), which a destroyed object does not renew, are cleared, and the title
		/// fetches its entry points again.
		/// </summary>
		private static void ForgetDestroyedStatics()
		{
			typeof(Talvorix.Application.Cache.ApplicationCache).GetField("mAppCache", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(BillingLibrary.BillingManager).GetField("mInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			// Nor has its title fetched the entry points yet (a run on another server would keep the last run's).
			typeof(UI.Startup.TitleUIRoot).GetField("mIsStarted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
			// Nor has it made its sound sources (the last run's went with its objects).
			typeof(Common.SoundManager).GetField("mIsCreated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		}

		/// <summary>Runs frames until the condition holds; false when it still does not after maxFrames.</summary>
		public bool Until(Func<bool> condition, int maxFrames = 3000)
		{
			for (int i = 0; i < maxFrames; i++)
			{
				if (condition())
				{
					return true;
				}
				// While the network is on its way, frames go at the player's real-time pace, as on a device.
				if (EngineLoop.RequestsPending)
				{
					Thread.Sleep(TimeSpan.FromSeconds(UnityPlayer.Host.FrameSeconds));
				}
				EngineLoop.RunFrame();
			}
			return condition();
		}

		/// <summary>One of the host's commands (tap PATH, type PATH TEXT, frames N ...); returns what it printed.</summary>
		public string Do(string command)
		{
			var output = new StringWriter();
			mHost.Execute(command, output);
			return output.ToString();
		}

		/// <summary>Taps the object at that path once it is shown (see <see cref="Shown"/>).</summary>
		public void TapWhenShown(string path, int maxFrames = 3000)
		{
			Shown(path, maxFrames);
			Do("tap " + path);
		}

		/// <summary>
		/// Runs a frame (a player never acts in the frame of the last action), then waits until the object at that
		/// path is on the screen (active, not scaled to nothing) and no window is opening or closing; fails the test
		/// with the screen when it does not show.
		/// </summary>
		public void Shown(string path, int maxFrames = 3000)
		{
			EngineLoop.RunFrame();
			Assert.True(Until(() => mHost.Find(path) != null && UI.WindowOpenCloseBehaviour.AllIdle && !LordaNia.GameClientProtocol.IsSync, maxFrames), "not shown: " + path + "\n" + Screen());
		}

		/// <summary>
		/// A new user from the Title screen to Home: starts the server stand-in on a free port, boots TitleUI against
		/// it on a fresh data folder, and goes through the title's flow as a player does (tap the screen, accept the
		/// terms, no voice download, new user, type the name, pick an area, no invite code) into the tutorial.
		/// The tutorial's own scenes (live, story, work) are other jobs': its steps are reported done through the
		/// game's TutorialManager, as each step does at its end. Then the app is started again on the same data:
		/// the title's returning-user path (tap, download check, session, login, player data, ping) goes to Home.
		/// Runs until HomeUIRoot runs. On a server given, the user joins the users it has.
		/// </summary>
		public static Play LoginToHome(string playerName = "Tester", GameServer.Server server = null)
		{
			if (server == null)
			{
				server = new GameServer.Server();
				server.Start(0);
			}
			Play play = NewUser(server, playerName);
			Assert.True(play.Until(() => Application.loadedLevelName == "TutorialUI"), "not in the tutorial: " + Application.loadedLevelName + "\n" + play.Screen());
			int reported = 0;
			foreach (TUTORIAL_FLAG flag in new[] { TUTORIAL_FLAG.START, TUTORIAL_FLAG.LIVE, TUTORIAL_FLAG.STORY_0001, TUTORIAL_FLAG.STORY_0002, TUTORIAL_FLAG.CENTER_CHARACTER_SELECT, TUTORIAL_FLAG.STORY_0003, TUTORIAL_FLAG.MINIGAME, TUTORIAL_FLAG.END })
			{
				int before = reported;
				LordaNia.TutorialManager.SendActionTutorialModify(flag, () => reported = before + 1);
				Assert.True(play.Until(() => reported > before), "tutorial step not reported: " + flag);
			}
			// The tutorial's own end leaves its debug tutorial mode.
			Common.Settings.GlobalSettings.IsDebugTutorialMode = false;

			play = new Play("TitleUI", server.Url + "/");
			play.mServer = server;
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			Assert.True(play.Until(() => UnityEngine.Object.FindObjectOfType<UI.HomeUIRoot>() != null), "not at Home: " + Application.loadedLevelName + "\n" + play.Screen());
			return play;
		}

		/// <summary>
		/// The title's new-user flow on a fresh data folder against the server: tap the screen, accept the terms, no
		/// voice download, new user, pick an area (Tokyo), type the name, confirm it, no invite code.
		/// </summary>
		public static Play NewUser(GameServer.Server server, string playerName)
		{
			Play play = ToNameInput(server);
			string nameInput = "TitleUIRoot/Front/Base/PlayerNameInputUI/Base/";
			play.Do("type " + nameInput + "TextArea " + playerName);
			play.TapWhenShown(nameInput + "OkButton");
			play.TapWhenShown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Left");
			play.TapWhenShown("TitleUIRoot/Front/Base/InviteCodeInputUI/Base/OkButton");
			return play;
		}

		/// <summary>
		/// The title's new-user flow on a fresh data folder up to the name input, with an area (Tokyo) picked.
		/// </summary>
		public static Play ToNameInput(GameServer.Server server)
		{
			string data = Path.Combine(Path.GetTempPath(), "play-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("UNITY_DATA_PATH", data);
			Play play = new Play("TitleUI", server.Url + "/");
			play.mServer = server;
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			play.TapWhenShown("TitleUIRoot/Front/Base/AgreementDialogUI/Base/OKButton");
			play.TapWhenShown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Right");
			play.TapWhenShown("TitleUIRoot/Front/Base/CheckLoginUI/Base/LoginButton");
			string nameInput = "TitleUIRoot/Front/Base/PlayerNameInputUI/Base/";
			play.TapWhenShown(nameInput + "SelectAreaButton");
			play.Shown(nameInput + "SelectAreaList/ScrollView/13");
			play.Do("drag " + nameInput + "SelectAreaList/ScrollView/13");
			play.TapWhenShown(nameInput + "SelectAreaList/DecisionButton");
			play.Shown(nameInput + "TextArea");
			return play;
		}

		/// <summary>The host's `show`: the screen as text.</summary>
		public string Screen()
		{
			return Do("show");
		}
	}
}
