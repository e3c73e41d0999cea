using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveTests
	{
		/// <summary>
		/// What a player has once started, beside the idols the server gives a new user (characters 1-3 of the shipped
		/// masters wearing costumes c01-c04, in deck 1 left, centre, right): the group's cohesion and song 99999 for each
		/// of them.
		/// </summary>
		internal static void GiveStarterDeck(GameServer.UserRecord user, uint cohesion)
		{
			// The group's cohesion is the live's life.
			user.Group.cohesion = cohesion;
			for (uint c = 1; c <= 3; c++)
			{
				user.Musics.Add(new MusicData(99999, c, 1, 0, new[] { new MusicLevelData((int)MUSIC_RANK.EASY, 0, 0, 0, 1) }));
			}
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
			// The live menu has the server's song list (LiveMusicDataManager) before the live starts, and the client the
			// characters and decks the server has, as the screens before a live fetch them.
			bool listed = false;
			LiveMusicDataManager.SendGetLiveList(() => CostumeDeckListManager.SendGetCostumeDeckList(() => CharacterListManager.SendGetCharList(() => listed = true)));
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
		public void ALivePlayedToItsEndShowsTheResultAndItsOkTakesTheServersLatestPlayerData()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = StartLive();

			// The live ends when its song does (the song's files came with the first loading); its result follows.
			const string RESULT = "LiveResultUIRoot/Back/Base/";
			play.Shown(RESULT + "OkButton", 2400);
			Assert.Equal("LiveResultScene", Application.loadedLevelName);
			Assert.Equal("2", play.mHost.Find(RESULT + "ResultUI/MissBase/Value").GetComponent<UILabel>().text);
			Assert.Equal("100%", play.mHost.Find(RESULT + "ResultUI/MissBase/Rate").GetComponent<UILabel>().text);
			// What the live earned is on the server: the OK fetches the player's data again.
			play.mServer.User((uint)PlayerDataManager.UserId).Player.free_money = 500;
			play.Do("tap " + RESULT + "OkButton");
			Assert.True(play.Until(() => PlayerDataManager.FreeMoney == 500), play.Screen());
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
