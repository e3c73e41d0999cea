using System.Collections.Generic;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class EventTests
	{
		[Fact]
		public void TheEventTopFetchesTheEventListAndShowsNoBannerWhenTheServerHoldsNoEvent()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Event button does, once its slide is out.
			Common.LevelLoader.Load("EventUI");
			play.Shown("EventUIRoot/Back/Title/BackButton");
			play.Do("wait 3");

			// The permanent banner is hidden once the list has come, and stays hidden with no banner on record.
			Assert.Equal("EventScene", Application.loadedLevelName);
			Assert.NotNull(play.mHost.Find("EventUIRoot/Back/Base/EventScrollUI"));
			Assert.Null(play.mHost.Find("EventUIRoot/Back/Base/HeldEvent"));
		}

		/// <summary>
		/// A weekly ranking event 1 running on the server for a day more, with the given works (of the shipped work
		/// master) and a ranking of another player first and the player second.
		/// </summary>
		private static void HoldEvent(Play play, params uint[] workIds)
		{
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			uint now = UnixTime.NowTime;
			user.Events.Add(new EventInfo((byte)EVENT_TYPE.WEEKLY, 1, 0, "Weekly", "Line1<br>Line2", now - 3600, 0, now + 86400, "1", string.Empty, 1, 1));
			user.EventWorks[1] = new List<WorkData>();
			foreach (uint workId in workIds)
			{
				user.EventWorks[1].Add(new WorkData(workId, 0, 0, (int)DISP_FLAG.NON, 0));
			}
			user.Rankings[1] = new List<RankingData> { new RankingData(1, 99999, 500, "Rival", "Group"), new RankingData(2, user.Player.user_id, 300, "Tester", string.Empty) };
		}

		/// <summary>From Home to the event screen, as the menu's Event button goes, and into the event's detail.</summary>
		private static void OpenDetail(Play play)
		{
			Common.LevelLoader.Load("EventUI");
			play.TapWhenShown("EventUIRoot/Back/Base/EventScrollUI/ScrollView/0000");
		}

		[Fact]
		public void TheEventDetailShowsTheEventAndTheWorksTheServerHoldsForIt()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			HoldEvent(play, 60001);
			OpenDetail(play);

			const string INFO = "EventDetailUIRoot/Back/Base/EventInfo/Panel/";
			play.Shown(INFO + "Detail/Label");
			Assert.Equal("Line1\nLine2", play.mHost.Find(INFO + "Detail/Label").GetComponent<UILabel>().text);
			Assert.NotNull(play.mHost.Find(INFO + "RankingButton"));
			// Work 60001: a rank 1 live, not seen yet.
			const string CARD = "EventDetailUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/";
			Assert.Equal("1", play.mHost.Find(CARD + "Frame/Header/Lv").GetComponent<UILabel>().text);
			Assert.Equal("icon_live", play.mHost.Find(CARD + "Frame/Contents/WorkIcon").GetComponent<UISprite>().spriteName);
			Assert.NotNull(play.mHost.Find(CARD + "NewIcon"));
			Assert.Null(play.mHost.Find("EventDetailUIRoot/Back/Base/ScrollUI/ScrollView/0001"));

			// Back goes to the event screen again.
			play.Do("tap EventDetailUIRoot/Back/Title/BackButton");
			play.Shown("EventUIRoot/Back/Base/EventScrollUI/ScrollView/0000");
			Assert.Null(play.mHost.Find("EventDetailUIRoot/Back"));
		}

		[Fact]
		public void TheRankingFromHomeListsTheRankingEventAndShowsItsRankingWithThePlayersRowMarked()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			HoldEvent(play);
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("HomeUIRoot/Back/Base/Left/RankingButton");

			play.TapWhenShown("EventRankingListUIRoot/Back/Base/Ranking/ScrollView/0000/DetailButton");
			const string RANKING = "EventRankingUIRoot/Back/Base/";
			play.Shown(RANKING + "List/MyRanking/ScrollView/RankingBar");
			Assert.Equal("EventRankingListScene", Application.loadedLevelName);
			Assert.Equal("Weekly", play.mHost.Find(RANKING + "Information/EventName").GetComponent<UILabel>().text);
			Assert.Equal("button_0006_on", play.mHost.Find(RANKING + "Information/Panel/Frame/MyRankButton").GetComponent<UISprite>().spriteName);
			// The bars in rank order; only the player's name takes the own-rank colour.
			Transform view = play.mHost.Find(RANKING + "List/MyRanking/ScrollView").transform;
			var shown = new List<string>();
			foreach (Transform bar in view)
			{
				if (bar.gameObject.activeInHierarchy)
				{
					shown.Add(bar.GetComponent<UISprite>().spriteName + " " + bar.Find("FrontText").GetComponent<UILabel>().text);
				}
			}
			Assert.Equal(new[] { "frame_rank_1 Rival", "frame_rank_2 Tester" }, shown);
			Assert.Equal((Color)Common.Settings.HomeUISettings.MyRankColor, view.GetChild(1).Find("FrontText").GetComponent<UILabel>().color);
			Assert.NotEqual((Color)Common.Settings.HomeUISettings.MyRankColor, view.GetChild(0).Find("FrontText").GetComponent<UILabel>().color);
		}

		[Fact]
		public void AnEventWithNoWorksSendsThePlayerHomeFromItsDetail()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			HoldEvent(play);
			OpenDetail(play);

			// The notice that the event holds nothing to do; its OK goes Home.
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.True(play.Until(() => Application.loadedLevelName == "HomeScene" && Object.FindObjectOfType<UI.HomeUIRoot>() != null), play.Screen());
		}
	}
}
