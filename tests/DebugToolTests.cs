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
	}
}
