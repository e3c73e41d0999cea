using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveTests
	{
		/// <summary>
		/// What a player has once started (the server stand-in gives a new user nothing): characters 1-3 of the shipped
		/// masters, each wearing a hair, top, bottom and shoe (costume ids c01-c04), in deck 1 left, centre, right; song 99999
		/// for each of them.
		/// </summary>
		internal static void GiveStarterDeck(GameServer.UserRecord user, uint cohesion)
		{
			// The group's cohesion is the live's life.
			user.Group.cohesion = cohesion;
			JsonDeckData deck = user.Deck(1);
			deck.c = new JsonDeckCharData[3];
			uint uniq = 1;
			for (uint c = 1; c <= 3; c++)
			{
				user.Chars.Add(new CharacterData { char_id = c });
				uint[] worn = new uint[4];
				for (uint k = 1; k <= 4; k++)
				{
					user.Costumes.Add(new CostumeData(uniq, c * 100 + k, 1, 0, 0, 0, 0));
					worn[k - 1] = uniq++;
				}
				deck.c[c - 1] = new JsonDeckCharData { c = c, p = (int)c, u = worn };
				user.Musics.Add(new MusicData(99999, c, 1, 0, new[] { new MusicLevelData((int)MUSIC_RANK.EASY, 0, 0, 0, 1) }));
			}
			// The accent costume is named by its costume id (the centre's top).
			deck.a = 202;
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
