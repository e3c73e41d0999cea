using UnityEngine;
using Xunit;

namespace Tests
{
	public class DebugToolTests
	{
		[Fact]
		public void OptionsAlignTimingButtonMeasuresAndSavesTheTimingOffset()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			Play play = Play.LoginToHome();
			// As the short cut's sub menu button does.
			Common.LevelLoader.Load("SubMenuUI");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/Option");
			play.TapWhenShown("OptionUIRoot/Base/ScrollUI/ScrollView/AlignTimingButton");
			play.TapWhenShown("TimingAdjustUIRoot/AdjustmDescriptionDialog/Base/OkButton");

			// Five bars at 100 BPM with no tap: the measured offset is 0; one step right, then save.
			const string ADJUST = "TimingAdjustUIRoot/AdjustCheckDialog/Base/";
			play.Shown(ADJUST + "AdjustUI/AdjustNumBG/AdjustNumLabel", 900);
			Assert.Equal("0", HomeTests.Label(play, ADJUST + "AdjustUI/AdjustNumBG/AdjustNumLabel"));
			play.Do("tap " + ADJUST + "AdjustUI/RightButton");
			Assert.Equal("1", HomeTests.Label(play, ADJUST + "AdjustUI/AdjustNumBG/AdjustNumLabel"));
			play.Do("tap " + ADJUST + "SaveButton");
			play.Do("wait 3");

			Assert.Null(play.mHost.Find("TimingAdjustUIRoot"));
			Assert.NotNull(play.mHost.Find("OptionUIRoot"));
			Assert.NotEqual(0, UI.RhythmGame.RhythmGameParam.JudgeOffset);
		}

		[Fact]
		public void TheDebugMenusCommandListRunsTheCaptureModeCommand()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			Play play = Play.LoginToHome();
			// What a debug build's title loads; this build's title leaves it out.
			Common.LevelLoader.LoadAdditiveDebugMenuUI();
			play.Do("wait 1");
			// The prefab's command item holds the command list.
			GameObject menu = GameObject.Find("DebugMenuUIRoot");
			menu.transform.Find("Item_DebugCommand").GetComponent<DebugMenu_DebugCommand>();

			play.Do("tap ButtonOpen");
			TapRow(play, "DebugMenuUIRoot/NewScrollUI/NewScrollView", "汎用コマンド", null);
			play.Do("tap DebugMenuUIRoot/Item_DebugCommand/TopUI/TabList/Other");
			play.Do("wait 1");
			Assert.False(DebugMenu_DebugCommand.IsEnableCaptchaMode);
			// Down the list to the last commands.
			for (int i = 0; i < 3; i++)
			{
				play.Do("tap DebugMenuUIRoot/Item_DebugCommand/TopUI/Panel/HighSpeedDownButton");
				play.Do("wait 1");
			}
			TapRow(play, "DebugMenuUIRoot/Item_DebugCommand/TopUI/ScrollView", "キャプチャモード有効化", "Submit");

			// The command turns capture mode on and closes the whole menu.
			Assert.True(DebugMenu_DebugCommand.IsEnableCaptchaMode);
			Assert.False(menu.activeSelf);
		}

		/// <summary>Taps the row under that path whose label shows text (or the row's child of that name).</summary>
		private static void TapRow(Play play, string path, string text, string button)
		{
			foreach (UILabel label in play.mHost.Find(path).GetComponentsInChildren<UILabel>())
			{
				if (label.text == text)
				{
					UICamera.Tap(button == null ? label.transform.parent.gameObject : label.transform.parent.Find(button).gameObject);
					play.Do("wait 1");
					return;
				}
			}
			Assert.Fail("no row " + text + "\n" + play.Screen());
		}

		[Fact]
		public void TheRhythmGameDebugPanelsButtonsRaiseTheirCommands()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			Play play = Play.LoginToHome();
			// As a debug build's live loads it over the rhythm game.
			Common.LevelLoader.LoadAdditiveRhythmGameDebugUI();
			play.Do("wait 1");
			var panel = Object.FindObjectOfType<RhythmGameDebugUIRoot>();
			int appeals = 0;
			panel.Appeal100 += () => appeals++;

			play.Do("tap RhythmGameDebugUIRoot/Front/CommandRoot/Appeal100Button");
			panel.UpdateDisplayTime(-1500);

			Assert.Equal(1, appeals);
			Assert.Equal("Time : -01.500", HomeTests.Label(play, "RhythmGameDebugUIRoot/BGMTime"));
		}

		[Fact]
		public void TheStandingPictureTestSceneStepsThroughTheCharacters()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = new Play("StandingPictureTest");
			play.Do("wait 1");
			Assert.Equal("Idol1", HomeTests.Label(play, "StandingPictureTest/Base/CharBase/Label"));
			Assert.Equal("Idol1Clothes", HomeTests.Label(play, "StandingPictureTest/Base/ClothesBase/Label"));

			play.Do("tap StandingPictureTest/Base/CharBase/Right");
			Assert.Equal("Idol2", HomeTests.Label(play, "StandingPictureTest/Base/CharBase/Label"));
			play.Do("tap StandingPictureTest/Base/CharBase/Left");
			play.Do("tap StandingPictureTest/Base/CharBase/Left");
			Assert.Equal(LordaNia.CharTable.Items[LordaNia.CharTable.Items.Length - 1].Name, HomeTests.Label(play, "StandingPictureTest/Base/CharBase/Label"));
		}
	}
}
