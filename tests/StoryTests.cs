using System;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Boots a screen's scene directly on the persistent roots the start leaves behind (Global, the log checker),
	/// against an in-process server stand-in; the screen's own Prestart logs in.
	/// </summary>
	internal static class DirectBoot
	{
		private static GameServer.Server sServer;

		public static Play Start(string scene)
		{
			if (sServer == null)
			{
				sServer = new GameServer.Server();
				sServer.Start(0);
			}
			var play = new Play("Global", "http://127.0.0.1:" + sServer.Port + "/");
			play.Do("frames 2");
			Common.BootChecker.LoadAdditiveCheckerUIRoot();
			play.Do("load " + scene);
			return play;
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
			var play = DirectBoot.Start("StorySelectScene");
			Assert.True(DirectBoot.Wait(play, () => play.Screen().Contains("[label \"ストーリー選択\"]")));
			// The schedule reports the stories it plays; this one was read there.
			LordaNia.GameClientProtocol.send_action_end_story(1);
			Common.LevelLoader.LoadAdditiveSystemScene();
			play.Do("wait 1");
			play.Do("load StorySelectScene");
			play.Do("frames 1");
			Assert.True(DirectBoot.Wait(play, () => play.Screen().Contains("[label \"ストーリー選択\"]")));

			play.Do("tap StorySelectUIRoot/Back/Base/TopUI/MainButton");
			var item = "StorySelectUIRoot/Back/Base/StoryListUI/ScrollUI/ScrollView/0000/Base";
			Assert.True(DirectBoot.Wait(play, () => play.mHost.Find(item) != null));
			Assert.Contains("はじまり", play.Screen());
			play.Do("tap " + item);
			Assert.Contains("【はじまり】を再生しますか？", play.Screen());
			play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Left");

			Assert.True(DirectBoot.Wait(play, () => play.mHost.Find("AdventureUIRoot/HitScreen(Clone)") != null));
			var screen = play.Screen();
			Assert.Contains("[label \"マネージャー\"]", screen);
			Assert.Contains("[label \"おはようございます。\"]", screen);

			play.Do("wait 1");
			play.Do("tap AdventureUIRoot/HitScreen(Clone)");
			Assert.True(DirectBoot.Wait(play, () => UnityEngine.Object.FindObjectOfType<UI.StoryUIRoot>() == null));
			Assert.NotNull(play.mHost.Find("StorySelectUIRoot/Back/Base/StoryListUI"));
		}
	}
}
