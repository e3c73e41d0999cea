using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LoginBonusTests
	{
		private const string CHAIN = "LoginBonusUIRoot/Front/PrefabRoot/Normal_ChainLoginBonus/";

		/// <summary>
		/// A new user's first login of the day on the server (bonus 1 of the shipped masters: one chest to pick from,
		/// a stamp on day 1): the login bonus screen opens on Home once the notice is closed; the chest is picked
		/// and the stamp played, and the screen goes back to Home.
		/// </summary>
		private static Play TakeLoginBonus()
		{
			var play = Play.LoginToHome();
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.Shown(CHAIN + "SelectBonus/ChestBox1");

			// The decision waits for the one chest to be picked.
			play.Do("tap " + CHAIN + "DecisionButton");
			play.Do("wait 1");
			Assert.Single(play.mServer.User((uint)PlayerDataManager.UserId).LoginBonuses);
			play.Do("tap " + CHAIN + "SelectBonus/ChestBox1");
			play.TapWhenShown(CHAIN + "DecisionButton");

			// Day 1 is a step day: the total panel stamps it, then OK goes back to Home.
			const string TOTAL = "LoginBonusUIRoot/Front/PrefabRoot/Normal_TotalLoginBonus/";
			play.Shown(TOTAL + "Base/Items/Item1/Day");
			Assert.Equal("1", play.mHost.Find(TOTAL + "Base/Items/Item1/Day").GetComponent<UILabel>().text);
			// OK takes a tap once the stamp has played.
			play.Do("wait 2");
			play.TapWhenShown(TOTAL + "OKButton");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.LoginBonusUIRoot>() == null), play.Screen());
			return play;
		}

		[Fact]
		public void TheDaysFirstLoginOpensTheLoginBonusWhoseChestAndStampGoToThePresentBoxAndTheNextLoginThatDayHasNone()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = TakeLoginBonus();

			// The chest's item and the stamp's went to the present box, beside the login mission's reward.
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			Assert.Equal(3, PlayerDataManager.Present);
			Assert.Equal(3, user.Presents.Count);
			Assert.Empty(user.LoginBonuses);
			Assert.NotNull(Object.FindObjectOfType<UI.HomeUIRoot>());

			// Started again the same day: the login bonus has been given today.
			play = new Play("TitleUI", play.mServer.Url + "/") { mServer = play.mServer };
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.HomeUIRoot>() != null), play.Screen());
			play.Shown("HomeUIRoot/Back/Base/Right/PresentButton");
			play.Do("wait 3");
			Assert.Null(Object.FindObjectOfType<UI.LoginBonusUIRoot>());
			Assert.Empty(user.LoginBonuses);
			Assert.Equal(1u, user.LoginBonusCounts[1].total_count);
		}

		[Fact]
		public void ThePresentBoxPaysEachPresentReceivedIntoTheRecordAndRefusesAReceiveWithNoneLeft()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = TakeLoginBonus();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			uint money = user.Player.free_money;

			play.TapWhenShown("HomeUIRoot/Back/Base/Right/PresentButton");
			play.TapWhenShown("PresentUIRoot/Back/Base/ReceiveList/ScrollView/WrapContent/0001/Base/CheckButton");
			play.TapWhenShown("PresentUIRoot/Front/DetailWindowPanel/DetailWindow/Panel/ReceiveButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal(money + 100, user.Player.free_money);

			// The other two at once (the mission's 1000, the stamp's 100).
			const string ALL = "PresentUIRoot/Back/Base/AllRecved/Panel/AllRecvedButton";
			play.TapWhenShown(ALL);
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_053), play.mHost.Find("SystemUIRoot/MessageBox/Background/Message").GetComponent<UILabel>().text);
			Assert.Equal(money + 1200, user.Player.free_money);
			Assert.Equal((int)money + 1200, PlayerDataManager.FreeMoney);
			play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Center");

			// None left: the box refuses.
			play.TapWhenShown(ALL);
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_055), play.mHost.Find("SystemUIRoot/MessageBox/Background/Message").GetComponent<UILabel>().text);
			Assert.Equal(money + 1200, user.Player.free_money);
		}
	}
}
