using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ArcadeFlowTests
	{
		internal const string TOP = "ArcadeTopUIRoot/Back/Base/";
		internal const string OK = "SystemUIRoot/MessageBox/Background/Buttons/Center";
		internal const string TUTORIAL_OK = "SystemUIRoot/TutorialDialog/OKButton";
		internal const string ADJUST = "ArcadeCameraAdjustUIRoot/Back/Base/Window/";

		internal static string Text(Play play, string path)
		{
			return play.mHost.Find(path).GetComponent<UILabel>().text;
		}

		/// <summary>
		/// A new user's arcade tutorial from Home's arcade button (the notice closed): the top (the deck's centre, the energy full, the
		/// monitor sets from the first), its costume screen (the group is named there, as leaving it asks), back to the
		/// top, the monitor set screen, where the tutorial takes set 2's change button, and set 2's camera adjust.
		/// </summary>
		internal static void ToCameraAdjust(Play play)
		{
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("HomeUIRoot/Back/Base/Left/ArcadeButton");
			play.TapWhenShown(TUTORIAL_OK);
			play.TapWhenShown(OK);
			Assert.Equal("chara_icon_chara02", play.mHost.Find(TOP + "CostumeSetting/CharacterList/Center/Icon").GetComponent<UISprite>().spriteName);
			Assert.Equal("5/5", Text(play, TOP + "ArcadeEnagy/Label"));
			Assert.Equal("1", Text(play, TOP + "MonitorSetSetting/PictureList/ScrollView/0000/MonitorSetCardUI/Number"));

			play.TapWhenShown(TOP + "CostumeSetting/ChangeButton");
			play.TapWhenShown(TUTORIAL_OK);
			// An empty name is refused and the screen stays as it was: the typed name then leaves it.
			play.TapWhenShown("ArcadeCostumeUIRoot/Costume2DRoot/Back/Title/BackButton");
			play.Shown(OK);
			Assert.Equal("グループ名を入力してください。", Text(play, "SystemUIRoot/MessageBox/Background/Message"));
			play.TapWhenShown(OK);
			play.Do("type ArcadeCostumeUIRoot/Costume2DRoot/Back/Base/UnitUI/ChangeGroupNameButton Tester");
			play.TapWhenShown("ArcadeCostumeUIRoot/Costume2DRoot/Back/Title/BackButton");
			play.TapWhenShown(OK);
			Assert.Equal("Tester", play.mServer.User((uint)PlayerDataManager.UserId).Group.group_name);

			play.TapWhenShown(TOP + "MonitorSetSetting/ChangeButton");
			play.TapWhenShown(TUTORIAL_OK);
			const string SET = "ArcadeCameraBackgroundSetUIRoot/Back/Base/Window/PictureList/ScrollView/0001/";
			Assert.Equal("2", Text(play, SET + "Number"));
			play.TapWhenShown(SET + "ChangeButton");
			play.TapWhenShown(TUTORIAL_OK);
			Assert.Equal("2", Text(play, ADJUST + "InfoBase/Number"));
		}

		[Fact]
		public void TheArcadeTutorialGoesFromTheTopThroughTheCostumeAndMonitorSetsToSet2sCameraAdjust()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			ToCameraAdjust(play);
		}
	}
}
