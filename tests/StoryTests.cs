using UnityEngine;
using Xunit;

namespace Tests
{
	public class StoryTests
	{
		[Fact]
		public void TheMorningStoryReadIsPickedFromStorySelectAndItsEventScriptPlaysInTheAdventureUntilATap()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// The schedule's morning story of the first day (story 1) is read there; then, as Home's story button does.
			var play = ScheduleTests.ToSchedule();
			Common.LevelLoader.LoadStorySelectUI();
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

			// The special stories of the first character: none read, the list holds the next one's teaser (the
			// special story master's first row).
			play.TapWhenShown("StorySelectUIRoot/Back/Title/BackButton");
			play.TapWhenShown(SELECT + "TopUI/SpecialButton");
			play.Shown(SELECT + "StoryListUI/ScrollUI/ScrollView/0000/Base");
			Assert.Equal(LordaNia.CharTable.Items[0].Name, play.mHost.Find(SELECT + "StoryListUI/Title").GetComponent<UILabel>().text);
		}
	}
}
