using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ShopTests
	{
		[Fact]
		public void TheShopTopOpensTheLineupInItsPlace()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Shop button does, once its slide is out.
			Common.LevelLoader.Load("ShopUI");
			play.Do("wait 3");
			play.TapWhenShown("ShopUIRoot/Back/Base/LineUpButton");
			play.Do("wait 4");

			Assert.Null(play.mHost.Find("ShopUIRoot"));
			Assert.NotNull(play.mHost.Find("ShopLineUpUIRoot/Back/Base/ScrollView"));
		}

		[Fact]
		public void TheTicketLineupShowsTheTicketsTheServerCounts()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Shop button does, once its slide is out.
			Common.LevelLoader.Load("ShopUI");
			play.Do("wait 3");
			play.TapWhenShown("ShopUIRoot/Back/Base/TicketLineUpButton");
			play.Do("wait 4");

			Assert.Null(play.mHost.Find("ShopUIRoot"));
			Assert.Equal("0", play.mHost.Find("ShopTicketLineUpUIRoot/Back/Base/TicketCount/Count").GetComponent<UILabel>().text);
		}

		[Fact(Skip = "the pay screen's list (ShopPayUIRoot/Back/Base/ScrollUI) comes without items on the stand-in: no BuyButton to tap")]
		public void BuyingPayMoneyEndsInTheStoresFailureDialogAndAddsNothing()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Shop button does, once its slide is out.
			Common.LevelLoader.Load("ShopUI");
			play.Do("wait 3");
			play.TapWhenShown("ShopUIRoot/Back/Base/PayButton");
			play.Do("wait 4");
			play.Do("tap ShopPayUIRoot/Back/Base/ScrollUI/ScrollView/ShopPayItem/BuyButton");
			play.Do("wait 2");
			// No birth month on record: the registration windows come first.
			const string FRONT = "ShopPayUIRoot/Front/";
			play.Do("tap " + FRONT + "BirthRegistration/Base/ScrollView/Widget/RegistrationButton");
			play.Do("wait 2");
			play.Do("tap " + FRONT + "BirthRegistrationAgree/Base/ScrollView/Widget/RegistrationButton");
			play.Do("wait 3");
			int payMoney = PlayerDataManager.PayMoney;
			play.Do("tap " + FRONT + "PurchaseConfirmationWindow/Base/YesButton");
			play.Do("wait 3");

			// The store answers unpaid: the purchase ends in a dialog, nothing is added.
			Assert.Contains("MessageBox", play.Screen());
			Assert.Equal(payMoney, PlayerDataManager.PayMoney);
		}
	}
}
