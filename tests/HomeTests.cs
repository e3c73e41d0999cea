using System;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class HomeTests
	{
		/// <summary>
		/// Until the login flow reaches Home: the title's boot, the debug menu's "complete every tutorial" for the
		/// user the client's Prestart logs in, then the scenes Home runs with (Global, SystemScene, PlayerTopScene)
		/// and HomeScene, as LevelLoader.LoadHomeUI names it.
		/// </summary>
		internal static Play EnterHome(GameServer.Server server)
		{
			var play = new Play("LogoUI", server.Url);
			Assert.True(play.Until(() => Application.loadedLevelName == "TitleUI"));
			Assert.True(Waiting(play, () => play.mHost.Find("TitleUIRoot/Back/Base/Version") != null, 20));
			Application.LoadLevel("Global");
			Application.LoadLevelAdditive("SystemScene");
			play.Do("frames 3");
			bool done = false;
			GameClientProtocol.Prestart(() => GameClientProtocol.SendCompleteTutorial(() => done = true));
			Assert.True(Waiting(play, () => done, 20));
			Application.LoadLevelAdditive("PlayerTopScene");
			play.Do("frames 3");
			Common.LevelLoader.LoadHomeUI();
			Assert.True(Waiting(play, () => play.mHost.Find("PlayerTopUIRoot/Top/UserStatusUI/LevelLabel") != null
				&& play.mHost.Find("PlayerTopUIRoot/Top/UserStatusUI/LevelLabel").GetComponent<UILabel>().text != string.Empty, 20));
			play.Do("wait 2");
			return play;
		}

		/// <summary>Runs paced frames (network replies come in real time) until the condition holds.</summary>
		internal static bool Waiting(Play play, Func<bool> condition, int seconds)
		{
			for (int i = 0; i < seconds * 10 && !condition(); i++)
			{
				play.Do("wait 0.1");
			}
			return condition();
		}

		internal static string Label(Play play, string path)
		{
			GameObject found = play.mHost.Find(path);
			return found == null ? null : found.GetComponent<UILabel>().text;
		}

		[Fact]
		public void HomeLoadsThePlayersDataUnderThePlayerTopAndKeepsThePresentBoxClosed()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = EnterHome(server);

				Assert.Equal("HomeScene", Application.loadedLevelName);
				Assert.NotNull(play.mHost.Find("HomeUIRoot/Back/Base/Right/PresentButton"));
				Assert.Equal("1", Label(play, "PlayerTopUIRoot/Top/UserStatusUI/LevelLabel"));
				Assert.Null(play.mHost.Find("PresentUIRoot"));
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void TheMissionButtonOpensTheMissionsWithTheServersEmptyList()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = EnterHome(server);

				play.Do("tap HomeUIRoot/Back/Base/Right/MissionButton");

				Assert.True(Waiting(play, () => play.mHost.Find("MissionUIRoot/Back/Base/NoMissionText") != null, 20));
				Assert.Equal("MissionScene", Application.loadedLevelName);
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void TheFriendButtonOpensTheFriendsWithNoFriendYet()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = EnterHome(server);

				play.Do("tap HomeUIRoot/Back/Base/Right/FriendButton");

				Assert.True(Waiting(play, () => Label(play, "FriendUIRoot/Back/Base/FriendNum/Current") == "0", 20));
				Assert.Equal("FriendScene", Application.loadedLevelName);
				Assert.NotNull(play.mHost.Find("FriendUIRoot/Back/Base/FriendList/ScrollView"));
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
