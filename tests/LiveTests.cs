using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveTests
	{
		/// <summary>
		/// What a player has once started (the server stand-in gives a new user nothing): characters 1-3 of the shipped
		/// masters, each wearing a hair, top, bottom and shoe (costume ids c01-c04), in deck 1 left, centre, right.
		/// </summary>
		internal static void GiveStarterDeck(GameServer.UserRecord user)
		{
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
			}
			// The accent costume is named by its costume id (the centre's top).
			deck.a = 202;
		}

		/// <summary>From Home, deck 1 into the live of music 99999 (its shipped score: two markers), as the tutorial's live starts it.</summary>
		internal static Play StartLive()
		{
			var play = Play.LoginToHome();
			GiveStarterDeck(play.mServer.User((uint)PlayerDataManager.UserId));
			LiveScene.CommonSettings.LiveMode = LiveScene.LIVE_MODE.STORY;
			LiveScene.CommonSettings.UniqMusicID = 99999;
			LiveScene.CommonSettings.UsableItemIdList = new int[0];
			LiveScene.StoryModeSettings.LiveUniqID = 99999;
			LiveScene.StoryModeSettings.SelectDeckID = 1;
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
			Assert.Equal("Live", Application.loadedLevelName);
		}
	}
}
