using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ArcadeLiveTests
	{
		/// <summary>
		/// A player who has done the arcade tutorial, from the arcade top's ready button through the music select's
		/// start and the option panel's start (the song's sound data came with the first loading: no download asked);
		/// the arcade live loads and plays.
		/// </summary>
		private static Play ToArcadeLive()
		{
			var play = Play.LoginToHome();
			LiveTests.GiveStarterDeck(play.mServer.User((uint)PlayerDataManager.UserId), 100);
			bool done = false;
			TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.ARCAVE, () => done = true);
			Assert.True(play.Until(() => done));
			// What Home's arcade button runs.
			LiveScene.MoveToArcadeTop();
			const string CENTER = "ArcadeTopUIRoot/Back/Base/CostumeSetting/CharacterList/Center/Icon";
			Assert.True(play.Until(() => Application.loadedLevelName == "ArcadeTopScene" && play.mHost.Find(CENTER) != null && play.mHost.Find(CENTER).GetComponent<UISprite>().spriteName == "chara_icon_chara02"), play.Screen());
			play.TapWhenShown("ArcadeTopUIRoot/Back/Base/ReadyButton");
			// The song (the centre's song 99999) is chosen.
			play.TapWhenShown("LiveMusicSelectUIRoot/Back/Base/Grp_MusicList/ScrollView/0000/Bunner");
			play.TapWhenShown("LiveMusicSelectUIRoot/Back/Base/Grp_ArcadeModeInfo/LiveStartButton");
			play.TapWhenShown("LiveMusicSelectUIRoot/Front/ArcadeOption/OptionWindow/Grid/StartButton");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.LiveGame.LiveGameManager>() != null && Object.FindObjectOfType<UI.LiveGame.LiveGameManager>().State == UI.LiveGame.LiveRhythmGame.STATE_TYPE.PLAY), play.Screen());
			return play;
		}

		[Fact]
		public void TheArcadeLivePlaysItsSongToTheEndAndTheArcadeResultLeadsBackToTheArcadeTop()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToArcadeLive();

			// The song ends (no marker tapped: rank D, no reward) and the arcade result shows; its OK button
			// takes a tap once the result has faded in and waited its half second.
			play.Shown("ArcadeResultUIRoot/Back/Base/OkButton");
			Assert.NotNull(play.mHost.Find("ArcadeResultUIRoot/Back/Base/RewardBase/NotGetBase"));
			play.Do("frames 30");
			play.Do("tap ArcadeResultUIRoot/Back/Base/OkButton");
			Assert.True(play.Until(() => Application.loadedLevelName == "ArcadeTopScene" && play.mHost.Find("ArcadeTopUIRoot/Back/Base/ReadyButton") != null), play.Screen());
		}

		[Fact]
		public void TheArcadeLivesLeftButtonGoesFromTheFirstMonitorSetToTheLast()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToArcadeLive();

			const string MONITOR = "LiveArcadeUIRoot/Back/Base/MainBase/";
			Assert.Equal("1", play.mHost.Find(MONITOR + "NumberBase/CurrentNumber").GetComponent<UILabel>().text);
			play.Do("tap " + MONITOR + "LeftButton");
			Assert.Equal("10", play.mHost.Find(MONITOR + "NumberBase/CurrentNumber").GetComponent<UILabel>().text);
			play.Do("tap " + MONITOR + "RightButton");
			Assert.Equal("1", play.mHost.Find(MONITOR + "NumberBase/CurrentNumber").GetComponent<UILabel>().text);
		}
	}
}
