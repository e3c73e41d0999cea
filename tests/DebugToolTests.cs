using UnityEngine;
using Xunit;

namespace Tests
{
	public class DebugToolTests
	{
		[Fact]
		public void OptionsAlignTimingButtonMeasuresTheTapsAndKeepsTheOffsetOverANewStart()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			Play play = Play.LoginToHome();
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/Option");
			play.TapWhenShown("OptionUIRoot/Base/ScrollUI/ScrollView/AlignTimingButton");
			play.TapWhenShown("TimingAdjustUIRoot/AdjustmDescriptionDialog/Base/OkButton");

			// Five bars at 100 BPM, their last beats 1.8 s from the start and 2.4 s apart: each tapped a frame late.
			play.Do("frames 55");
			for (int bar = 0; bar < 5; bar++)
			{
				play.Do("tap TimingAdjustUIRoot/TouchArea_" + (bar == 1 ? "L" : "R"));
				play.Do("frames 72");
			}
			const string ADJUST = "TimingAdjustUIRoot/AdjustCheckDialog/Base/";
			play.Shown(ADJUST + "SaveButton", 900);
			Assert.Equal("3", HomeTests.Label(play, ADJUST + "AdjustUI/AdjustNumBG/AdjustNumLabel"));

			// The test play: a marker in each lane; the left one, tapped on its time at its lane's end, leaves the right one.
			play.Do("tap " + ADJUST + "TestButton");
			System.Func<UI.RhythmGame.RhythmMarker_Normal[]> markers = () => Object.FindObjectsOfType<UI.RhythmGame.RhythmMarker_Normal>();
			Assert.True(play.Until(() => markers().Length == 2 && Mathf.Abs(markers()[0].transform.localPosition.x) >= 370, 900), play.Screen());
			play.Do("tap TimingAdjustUIRoot/TouchArea_L");
			Assert.Single(markers());
			Assert.True(markers()[0].transform.localPosition.x > 0, "x " + markers()[0].transform.localPosition.x);
			play.Shown(ADJUST + "SaveButton", 900);
			Assert.Equal("3", HomeTests.Label(play, ADJUST + "AdjustUI/AdjustNumBG/AdjustNumLabel"));
			play.Do("tap " + ADJUST + "SaveButton");
			play.Shown("OptionUIRoot/Base/ScrollUI/ScrollView/AlignTimingButton");
			Assert.Equal(30, UI.RhythmGame.RhythmGameParam.JudgeTimeOffset);
			// The timing screen's touch areas and markers went with it.
			Assert.Null(play.mHost.Find("TouchArea_L"));
			Assert.Null(play.mHost.Find("MarkerRoot"));

			// A new start of the app reads the offset back from the device's save.
			Common.GameSaveDataManager.JudgeTimeOffset = 0;
			play = new Play("TitleUI", play.mServer.Url + "/");
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.HomeUIRoot>() != null), play.Screen());
			Assert.Equal(30, UI.RhythmGame.RhythmGameParam.JudgeTimeOffset);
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
			GameObject menu = GameObject.Find("DebugMenuUIRoot");

			// Its open button is the menu's own: it stays over the next scene's load.
			Common.LevelLoader.LoadHomeUI();
			play.Do("wait 3");
			play.Do("tap DebugMenuUIRoot/ButtonOpen");
			// Each of the 21 rows is reached by its place among the rows of one name.
			const string ROW = "DebugMenuUIRoot/NewScrollUI/NewScrollView/ItemButtonBase(Clone)#";
			Assert.Equal("ビルド情報", HomeTests.Label(play, ROW + "1/Label"));
			Assert.Equal("サウンドテスト", HomeTests.Label(play, ROW + "21/Label"));
			play.Do("tap " + ROW + "3");
			play.Do("wait 1");
			play.Do("tap DebugMenuUIRoot/Item_DebugCommand/TopUI/TabList/Other");
			play.Do("wait 1");
			Assert.False(DebugMenu_DebugCommand.IsEnableCaptchaMode);
			// Down the list to the last commands.
			for (int i = 0; i < 20; i++)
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

			// The switch shows the command root (hidden at the start) and hides it again.
			Assert.Null(play.mHost.Find("RhythmGameDebugUIRoot/Front/CommandRoot"));
			play.Do("tap RhythmGameDebugUIRoot/CommandSwitchButton");
			play.Do("tap RhythmGameDebugUIRoot/Front/CommandRoot/Appeal100Button");
			panel.UpdateDisplayTime(-1500);
			play.Do("tap RhythmGameDebugUIRoot/CommandSwitchButton");

			Assert.Equal(1, appeals);
			Assert.Equal("Time : -01.500", HomeTests.Label(play, "RhythmGameDebugUIRoot/BGMTime"));
			Assert.Null(play.mHost.Find("RhythmGameDebugUIRoot/Front/CommandRoot"));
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
			Assert.Equal("Idol2Clothes", HomeTests.Label(play, "StandingPictureTest/Base/ClothesBase/Label"));
			play.Do("tap StandingPictureTest/Base/CharBase/Left");
			play.Do("tap StandingPictureTest/Base/CharBase/Left");
			Assert.Equal(LordaNia.CharTable.Items[LordaNia.CharTable.Items.Length - 1].Name, HomeTests.Label(play, "StandingPictureTest/Base/CharBase/Label"));
		}
	}
}
