using System;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Until the login flow reaches Home: the title's login (GameClientProtocol.Prestart) against an in-process
	/// server stand-in, then the scenes a menu screen runs with (Global, SystemScene) and the screen's own scene.
	/// </summary>
	internal static class DirectBoot
	{
		public static Play Start(GameServer.Server server, string scene)
		{
			var play = new Play("LogoUI", server.Url);
			Assert.True(play.Until(() => Application.loadedLevelName == "TitleUI"));
			play.Do("frames 60");
			LordaNia.GameClientProtocol.Prestart();
			play.Do("wait 3");
			Application.LoadLevel("Global");
			Application.LoadLevelAdditive("SystemScene");
			play.Do("frames 3");
			Application.LoadLevel(scene);
			play.Do("frames 1");
			return play;
		}

		/// <summary>Taps as a person does, again while the game refuses taps (a request in flight), until the condition holds.</summary>
		public static bool Tap(Play play, string path, Func<bool> condition)
		{
			for (int i = 0; i < 20 && !condition(); i++)
			{
				play.Do("tap " + path);
				Wait(play, condition, 1);
			}
			return condition();
		}

		/// <summary>Runs paced frames (as the player does, so server answers arrive) until the condition holds.</summary>
		public static bool Wait(Play play, Func<bool> condition, double seconds = 20)
		{
			for (double waited = 0; waited < seconds && !condition(); waited += 0.1)
			{
				play.Do("wait 0.1");
			}
			return condition();
		}
	}

	public class StoryTests
	{
		[Fact]
		public void AReadMainStoryIsPickedFromStorySelectAndItsEventScriptPlaysInTheAdventureUntilATap()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = DirectBoot.Start(server, "StorySelectScene");
				Assert.True(DirectBoot.Wait(play, () => play.Screen().Contains("[label \"ストーリー選択\"]")), play.Screen());
				// The schedule reports the stories it plays; this one was read there.
				var ended = false;
				LordaNia.GameClientProtocol.recv_action_end_story_r += param => ended = true;
				LordaNia.GameClientProtocol.send_action_end_story(1);
				Assert.True(DirectBoot.Wait(play, () => ended));
				play.Do("wait 1");
				play.Do("load StorySelectScene");
				play.Do("frames 1");
				Assert.True(DirectBoot.Wait(play, () => play.Screen().Contains("[label \"ストーリー選択\"]")), play.Screen());

				var item = "StorySelectUIRoot/Back/Base/StoryListUI/ScrollUI/ScrollView/0000/Base";
				Assert.True(DirectBoot.Tap(play, "StorySelectUIRoot/Back/Base/TopUI/MainButton", () => play.mHost.Find(item) != null));
				Assert.Contains("はじまり", play.Screen());
				Assert.True(DirectBoot.Tap(play, item, () => play.Screen().Contains("【はじまり】を再生しますか？")));
				Assert.True(DirectBoot.Tap(play, "SystemUIRoot/MessageBox/Background/Buttons/Left", () => play.mHost.Find("AdventureUIRoot/HitScreen(Clone)") != null), play.Screen());
				var screen = play.Screen();
				Assert.Contains("[label \"マネージャー\"]", screen);
				Assert.Contains("[label \"おはようございます。\"]", screen);

				ended = false;
				LordaNia.GameClientProtocol.recv_action_end_story_r += param => ended = true;
				Assert.True(DirectBoot.Tap(play, "AdventureUIRoot/HitScreen(Clone)", () => UnityEngine.Object.FindObjectOfType<UI.StoryUIRoot>() == null));
				// Back on the story select, which reports the story's end to the server.
				Assert.True(DirectBoot.Wait(play, () => ended));
				Assert.NotNull(play.mHost.Find("StorySelectUIRoot/Back/Base/StoryListUI"));
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
