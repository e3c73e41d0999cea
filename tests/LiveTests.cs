using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveTests
	{
		private const string RESULT = "LiveResultUIRoot/Back/Base/";
		private const string MUSIC = "LiveMusicSelectUIRoot/Back/Base/";

		/// <summary>
		/// From the schedule, the next slot given the first live work the server opened to the user and the day gone on
		/// (the progress button) into the live's support select.
		/// </summary>
		internal static void ToSupportSelect(Play play, string slot)
		{
			play.TapWhenShown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/" + slot + "/Base/Frame");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/TabButtonList/Live");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView/0000/Base/Frame");
			play.TapWhenShown("ScheduleUIRoot/Front/Base/TopUI/ProgressButton");
			play.Shown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			// The player's last play, on the clock the client reads: minutes ago, not negative.
			Assert.Matches("^[0-9]+分前$", play.mHost.Find("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/LastPlayBase/Value").GetComponent<UILabel>().text);
		}

		/// <summary>A new user from Home into the schedule, as the menu's Schedule button does once its slide is out.</summary>
		internal static Play ToSchedule()
		{
			var play = Play.LoginToHome();
			Common.LevelLoader.Load("ScheduleUI");
			// The day's morning story plays first.
			play.TapWhenShown("AdventureUIRoot/HitScreen(Clone)");
			return play;
		}

		/// <summary>The support select's first player, the deck check's OK, the song at that place of the list, EASY and OK: the live starts.</summary>
		internal static void StartLive(Play play, string song)
		{
			play.TapWhenShown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			// Once loaded (it may be left then), the list centres on its first song; a tap on a banner centres on that one.
			play.Shown(MUSIC + "Grp_MusicList/ScrollView/" + song + "/Bunner");
			Assert.True(play.Until(() => (bool)Get(Object.FindObjectOfType<UI.LiveMenu.LiveMusicSelectUIRoot>(), "CanEscape")));
			play.Do("tap " + MUSIC + "Grp_MusicList/ScrollView/" + song + "/Bunner");
			play.TapWhenShown(MUSIC + "Grp_MusicInfo/Grp_DifficultList/Grid/DifficultEasy/BGSprite");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.LiveGame.LiveGameManager>() != null, 3000), play.Screen());
		}

		private static object Get(object obj, string name)
		{
			const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			FieldInfo field = obj.GetType().GetField(name, ALL);
			return field != null ? field.GetValue(obj) : obj.GetType().GetProperty(name, ALL).GetValue(obj);
		}

		/// <summary>
		/// Plays the rhythm game as a player does until the live is over: the first `touched` markers are touched on their
		/// side when their just time comes (a pair on both sides at once, a hold let go at its end), the rest let pass.
		/// </summary>
		internal static void PlayLive(Play play, int touched, System.Func<bool> over)
		{
			var done = new HashSet<object>();
			var releases = new List<KeyValuePair<long, string>>();
			Assert.True(play.Until(() =>
			{
				var manager = Object.FindObjectOfType<UI.LiveGame.LiveGameManager>();
				object game = manager == null ? null : Get(manager, "mLiveGame");
				if (game != null)
				{
					long now = (long)Get(game, "mNowTime");
					var due = ((IList)Get(game, "mMarkerList")).Cast<object>().Where(m => (long)Get(m, "JustTime") <= now && done.Count < touched && done.Add(m)).ToList();
					foreach (object marker in due)
					{
						string side = "LiveGameManagerParent/TouchArea_" + ((UI.RhythmGame.DIR_TYPE)Get(marker, "Dir") == UI.RhythmGame.DIR_TYPE.LEFT ? "L" : "R");
						play.Do("press " + side);
						bool hold = (UI.RhythmGame.MARKER_TYPE)Get(marker, "MarkerType") == UI.RhythmGame.MARKER_TYPE.HOLD;
						releases.Add(new KeyValuePair<long, string>(hold ? (long)Get(marker, "JustTime") + (long)Get(marker, "HoldTime") : now, side));
					}
					foreach (var release in releases.Where(r => r.Key <= now).ToList())
					{
						play.Do("release " + release.Value);
						releases.Remove(release);
					}
				}
				return over();
			}, 6000), play.Screen());
		}

		[Fact]
		public void TheSchedulesLivesArePlayedWithTwoSongsTheirRewardsFollowTheScoreAndTheResultLeadsBackToTheSchedule()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToSchedule();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			int[] fans = new int[3];
			int[] exps = new int[3];
			int[] grades = { 3, 4, 4 };
			// The second song touched through, then the first song with one of its two markers let pass, twice.
			foreach (int live in new[] { 0, 1, 2 })
			{
				ToSupportSelect(play, "000" + live);
				uint fanCount = user.Group.fan_count, exp = user.Player.exp, money = user.Player.free_money;
				StartLive(play, live == 0 ? "0001" : "0000");
				PlayLive(play, live == 0 ? 99 : 1, () => play.mHost.Find(RESULT + "OkButton") != null);
				play.Shown(RESULT + "OkButton", 2400);

				// The server's rewards are the work reward master's row for the rank of the score the client sent (live 99999's
				// borders), and what the result shows.
				Assert.Equal(live == 0 ? 99995u : 99999u, (uint)user.Values["music_uniq_id"]);
				uint score = (uint)user.Values["score"];
				WORK_RESULT_TYPE rank = score >= 760 ? WORK_RESULT_TYPE.S : score >= 600 ? WORK_RESULT_TYPE.A : score >= 400 ? WORK_RESULT_TYPE.B : score >= 200 ? WORK_RESULT_TYPE.C : WORK_RESULT_TYPE.D;
				WorkRewardMst reward = WorkRewardMstExtensions.Find(WorkRewardTable.Items, 20001, rank);
				fans[live] = (int)(user.Group.fan_count - fanCount);
				exps[live] = (int)(user.Player.exp - exp);
				Assert.Equal(reward.AddFanCount, fans[live]);
				Assert.Equal(reward.AddPlayerExp, exps[live]);
				Assert.InRange(user.Player.free_money - money, (uint)reward.AddFreeMoneyMin, (uint)reward.AddFreeMoney);
				Assert.Equal("+" + fans[live] + "人", play.mHost.Find(RESULT + "CommonResultUI/SupporterBase/AddNum").GetComponent<UILabel>().text);
				Assert.Equal("+" + exps[live], play.mHost.Find(RESULT + "CommonResultUI/ExpBase/AddNum").GetComponent<UILabel>().text);
				// Counted up from the start by the gain, the result ends at the fans and the experience still needed after the play.
				Assert.Equal(user.Group.fan_count + "人", play.mHost.Find(RESULT + "CommonResultUI/SupporterBase/CurrentNum").GetComponent<UILabel>().text);
				Assert.Equal((PlayerDataManager.NeedExp - user.Player.exp).ToString(), play.mHost.Find(RESULT + "CommonResultUI/ExpBase/CurrentNum").GetComponent<UILabel>().text);
				Assert.Equal((int)rank, user.SlotResults[(byte)(live + 1)]);
				// The first clear of live 99999 opens the works of its work pack row's group (20002); the next, none.
				Assert.Equal(live == 0 ? new uint[] { 20002 } : new uint[0], ScheduleListManager.WorkIdList.ToArray());
				// The reward list: the row's items (live 20001's S, an energy drink; B, none).
				Assert.Equal(live == 0 ? new[] { 1 } : new int[0], ScheduleListManager.WorkRewardList.Select(r => r.ItemId).ToArray());
				// Work stars: live 20001's S gives its 3, past the first reward's 2 (an energy drink, into the present box);
				// live 20002's B its 1, reaching the second's 4 (a Score Up); that B again adds none. The result shows the
				// stars still needed for the next reward (4, then 6).
				Assert.Equal(live == 0 ? WORK_RESULT_TYPE.S : WORK_RESULT_TYPE.B, rank);
				Assert.Equal((uint)grades[live], user.Player.work_grade);
				Assert.Equal(live == 0 ? "1" : "2", play.mHost.Find(RESULT + "ResultUI/NextBase/StarCount").GetComponent<UILabel>().text);
				Assert.Equal(live == 0 ? new uint[] { 1 } : new uint[] { 1, 3 }, user.Presents.Where(p => p.item_type == (byte)ITEM_TYPE.CONSUMABLE).Select(p => p.item_id).ToArray());
				// Once the OK button shows, a finger held on the next reward's icon opens that item's detail (a Score Up, then a gacha ticket).
				play.Do("press " + RESULT + "ResultUI/NextBase/ItemCardUI");
				play.Do("wait 1");
				play.Do("release " + RESULT + "ResultUI/NextBase/ItemCardUI");
				play.Shown("SystemUIRoot/ItemDetailDialog/Base/OkButton");
				Assert.Equal(live == 0 ? "Score Up" : "Gacha Ticket", play.mHost.Find("SystemUIRoot/ItemDetailDialog/Base/ItemNameText").GetComponent<UILabel>().text);
				play.Do("tap SystemUIRoot/ItemDetailDialog/Base/OkButton");
				play.Shown(RESULT + "OkButton");

				play.Do("tap " + RESULT + "OkButton");
				// The third clears the mission of three works: its dialog opens over the result, then the one of the mission it opened.
				foreach (string dialog in live < 2 ? new string[0] : new[] { "MissionClearDialog", "MissionOpenDialog" })
				{
					play.Shown("SystemUIRoot/" + dialog + "/Base/OkButton");
					Assert.Equal(dialog == "MissionClearDialog" ? "ワークを3回クリアしよう" : "ライブを3回クリアしよう", play.mHost.Find("SystemUIRoot/" + dialog + "/Base/Comment").GetComponent<UILabel>().text);
					play.Do("tap SystemUIRoot/" + dialog + "/Base/OkButton");
				}
				Assert.True(play.Until(() => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() != null), play.Screen());
				Assert.Equal(grades[live], PlayerDataManager.WorkGrade);
			}
			Assert.True(fans[0] > fans[1], "fans " + fans[0] + " then " + fans[1]);
		}

		[Fact]
		public void ALiveLetRunWithNoTouchEndsInTheGameOverWhoseContinueTakesTheStarsFromTheServer()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToSchedule();
			ToSupportSelect(play, "0000");
			StartLive(play, "0000");

			// The group's cohesion (the live's life) runs out with the markers let pass.
			const string CHECK = "LiveGameOverUIRoot/LiveContinueCheckUI/Base/";
			play.Shown(CHECK + "OkButton", 3000);
			Assert.Equal("LIFEがなくなりました", play.mHost.Find(CHECK + "Title").GetComponent<UILabel>().text);
			Assert.Equal(0, UI.RhythmGame.RhythmGameStatus.Life.Current);
			Assert.Equal("500個", play.mHost.Find(CHECK + "UseStarLabels/StarNum").GetComponent<UILabel>().text);

			// The continue's stars (crystals) are taken by the server; the live goes on with its life back.
			play.Do("tap " + CHECK + "OkButton");
			Assert.True(play.Until(() => UI.RhythmGame.RhythmGameStatus.Life.Current > 0, 600));
			Assert.Equal(400u, play.mServer.User((uint)PlayerDataManager.UserId).Player.pay_money);
			Assert.Equal(400L, PlayerDataManager.PayMoney);
		}
	}
}
