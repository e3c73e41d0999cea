using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class GachaTests
	{
		/// <summary>
		/// The card each drawn row shows on the result: hair, other costumes and pictures have cards of their own.
		/// </summary>
		private static string CardOf(LordaNia.GachaReward reward)
		{
			LordaNia.GachaLineupMst row = LordaNia.GachaLineupTable.Items.Single(l => l.LineupId == reward.lineup_id && l.GachaRewardId == reward.gacha_reward_id);
			if (row.ItemType == ITEM_TYPE.PICTURE)
			{
				return "PictureCardUI";
			}
			return LordaNia.CostumeTable.Find(row.ItemId).CostumeType == COSTUME_TYPE.HAIR ? "HairCardUI" : "CostumeCardUI";
		}

		/// <summary>
		/// A draw from the gacha top: its button, OK on the confirm dialog, the effect to its result (each result
		/// card shows what the server drew, in order), OK back to the top.
		/// </summary>
		private static void Draw(Play play, string button, GameServer.UserRecord user)
		{
			play.TapWhenShown("GachaUIRoot/Back/Base/Info/" + button);
			play.TapWhenShown("GachaUIRoot/Front/CheckGachaDialog/Base/OkButton");
			play.Shown("GachaEffectUIRoot/Front/FewIconButtons/OkButton");
			string[] cards = play.mHost.Find("GachaEffectUIRoot/Front/FewIconGrid").GetComponentsInChildren<Transform>()
				.Where(t => t.parent != null && t.parent.name == "ComplexIcon" && t.name.EndsWith("CardUI")).Select(t => t.name).ToArray();
			Assert.Equal(user.GachaRewards.Select(CardOf), cards);
			play.Do("tap GachaEffectUIRoot/Front/FewIconButtons/OkButton");
			play.Shown("GachaUIRoot/Back/Base/Info/" + button);
		}

		[Fact]
		public void TheGachaTopShowsItsOrdersAndDrawsFromTheLineupUntilTheCrystalsRunShortAndItsTicketsAreExchanged()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)LordaNia.PlayerDataManager.UserId);
			int costumes = user.Costumes.Count;
			// As the menu's Gacha button does, once its slide is out.
			Common.LevelLoader.Load("GachaUI");
			string info = "GachaUIRoot/Back/Base/Info/";
			play.Shown(info + "Gacha10Button");
			UILabel title = play.mHost.Find(info + "TitleBar/PremiumGachaTitle").GetComponent<UILabel>();
			Assert.True(play.Until(() => title.text.Length > 0), play.Screen());
			// The draw effect's screen is made at once, and waits hidden for a draw's data.
			Assert.False(EngineLoop.Roots.Single(go => go.name == "GachaEffectUIRoot").activeSelf);
			Assert.Equal("Premium Gacha", title.text);
			// The prices: the user's first single draw at its discount, ten draws at the order's price.
			Assert.Equal("25", play.mHost.Find(info + "Gacha1Button/Text").GetComponent<UILabel>().text);
			Assert.Equal("450", play.mHost.Find(info + "Gacha10Button/Text").GetComponent<UILabel>().text);

			// The first single draw at its discount price, then ten draws at the ten's price: 500 - 25 - 450.
			Draw(play, "Gacha1Button", user);
			Assert.Single(user.GachaRewards);
			Draw(play, "Gacha10Button", user);
			Assert.Equal(10, user.GachaRewards.Count);
			Assert.Equal(25u, user.Player.pay_money);
			Assert.Equal(25, LordaNia.PlayerDataManager.PayMoney);

			// A single draw now costs 50: refused with its message, nothing taken.
			play.Do("tap " + info + "Gacha1Button");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Contains(LordaNia.MoneyTypeUtils.ToName(MONEY_TYPE.PAY), play.mHost.Find("SystemUIRoot/MessageBox/Background/Message").GetComponent<UILabel>().text);
			Assert.Null(play.mHost.Find("GachaUIRoot/Front/CheckGachaDialog/Base/OkButton"));
			Assert.Equal(25u, user.Player.pay_money);

			// Each draw gave a ticket: the gacha's ticket button opens the ticket lineup, where 10 of the 11 buy its
			// Costume; once the confirm has closed, a box tells of the exchange, and the row is gone.
			play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Center");
			play.TapWhenShown("GachaUIRoot/Back/Base/OrderList/UseTicketButton");
			const string TICKETS = "ShopTicketLineUpUIRoot/Back/Base/";
			play.Shown(TICKETS + "ScrollView/0000/ExchangeButton");
			Assert.Equal("11", HomeTests.Label(play, TICKETS + "TicketCount/Count"));
			play.Do("tap " + TICKETS + "ScrollView/0000/ExchangeButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
			play.Shown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Assert.Equal("Costumeを1個交換しました。", HomeTests.Label(play, "SystemUIRoot/MessageBox/Background/Message"));
			Assert.Equal("1", HomeTests.Label(play, TICKETS + "TicketCount/Count"));
			Assert.DoesNotContain(play.mHost.Find(TICKETS + "ScrollView").GetComponentsInChildren<UILabel>(), l => l.text == "Costume");

			// The costume list holds what was drawn and exchanged (it lists all but the hair).
			play.Do("tap SystemUIRoot/MessageBox/Background/Buttons/Center");
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeListButton");
			play.Do("wait 5");
			int listed = user.Costumes.Count(c => LordaNia.CostumeTable.Find((int)c.costume_id).CostumeType != COSTUME_TYPE.HAIR);
			Assert.True(user.Costumes.Count > costumes);
			Assert.Equal(listed.ToString(), play.mHost.Find("CostumeListUIRoot/Back/Base/ListNumber/Current").GetComponent<UILabel>().text);

			// Its picture list shows the pictures drawn, none equipping: no picture deck holds one.
			play.Do("tap CostumeListUIRoot/Back/Base/PictureListButton");
			play.Shown("PictureListUIRoot/Back/Base/PictureList/ScrollView/0000/PictureCardUI");
			Assert.DoesNotContain(play.mHost.Find("PictureListUIRoot/Back/Base/PictureList/ScrollView").GetComponentsInChildren<Transform>(), t => t.name == "Equipping");
		}
	}
}
