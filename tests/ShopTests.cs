using System.Linq;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ShopTests
	{
		/// <summary>The player at Home taps the menu's Shop button; the shop top shows once its lists are in.</summary>
		static Play ToShopTop()
		{
			var play = Play.LoginToHome();
			// The menu's buttons take taps once Home's slide-in is over.
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/ShopButton");
			play.Shown("ShopUIRoot/Back/Base/LineUpButton");
			play.Do("wait 1");
			return play;
		}

		[Fact]
		public void TheLineupSellsItsRowsAndRefusesWhatTheUserCannotPay()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToShopTop();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			play.Do("tap ShopUIRoot/Back/Base/LineUpButton");
			const string ROW = "ShopLineUpUIRoot/Back/Base/ScrollView/";
			play.TapWhenShown(ROW + "0000/BuyButton");
			Assert.Null(play.mHost.Find("ShopUIRoot"));
			Assert.Equal("Energy Drink", play.mHost.Find(ROW + "0000/Name").GetComponent<UILabel>().text);
			Assert.Equal("Arcade Drink", play.mHost.Find(ROW + "0003/Name").GetComponent<UILabel>().text);
			play.TapWhenShown("ShopLineUpUIRoot/Front/PurchaseConfirmationWindow/Base/YesButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");

			// Bought for crystals by the server's lineup: the crystals shown and kept go down, the drink is had.
			play.Shown(ROW + "0000/BuyButton");
			Assert.Equal("450", play.mHost.Find("PlayerTopUIRoot/Top/UserStatusUI/CristalNumberLabel").GetComponent<UILabel>().text);
			Assert.Equal("1", play.mHost.Find(ROW + "0000/PossessionsNum").GetComponent<UILabel>().text);
			Assert.Equal(450u, user.Player.pay_money);
			Assert.Equal(1u, user.Items.Single(i => i.item_id == 1).item_count);

			// Three gacha tickets cost more money than a new user has: refused in a box, no purchase window.
			play.Do("tap " + ROW + "0001/RightArrowButton");
			play.Do("tap " + ROW + "0001/RightArrowButton");
			play.Do("tap " + ROW + "0001/BuyButton");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Null(play.mHost.Find("ShopLineUpUIRoot/Front/PurchaseConfirmationWindow/Base"));
			Assert.Equal(10000u, user.Player.free_money);

			// The drink seen in the sub menu's item list (its detail opened): the server keeps it seen, new no more at the next login.
			play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Center");
			play.Do("wait 2");
			play.Do("tap PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/ItemList");
			play.Shown("ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item0/NewIcon");
			play.Do("tap ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item0/ItemCardUI");
			play.Shown("ItemDetailUIRoot/Front/ItemDetail/Panel/CloseButton");
			Assert.True(HomeTests.Waiting(play, () => user.Items.Single(i => i.item_id == 1).disp_flag == (int)DISP_FLAG.LOOK, 5));
		}

		[Fact]
		public void CostumeRoomIsBoughtWithCrystals()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToShopTop();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			uint room = user.Player.costume_max;
			play.Do("tap ShopUIRoot/Back/Base/CostumeContainerButton");
			play.TapWhenShown("ShopUIRoot/Front/PurchaseConfirmationWindow/Base/YesButton");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");

			Assert.Equal("400", play.mHost.Find("PlayerTopUIRoot/Top/UserStatusUI/CristalNumberLabel").GetComponent<UILabel>().text);
			Assert.Equal(400u, user.Player.pay_money);
			Assert.Equal(room + 5, user.Player.costume_max);
			Assert.Equal((int)room + 5, PlayerDataManager.CostumeMax);
		}

		[Fact]
		public void TheTicketLineupRefusesAnExchangeForTooFewTickets()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToShopTop();
			play.Do("tap ShopUIRoot/Back/Base/TicketLineUpButton");
			const string ROW = "ShopTicketLineUpUIRoot/Back/Base/ScrollView/";
			play.Shown(ROW + "0000/ExchangeButton");

			Assert.Null(play.mHost.Find("ShopUIRoot"));
			Assert.Equal("Costume", play.mHost.Find(ROW + "0000/Name").GetComponent<UILabel>().text);
			Assert.Equal("0", play.mHost.Find("ShopTicketLineUpUIRoot/Back/Base/TicketCount/Count").GetComponent<UILabel>().text);
			// A new user has no tickets: the exchange is refused in a box with OK alone, not asked to confirm.
			play.Do("tap " + ROW + "0000/ExchangeButton");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Null(play.mHost.Find("SystemUIRoot/MessageBox/Background/Buttons/Left"));
		}

		[Fact]
		public void BuyingPayMoneyEndsUnpaidAndTheBirthMonthIsKept()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToShopTop();
			GameServer.Server server = play.mServer;
			play.Do("tap ShopUIRoot/Back/Base/PayButton");
			// No birth month on record: the registration windows open with the pay screen.
			const string FRONT = "ShopPayUIRoot/Front/";
			play.TapWhenShown(FRONT + "BirthRegistration/Base/ScrollView/Widget/RegistrationButton");
			play.TapWhenShown(FRONT + "BirthRegistrationAgree/Base/ScrollView/Widget/RegistrationButton");
			play.TapWhenShown("ShopPayUIRoot/Back/Base/ScrollUI/ScrollView/ShopPayItem/BuyButton");
			play.TapWhenShown(FRONT + "PurchaseConfirmationWindow/Base/YesButton");

			// The store knows the product, the server gives the purchase its transaction and the store ends it cancelled
			// (unpaid): the server hears the cancel, the box tells of it, nothing is added.
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal("購入をキャンセルしました。", HomeTests.Label(play, "SystemUIRoot/MessageBox/Background/Message"));
			Assert.Equal(500, PlayerDataManager.PayMoney);
			Assert.Equal(500u, server.User((uint)PlayerDataManager.UserId).Player.pay_money);

			// Started again, the user's birth month comes back from the server: the pay screen asks for it no more.
			play = new Play("TitleUI", server.Url + "/");
			play.mServer = server;
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			play.Shown("HomeUIRoot");
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/ShopButton");
			play.TapWhenShown("ShopUIRoot/Back/Base/PayButton");
			play.TapWhenShown("ShopPayUIRoot/Back/Base/ScrollUI/ScrollView/ShopPayItem/BuyButton");
			play.Shown(FRONT + "PurchaseConfirmationWindow/Base/YesButton");
			Assert.Null(play.mHost.Find(FRONT + "BirthRegistration/Base"));
		}
	}
}
