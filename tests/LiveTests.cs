using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveTests
	{
		/// <summary>
		/// What a player has once started, beside the idols and songs the server gives a new user (characters 1-3 of the
		/// shipped masters wearing costumes c01-c04, in deck 1 left, centre, right): the group's cohesion.
		/// </summary>
		internal static void GiveStarterDeck(GameServer.UserRecord user, uint cohesion)
		{
			// The group's cohesion is the live's life.
			user.Group.cohesion = cohesion;
		}

		/// <summary>From Home, deck 1 into the live of music 99999 (its shipped score: two markers), with the live's settings as the live menu leaves them.</summary>
		internal static Play StartLive(uint cohesion = 100)
		{
			var play = Play.LoginToHome();
			GiveStarterDeck(play.mServer.User((uint)PlayerDataManager.UserId), cohesion);
			LiveScene.CommonSettings.LiveMode = LiveScene.LIVE_MODE.STORY;
			LiveScene.CommonSettings.UniqMusicID = 99999;
			LiveScene.CommonSettings.UsableItemIdList = new int[0];
			LiveScene.StoryModeSettings.LiveUniqID = 99999;
			LiveScene.StoryModeSettings.SelectDeckID = 1;
			// The live menu has the server's song list (LiveMusicDataManager) before the live starts.
			bool listed = false;
			LiveMusicDataManager.SendGetLiveList(() => listed = true);
			Assert.True(play.Until(() => listed));
			UI.FadeManager.FadeOut(Common.LevelLoader.LoadLive);
			return play;
		}

		[Fact]
		public void TheLiveLoadsItsScoreAndTheRhythmGameJudgesTheMarkersNotTapped()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = StartLive();

			Assert.True(play.Until(() => Object.FindObjectOfType<UI.LiveGame.LiveGameManager>() != null && Object.FindObjectOfType<UI.LiveGame.LiveGameManager>().State == UI.LiveGame.LiveRhythmGame.STATE_TYPE.PLAY, 3000), play.Screen());
			Assert.True(play.Until(() => UI.RhythmGame.RhythmGameStatus.JudgeCount.Miss == 2, 600), "misses: " + UI.RhythmGame.RhythmGameStatus.JudgeCount.Miss);
			// Each miss takes a damage from the life the group's cohesion gave.
			Assert.Equal(90, UI.RhythmGame.RhythmGameStatus.Life.Current);
			Assert.Equal("Live", Application.loadedLevelName);
		}

		[Fact]
		public void TheSchedulesLiveIsPlayedToItsSongsEndReportedToTheServerAndItsResultLeadsBackToTheSchedule()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// A started player (songs, room for costumes, a friend to support) whose works are the live 20001 of the
			// shipped work master (live 99999).
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			GiveStarterDeck(user, 100);
			user.Player.costume_max = 100;
			user.Works.Add(new WorkData(20001, 0, 0, 1, 0));
			user.Friends.Add(new FriendData(2, (byte)FRIEND_STATUS.FRIEND, 0, 0, new PlayerSummaryData(2, "Friend", 3, 13, string.Empty, "000000002", "2026/01/01 00:00:00"), new CostumeData(1, 202, 1, 0, 0, 0, 0)));
			bool read = false;
			PlayerDataManager.SetLatestPlayerData(() => read = true);
			Assert.True(play.Until(() => read));
			// As the menu's Schedule button does, once its slide is out: the first day's slot gets the live, the day
			// goes on into the live's menu (support, deck, song; its difficulty and OK start it).
			Common.LevelLoader.Load("ScheduleUI");
			play.TapWhenShown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/TabButtonList/Live");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView/0000/Base/Frame");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/TopUI/ProgressButton");
			play.TapWhenShown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			play.TapWhenShown("LiveMusicSelectUIRoot/Back/Base/Grp_MusicInfo/Grp_DifficultList/Grid/DifficultEasy/BGSprite");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			// The live ends when its song does (its files came with the first loading); the live's end is reported
			// (ACTION_END_LIVE: the two markers let pass), then its result shows.
			const string RESULT = "LiveResultUIRoot/Back/Base/";
			play.Shown(RESULT + "OkButton", 2400);
			JsonScoreData[] scores = user.Values["score_list"] as JsonScoreData[];
			Assert.Equal(2u, System.Array.Find(scores, c => c.j == (int)JUDGE_TYPE.MISS).c);
			Assert.Equal("2", play.mHost.Find(RESULT + "ResultUI/MissBase/Value").GetComponent<UILabel>().text);
			Assert.Equal("100%", play.mHost.Find(RESULT + "ResultUI/MissBase/Rate").GetComponent<UILabel>().text);
			play.Do("tap " + RESULT + "OkButton");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() != null), play.Screen());
		}

		[Fact]
		public void ALiveWhoseLifeRunsOutOffersToContinue()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// Life 10: the two untouched markers take it all.
			var play = StartLive(10);

			const string CHECK = "LiveGameOverUIRoot/LiveContinueCheckUI/Base/";
			play.Shown(CHECK + "Title");
			Assert.Equal("LIFEがなくなりました", play.mHost.Find(CHECK + "Title").GetComponent<UILabel>().text);
			Assert.NotNull(play.mHost.Find(CHECK + "CancelButton"));
			Assert.Equal(0, UI.RhythmGame.RhythmGameStatus.Life.Current);
		}
	}
}
