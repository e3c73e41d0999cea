using System.Collections.Generic;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class EventTests
	{
		[Fact]
		public void TheEventScreenListsTheServersEventWhoseDetailOpensAWorksDetailWithItsRankRewards()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/EventButton");
			// The shipped event list's one event, with no permanent banner.
			play.TapWhenShown("EventUIRoot/Back/Base/EventScrollUI/ScrollView/0000");
			Assert.Null(play.mHost.Find("EventUIRoot/Back/Base/HeldEvent"));

			const string INFO = "EventDetailUIRoot/Back/Base/EventInfo/Panel/";
			play.Shown(INFO + "Detail/Label");
			Assert.StartsWith("Play the event's live: its score counts as event points.\nThe ranking", play.mHost.Find(INFO + "Detail/Label").GetComponent<UILabel>().text);
			Assert.NotNull(play.mHost.Find(INFO + "RankingButton"));
			// The event's one work of the work master (60001): a rank 1 live, named, not seen yet.
			const string CARD = "EventDetailUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/";
			Assert.Equal("1", play.mHost.Find(CARD + "Frame/Header/Lv").GetComponent<UILabel>().text);
			Assert.Equal("イベントライブ１：ウィークリーステージ", play.mHost.Find(CARD + "Frame/Contents/Title").GetComponent<UILabel>().text);
			Assert.Equal("icon_live", play.mHost.Find(CARD + "Frame/Contents/WorkIcon").GetComponent<UISprite>().spriteName);
			Assert.NotNull(play.mHost.Find(CARD + "NewIcon"));
			Assert.Null(play.mHost.Find("EventDetailUIRoot/Back/Base/ScrollUI/ScrollView/0001"));

			// Its detail: the coins and supporters of each rank, from the work reward master.
			play.Do("tap " + CARD + "Frame/Contents/DetailButton");
			const string DETAIL = "EventDetailUIRoot/Front/WorkDetailUI/Base/";
			play.Shown(DETAIL + "RankInfoBaseD/Coin/NumCoin");
			Assert.Equal("500", play.mHost.Find(DETAIL + "RankInfoBaseS/Coin/NumCoin").GetComponent<UILabel>().text);
			Assert.Equal("10", play.mHost.Find(DETAIL + "RankInfoBaseD/Supporter/NumSupporter").GetComponent<UILabel>().text);
		}

		[Fact]
		public void TheRankingOrdersTheUsersByThePointsTheirEventLivesEarnedAndABarOpensItsDeck()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// Two users on the server: a first one, then the player.
			var play = Play.LoginToHome("Tester", Play.LoginToHome("Rival").mServer);

			// The event live's end, as the live scene reports it (ScheduleListManager): its score counts as points, and
			// the player passes the rival (first among equals).
			bool ended = false;
			var result = new LiveScene.LiveResultData { ScoreNum = 1234, Scores = new ScoreData[0], UseSkills = new SkillData[0], UseItems = new UseItemData[0] };
			ScheduleListManager.ActionEndEventLive(EVENT_TYPE.WEEKLY, 1, result, () => ended = true);
			Assert.True(play.Until(() => ended));
			RankingPoint before = ScheduleListManager.RankingPointBefore, after = ScheduleListManager.RankingPointAfter;
			Assert.Equal(new uint[] { 2, 0, 1, 1234 }, new[] { before.rank, before.event_point, after.rank, after.event_point });

			// The ranking from Home: the player's bar first, then the rival's; the player's bar opens its deck, the
			// starter deck's three idols with the second in the centre.
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("HomeUIRoot/Back/Base/Left/RankingButton");
			play.TapWhenShown("EventRankingListUIRoot/Back/Base/Ranking/ScrollView/0000/DetailButton");
			const string BARS = "EventRankingUIRoot/Back/Base/List/MyRanking/ScrollView";
			play.Shown(BARS + "/RankingBar");
			var shown = new List<string>();
			foreach (Transform bar in play.mHost.Find(BARS).transform)
			{
				if (bar.gameObject.activeInHierarchy)
				{
					shown.Add(bar.GetComponent<UISprite>().spriteName + " " + bar.Find("FrontText").GetComponent<UILabel>().text);
				}
			}
			Assert.Equal(new[] { "frame_rank_1 Tester", "frame_rank_2 Rival" }, shown);
			play.Do("tap " + BARS + "/RankingBar");
			const string DECK = "EventRankingUIRoot/Front/CostumeDeckDialog/Base/Panel/";
			play.Shown(DECK + "OkButton");
			Assert.Equal("frame_rank_1", play.mHost.Find(DECK + "RankingBar").GetComponent<UISprite>().spriteName);
			Assert.Equal("chara_icon_chara02", play.mHost.Find(DECK + "Character0/Icon").GetComponent<UISprite>().spriteName);

			// The reward tab: the reward master's tiers, the first (1st place) with the points of the user there.
			play.Do("tap EventRankingUIRoot/Back/Base/Information/Panel/Frame/RewardListButton");
			play.Shown("EventRankingUIRoot/Back/Base/List/Reward/ScrollView/WrapContent/0001");
			Assert.Equal("1234", HomeTests.Label(play, "EventRankingUIRoot/Back/Base/List/Reward/ScrollView/WrapContent/0000/RewardTarget/TargetPoint"));
		}
	}
}
