/*
 * Drives the home screen's sub menu end to end against a local GameServer. Each entry must open
 * its own screen while SubMenuScene stays loaded. The serial code screen must pay a code only once
 * and lock after three wrong codes. The option screen must restore the saved volume when its save
 * is declined. Each test returns at once, checking nothing, when Play.RunsInOwnProcess() is true.
 * Opens starts a fresh server for every entry and always stops it; the other tests use
 * Play.LoginToHome and step the UI with play.Do commands such as tap, type, slide and wait.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	public class SubMenuTests
	{
		[Fact]
		public void ThePlayerTopsSubMenuButtonOpensTheSubMenuAndEachEntryItsScreen()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// Each row pairs a sub menu button name with an object path. The appearance of that
			// object is taken as proof that the entry's screen opened.
			string[,] entries =
			{
				{ "ItemList", "ItemListUIRoot/Back/Base/ItemFrameCount/Current" },
				{ "Present", "PresentUIRoot/Back/Base/AllRecved/Panel/TotalCount" },
				{ "PlayerInfo", "PlayerInfoUIRoot" },
				{ "Option", "OptionUIRoot" },
				{ "Help", "HelpUIRoot" },
				{ "Credit", "CreditUIRoot" },
				{ "Data", "DataUIRoot" },
				{ "Invite", "InviteUIRoot" },
				{ "SerialCode", "SerialCodeUIRoot" },
				{ "UpdateInformation", "UpdateInformationUIRoot" },
				{ "CharacterList", "CharacterListUIRoot" },
			};
			// Every entry runs through Opens with its own server and login, so no screen left open
			// by one entry carries over to the next.
			for (int i = 0; i < entries.GetLength(0); i++)
			{
				Opens(entries[i, 0], entries[i, 1]);
			}
		}

		[Fact]
		public void TheSerialCodeScreenPaysAShippedCodeOnceAndLocksAfterThreeWrongCodes()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/SerialCode");
			// A code of the server's list, the same again (used: no miss), then wrong codes: the third locks the screen.
			foreach (string code in new[] { "WELCOME-STAGE", "WELCOME-STAGE", "WRONG-CODE-123", "WRONG-CODE-123", "WRONG-CODE-123" })
			{
				// This check runs before each of the five submissions. So the used code and the
				// first two wrong codes must leave WrongSerialCodeTime at 0. Only the fifth
				// submission, the third wrong code, may set it, which the assertion after the loop
				// checks.
				Assert.Equal(0u, Common.GameSaveDataManager.WrongSerialCodeTime);
				play.Shown("SerialCodeUIRoot/Base/SubmitButton");
				play.Do("type SerialCodeUIRoot/Base/TextArea " + code);
				play.Do("tap SerialCodeUIRoot/Base/SubmitButton");
				// Every submission is answered by a message box, closed here through its centre
				// button before the next code is typed.
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			}
			Assert.NotEqual(0u, Common.GameSaveDataManager.WrongSerialCodeTime);
			// Locked, a code is not sent; once the lock's 60 seconds are over it is again, and answered as used.
			foreach (var message in new[] { LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_063, LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_061 })
			{
				play.Shown("SerialCodeUIRoot/Base/SubmitButton");
				play.Do("type SerialCodeUIRoot/Base/TextArea WELCOME-STAGE");
				play.Do("tap SerialCodeUIRoot/Base/SubmitButton");
				play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
				Assert.Equal(LordaNia.SystemDialogTable.GetMessage(message), HomeTests.Label(play, "SystemUIRoot/MessageBox/Background/Message"));
				play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Center");
				if (message == LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_063)
				{
					// 61 seconds is one more than the lock's 60, so the next submission is sent
					// again.
					play.Do("wait 61");
				}
			}
			// The code's item waits in the present box, once.
			GameServer.UserRecord user = play.mServer.User((uint)LordaNia.PlayerDataManager.UserId);
			// The present is matched on title, item type, count and message joined by spaces.
			// Assert.Single fails if the code, submitted six times in all, paid more than once.
			Assert.Single(user.Presents, p => p.title + " " + p.item_type + " " + p.item_count + " " + p.message == "WELCOME-STAGE 2 100 シリアルコード「WELCOME-STAGE」の報酬です");
		}

		[Fact]
		public void TheOptionScreenLeftWithAChangedVolumeWhoseSaveIsDeclinedGoesBackToTheSubMenuAtTheSavedVolume()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/Option");
			// Read before the slider moves; both the stored setting and the live Bgm0 source must
			// end up back at this value.
			float saved = Common.OptionSaveDataManager.BgmVolume;
			play.Shown("OptionUIRoot/Base/Sound/BGM/Slider");
			play.Do("wait 2");
			play.Do("slide OptionUIRoot/Base/Sound/BGM/Slider 0.2");
			// Compared to three decimal places. The slider sets the playing source's volume at
			// once, before anything is saved.
			Assert.Equal(0.2f, GameObject.Find("Bgm0").GetComponent<CriAtomSource>().volume, 3);
			// Back asks whether to save the volume: Cancel leaves without saving, at the saved volume.
			play.TapWhenShown("OptionUIRoot/Title/BackButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Right");
			play.Shown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/Option");
			Assert.Equal(saved, Common.OptionSaveDataManager.BgmVolume);
			// Exact equality: declining the save must put the source back at the stored value
			// itself, not at a nearby one.
			Assert.Equal(saved, GameObject.Find("Bgm0").GetComponent<CriAtomSource>().volume);
		}

		private static void Opens(string entry, string shown)
		{
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = HomeTests.EnterHome(server);

				play.Do("tap PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
				const string BUTTONS = "SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/";
				// HomeTests.Waiting is given a limit of 20 and returns false if the button never
				// appears, which fails the test here.
				Assert.True(HomeTests.Waiting(play, () => play.mHost.Find(BUTTONS + entry) != null, 20));
				play.Do("wait 2");
				play.Do("tap " + BUTTONS + entry);

				// play.Screen() is the failure message, so a screen that never appears reports
				// what was shown instead.
				Assert.True(HomeTests.Waiting(play, () => play.mHost.Find(shown) != null, 20), play.Screen());
				// The entry's screen opens without a level change: SubMenuScene is still the
				// loaded level, yet the SubMenuUIRoot object is gone.
				Assert.Equal("SubMenuScene", Application.loadedLevelName);
				Assert.Null(play.mHost.Find("SubMenuUIRoot"));
			}
			finally
			{
				// In finally, so the server is stopped even when an assertion throws, before the
				// next entry starts another one.
				server.Stop();
			}
		}
	}
}
