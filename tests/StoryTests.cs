using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StoryTests
	{
		[Fact]
		public void TheMorningStoryIsReadAgainFromStorySelectAndTheCentresSpecialStoryReleasedByLivesIsReadToItsRewardOnce()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// The schedule's morning story of the first day (story 1) is read there. Two lives touched through (rank S) raise
			// the deck's centre (the second idol) to the confidence of the special story master's first row, the others
			// not: the server releases the centre's special story, which Home's story button counts.
			var play = LiveTests.ToSchedule();
			foreach (string slot in new[] { "0000", "0001" })
			{
				LiveTests.ToSupportSelect(play, slot);
				LiveTests.StartLive(play, "0001");
				LiveTests.PlayLive(play, 99, () => play.mHost.Find("LiveResultUIRoot/Back/Base/OkButton") != null);
				play.TapWhenShown("LiveResultUIRoot/Back/Base/OkButton", 2400);
				play.Shown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");
			}
			// Home (the player top's button, once the schedule has slid in): its story button, with a count of 1.
			play.Do("wait 2");
			play.Do("tap PlayerTopUIRoot/Top/HomeButton");
			play.Shown("HomeUIRoot/Back/Base/Left/StoryButton");
			Assert.Equal("1", play.mHost.Find("HomeUIRoot/Back/Base/Left/StoryButton/Icon/Label").GetComponent<UILabel>().text);
			play.Do("wait 2");
			play.Do("tap HomeUIRoot/Back/Base/Left/StoryButton");

			const string SELECT = "StorySelectUIRoot/Back/Base/";
			// Its buttons work once its content is loaded (the story log read), with its title.
			Assert.True(play.Until(() => play.Screen().Contains("[label \"ストーリー選択\"]")), play.Screen());
			play.TapWhenShown(SELECT + "TopUI/MainButton");

			var item = SELECT + "StoryListUI/ScrollUI/ScrollView/0000/Base";
			play.Shown(item);
			Assert.Contains("はじまり", play.Screen());
			play.Do("tap " + item);
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Left");
			Assert.Contains("【はじまり】を再生しますか？", play.Screen());
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
			play.Shown("AdventureUIRoot/HitScreen(Clone)");
			var screen = play.Screen();
			Assert.Contains("[label \"マネージャー\"]", screen);
			Assert.Contains("[label \"おはようございます。\"]", screen);

			// A tap ends it: back on the story select, which reports the story's end to the server.
			play.Do("tap AdventureUIRoot/HitScreen(Clone)");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.StoryUIRoot>() == null), play.Screen());
			play.Shown(item);

			// The special list: the first idol's holds the teaser of its first story; the second's, its story.
			play.TapWhenShown("StorySelectUIRoot/Back/Title/BackButton");
			play.TapWhenShown(SELECT + "TopUI/SpecialButton");
			play.Shown(item);
			Assert.Equal(LordaNia.CharTable.Items[0].Name, play.mHost.Find(SELECT + "StoryListUI/Title").GetComponent<UILabel>().text);
			play.Do("tap " + SELECT + "StoryListUI/ArrowList/RightArrow");
			play.Shown(item);
			Assert.Contains("Idol2との約束", play.Screen());
			GameServer.UserRecord user = play.mServer.User((uint)LordaNia.PlayerDataManager.UserId);
			foreach (bool first in new[] { true, false })
			{
				play.Do("tap " + item);
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
				play.Shown("AdventureUIRoot/HitScreen(Clone)");
				Assert.Contains("[label \"Idol2\"]", play.Screen());
				play.Do("tap AdventureUIRoot/HitScreen(Clone)");
				Assert.True(play.Until(() => Object.FindObjectOfType<UI.StoryUIRoot>() == null), play.Screen());
				play.Shown(item);
				// Its first read opens the reward window with the story reward master's row (the idol's hair), which the
				// server gave; its OK gives the story select back. A second read opens none and gives nothing more.
				const string WINDOW = "RewardAcquireUIRoot/StoryReward/Base/";
				Assert.Equal(first, play.mHost.Find(WINDOW + "OkButton") != null);
				Assert.Equal(2, user.Costumes.Count(c => c.costume_id == 201));
				if (first)
				{
					Assert.Equal("新しい髪型を獲得しました！", play.mHost.Find(WINDOW + "MessageLabel").GetComponent<UILabel>().text);
					Assert.Equal("×1", play.mHost.Find(WINDOW + "RewardBase/ItemRoot/Item1/Count").GetComponent<UILabel>().text);
					play.Do("tap " + WINDOW + "OkButton");
					play.Shown(item);
					Assert.Null(play.mHost.Find(WINDOW + "OkButton"));
				}
			}
		}
	}
}
