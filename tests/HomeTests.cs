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
			string loads = string.Empty;
			Application.logMessageReceived += (text, stackTrace, type) => loads += text.StartsWith("WebView") ? text : string.Empty;
			var play = Play.LoginToHome();
			play.Shown("PlayerTopUIRoot/Top/UserStatusUI/LevelLabel");
			// The day's notice dialog loads the notice list from the server.
			play.Shown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			Assert.Contains("load " + Common.Settings.GlobalSettings.GetNoticeURL(0), loads);

			Assert.Equal("HomeScene", Application.loadedLevelName);
			Assert.NotNull(play.mHost.Find("HomeUIRoot/Back/Base/Right/PresentButton"));
			Assert.Equal("1", Label(play, "PlayerTopUIRoot/Top/UserStatusUI/LevelLabel"));
			Assert.Null(play.mHost.Find("PresentUIRoot"));
			// The player level master gives level 1 its energy and friend maxima.
			Assert.Equal(10, PlayerDataManager.EnergyMax);
			Assert.Equal(10, PlayerDataManager.FriendMax);
			// Home's load brings the server's comment list: each idol's line for the portrait's speech bubble.
			play.Shown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			Assert.Equal("Good morning! Shall we practise together today?", PlayerDataManager.GetCharacterComment(1));
			// And the server's feed lines, which the top bar's ticker runs one after another.
			Assert.StartsWith("Welcome! Take on works in the schedule to win your group new fans.    The Weekly Live Event", Label(play, "PlayerTopUIRoot/Bottom/Telop/TelopLabel1"));
		}

		[Fact]
		public void TheDaysLoginClearsTheLoginMissionWhoseRewardTheServerPaysWhenReceivedFromThePresentBox()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			uint money = user.Player.free_money;

			// Home has started once its notice shows.
			play.Shown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.Do("tap HomeUIRoot/Back/Base/Right/MissionButton");
			const string LIST = "MissionUIRoot/Back/Base/ScrollUI/ScrollView/";
			play.Shown(LIST + "0000/ClearCurtain");
			Assert.Equal("MissionScene", Application.loadedLevelName);
			Assert.Equal("ログインしよう", Label(play, LIST + "0000/Comment"));
			Assert.Null(play.mHost.Find(LIST + "0001/ClearCurtain"));
			Assert.Equal("0", Label(play, LIST + "0001/ProgressBase/Current"));

			// Its reward waits in the present box until received.
			play.Do("tap MissionUIRoot/Back/Title/BackButton");
			play.TapWhenShown("HomeUIRoot/Back/Base/Right/PresentButton");
			play.TapWhenShown("PresentUIRoot/Back/Base/ReceiveList/ScrollView/WrapContent/0000/Base/CheckButton");
			Assert.Equal(money, user.Player.free_money);
			play.TapWhenShown("PresentUIRoot/Front/DetailWindowPanel/DetailWindow/Panel/ReceiveButton");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal(money + 1000, user.Player.free_money);
			Assert.Equal((int)money + 1000, PlayerDataManager.FreeMoney);
		}

		[Fact]
		public void TheFriendSearchFindsAnotherUserByItsIdAndSaysWhenNoUserHasTheId()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// Another user on the same server (search id 00000001).
			var server = new GameServer.Server();
			server.Start(0);
			Play.LoginToHome("Rival", server);
			string rival = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
			var play = Play.LoginToHome("Tester", server);

			play.Shown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.Do("tap HomeUIRoot/Back/Base/Right/FriendButton");
			play.Shown("FriendUIRoot/Back/Base/FriendList/ScrollView");
			Assert.Equal("FriendScene", Application.loadedLevelName);
			Assert.True(Waiting(play, () => Label(play, "FriendUIRoot/Back/Base/FriendNum/Max") == "10", 20), play.Screen());
			play.Do("tap FriendUIRootBack/Base/Tab/IDSearchTabButton");
			const string SEARCH = "FriendUIRoot/Back/Base/IDSearch/";
			play.Shown(SEARCH + "Search/KeyInputSpace");
			Assert.Equal("00000002", Label(play, SEARCH + "Search/YourIDFrame/ID"));
			play.Do("type " + SEARCH + "Search/KeyInputSpace 00000001");
			play.Do("tap " + SEARCH + "Search/SearchButton");
			play.Shown(SEARCH + "Result/FriendListElement/ApplicationButton");
			Assert.Equal("Rival", Label(play, SEARCH + "Result/FriendListElement/PlayerNameFrame/PlayerName"));

			// A request: the player's request and the other's approval are kept apart.
			play.Do("tap " + SEARCH + "Result/FriendListElement/ApplicationButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal(1u, Assert.Single(server.User(2).FriendRequests).friend_user_id);
			Assert.Equal(2u, Assert.Single(server.User(1).FriendAccepts).friend_user_id);
			Assert.Empty(server.User(2).FriendAccepts);

			// An id that no user has: the search says so.
			play.Do("tap FriendUIRootBack/Base/Tab/FriendTabButton");
			play.Do("tap FriendUIRootBack/Base/Tab/IDSearchTabButton");
			play.Shown(SEARCH + "Search/KeyInputSpace");
			play.Do("type " + SEARCH + "Search/KeyInputSpace 00000099");
			play.Do("tap " + SEARCH + "Search/SearchButton");
			play.Shown(SEARCH + "Result/ReutnButton");
			Assert.Equal(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_031), Label(play, SEARCH + "Result/ErrorLog"));
			Assert.Null(play.mHost.Find(SEARCH + "Result/FriendListElement"));
			// The next search is answered with its own player, not one behind.
			play.Do("tap " + SEARCH + "Result/ReutnButton");
			play.Do("type " + SEARCH + "Search/KeyInputSpace 00000001");
			play.Do("tap " + SEARCH + "Search/SearchButton");
			play.Shown(SEARCH + "Result/FriendListElement/PlayerNameFrame/PlayerName");
			Assert.Equal("Rival", Label(play, SEARCH + "Result/FriendListElement/PlayerNameFrame/PlayerName"));

			// Rival again: it approves from the search's card, which still offers the approval, so a second tap
			// fails (friends already); its release and then its own request are each answered with their own data.
			Environment.SetEnvironmentVariable("UNITY_DATA_PATH", rival);
			play = new Play("TitleUI", server.Url + "/") { mServer = server };
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			const string BONUS = "LoginBonusUIRoot/Front/PrefabRoot/";
			play.TapWhenShown(BONUS + "Normal_ChainLoginBonus/SelectBonus/ChestBox1");
			play.TapWhenShown(BONUS + "Normal_ChainLoginBonus/DecisionButton");
			play.Shown(BONUS + "Normal_TotalLoginBonus/Base/Items/Item1/Day");
			play.Do("wait 2");
			play.TapWhenShown(BONUS + "Normal_TotalLoginBonus/OKButton");
			play.TapWhenShown("HomeUIRoot/Back/Base/Right/FriendButton");
			play.Shown("FriendUIRoot/Back/Base/FriendList/ScrollView");
			Action<string> searchAndTap = button =>
			{
				play.Do("tap FriendUIRootBack/Base/Tab/FriendTabButton");
				play.TapWhenShown("FriendUIRootBack/Base/Tab/IDSearchTabButton");
				play.Shown(SEARCH + "Search/KeyInputSpace");
				play.Do("type " + SEARCH + "Search/KeyInputSpace 00000002");
				play.Do("tap " + SEARCH + "Search/SearchButton");
				play.TapWhenShown(SEARCH + "Result/FriendListElement/" + button);
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			};
			searchAndTap("ApprovalButton");
			play.TapWhenShown(SEARCH + "Result/FriendListElement/ApprovalButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			searchAndTap("ReleaseButton");
			searchAndTap("ApplicationButton");
			play.Shown(SEARCH + "Result/FriendListElement/CancelButton", 300);
		}
	}
}
