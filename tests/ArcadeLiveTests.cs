using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ArcadeLiveTests
	{
		private const string TOP = ArcadeFlowTests.TOP;
		private const string OK = ArcadeFlowTests.OK;
		private const string MUSIC = "LiveMusicSelectUIRoot/Back/Base/";
		private const string RESULT_OK = "ArcadeResultUIRoot/Back/Base/OkButton";

		/// <summary>
		/// From the arcade top's ready button, the song of that row of the music select into its live, and through its
		/// end to the arcade result.
		/// </summary>
		private static void PlayToResult(Play play, string songRow)
		{
			play.TapWhenShown(TOP + "ReadyButton");
			play.TapWhenShown(MUSIC + "Grp_MusicList/ScrollView/" + songRow + "/Bunner");
			play.TapWhenShown(MUSIC + "Grp_ArcadeModeInfo/LiveStartButton");
			play.TapWhenShown("LiveMusicSelectUIRoot/Front/ArcadeOption/OptionWindow/Grid/StartButton");
			play.Shown(RESULT_OK, 6000);
			// The OK button takes a tap once the result has faded in and waited its half second.
			play.Do("frames 30");
		}

		/// <summary>
		/// Lives from the arcade top, the energy one down after each, until none is left: then the ready button opens the
		/// energy lack dialog instead of the music select.
		/// </summary>
		private static void SpendEnergy(Play play, int energy)
		{
			for (; ; energy--)
			{
				play.Shown(TOP + "ReadyButton");
				Assert.True(play.Until(() => ArcadeFlowTests.Text(play, TOP + "ArcadeEnagy/Label") == energy + "/5"), play.Screen());
				if (energy == 0)
				{
					break;
				}
				PlayToResult(play, energy % 2 == 0 ? "0001" : "0000");
				play.Do("tap " + RESULT_OK);
			}
			play.Do("tap " + TOP + "ReadyButton");
			play.Shown("SystemUIRoot/ArcadeEnergyLackDialog/Window/CloseButton");
			Assert.Equal("ArcadeTopScene", Application.loadedLevelName);
		}

		/// <summary>
		/// A new user's arcade tutorial to its end (after the camera adjust: the set kept, auto sets and decide, the
		/// stage, the items, the ready button, the option's start), its live of the first song to its end and the
		/// arcade result with the free play reward's item; back at the top the energy is one down. Four more lives spend
		/// the rest, and with none left the ready button opens the energy lack dialog instead of the music select.
		/// </summary>
		[Fact]
		public void TheArcadeTutorialsLiveEndsInTheResultAndEachLiveSpendsEnergyUntilNoneIsLeft()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			ArcadeFlowTests.ToCameraAdjust(play);
			play.TapWhenShown(ArcadeFlowTests.ADJUST + "CameraTypeBase/Card/Button");
			play.TapWhenShown("ArcadeCameraAdjustUIRoot/Front/MonitorSetDialogUI/Base/CloseButton");
			play.TapWhenShown(ArcadeFlowTests.ADJUST + "ChangeButton");
			play.TapWhenShown(OK);
			play.TapWhenShown("ArcadeCameraBackgroundSetUIRoot/Back/Base/Window/AutoButton");
			play.TapWhenShown("ArcadeCameraBackgroundSetUIRoot/Back/Base/Window/DecideButton");
			play.TapWhenShown(OK);
			play.TapWhenShown(TOP + "StageSetting/ChangeButton");
			play.TapWhenShown(OK);
			play.TapWhenShown("ArcadeStageSelectUIRoot/Back/Base/PrevWindow/Submit");
			play.TapWhenShown(OK);
			play.TapWhenShown(TOP + "LiveItemSetting/ChangeButton");
			play.TapWhenShown(OK);
			play.TapWhenShown(OK);
			play.TapWhenShown("ArcadeItemSelectUIRoot/Back/Base/LiveItemBase/OkButton");
			play.TapWhenShown(OK);
			play.TapWhenShown(TOP + "ReadyButton");
			play.TapWhenShown(MUSIC + "Grp_MusicList/ScrollView/0000/Bunner");
			// The tutorial takes the start button once the music select has slid in.
			play.Do("frames 30");
			play.TapWhenShown(MUSIC + "Grp_ArcadeModeInfo/LiveStartButton");
			play.TapWhenShown(ArcadeFlowTests.TUTORIAL_OK);
			play.TapWhenShown("LiveMusicSelectUIRoot/Front/ArcadeOption/OptionWindow/Grid/StartButton");
			play.Shown(RESULT_OK, 6000);
			play.Do("frames 30");
			Assert.Equal("Energy Drinkを手に入れました。", ArcadeFlowTests.Text(play, "ArcadeResultUIRoot/Back/Base/RewardBase/GetBase/Comment"));
			Assert.True(TutorialManager.IsCompletedArcadeTutorial);
			play.Do("tap " + RESULT_OK);

			SpendEnergy(play, 4);
			// Crystals buy the energy back: the confirm box's OK, then the recovery's message once it has closed.
			play.TapWhenShown("SystemUIRoot/ArcadeEnergyLackDialog/Window/PayMoneyButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
			Assert.True(play.Until(() => HomeTests.Label(play, "SystemUIRoot/MessageBox/Background/Message") == "アーケードエナジーを回復しました。"), play.Screen());
			play.TapWhenShown(OK);
			SpendEnergy(play, 5);

			// An arcade drink bought in the shop's lineup: the dialog's item button, the item list, its detail's use fill the energy.
			play.Do("tap SystemUIRoot/ArcadeEnergyLackDialog/Window/CloseButton");
			play.Do("wait 1");
			Common.LevelLoader.LoadShopLineUpUI();
			play.TapWhenShown("ShopLineUpUIRoot/Back/Base/ScrollView/0003/BuyButton");
			play.TapWhenShown("ShopLineUpUIRoot/Front/PurchaseConfirmationWindow/Base/YesButton");
			play.TapWhenShown(OK);
			Common.LevelLoader.Load("ArcadeTopUI");
			play.TapWhenShown(TOP + "ReadyButton");
			play.TapWhenShown("SystemUIRoot/ArcadeEnergyLackDialog/Window/ItemButton");
			play.TapWhenShown("ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item1/ItemCardUI");
			play.TapWhenShown("ItemDetailUIRoot/Front/ItemDetail/Panel/UseButton");
			play.TapWhenShown("ItemDetailUIRoot/Front/Panel/ItemUse/Panel/UseButton");
			play.TapWhenShown(OK);
			Assert.Equal(5, PlayerDataManager.ArcadeEnergy);
		}
	}
}
