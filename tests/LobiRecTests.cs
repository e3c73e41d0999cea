using Xunit;

namespace Tests
{
	public class LobiRecTests
	{
		[Fact]
		public void TheSubMenusRecordingEntryOpensItsManageScreenWithTheRecordingServiceUnavailable()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the player top's SubMenu button does, once its slide is out.
			Common.LevelLoader.Load("SubMenuUI");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/LobiRecManage");
			play.Shown("LobiRecManageUIRoot/Base/ButtonList/PresentLobiPlayButton");

			// The recording service answers "not supported": opening its screens does nothing and the menu stays.
			play.Do("tap LobiRecManageUIRoot/Base/ButtonList/PresentLobiPlayButton");
			play.Do("wait 1");
			Assert.NotNull(play.mHost.Find("LobiRecManageUIRoot/Base/ButtonList"));
		}
	}
}
