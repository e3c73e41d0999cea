using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LoginBonusTests
	{
		private const string CHAIN = "LoginBonusUIRoot/Front/PrefabRoot/Normal_ChainLoginBonus/";

		/// <summary>
		/// A player at Home with a login bonus waiting on the server (bonus 1 of the shipped masters: one chest to pick
		/// from, a stamp on day 1) comes back to Home, as a screen's back button goes: Home's LOAD_HOME carries the
		/// bonus, and the login bonus screen opens once the notice is closed.
		/// </summary>
		private static Play ToLoginBonus(uint chainCount, uint totalCount)
		{
			var play = Play.LoginToHome();
			play.mServer.User((uint)PlayerDataManager.UserId).LoginBonuses.Add(new LoginBonusData(1, chainCount, totalCount));
			Common.LevelLoader.LoadHomeUI();
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.Shown(CHAIN + "SelectBonus/ChestBox1");
			return play;
		}

		[Fact]
		public void TheLoginBonusOnHomeOpensThePickedChestAndStampsTheTotalOnItsDay()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToLoginBonus(1, 1);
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

			// The chest's item and the stamp's went to the present box; the server took the bonus (GET_LOGIN_BONUS).
			Assert.Equal(2, PlayerDataManager.Present);
			Assert.Empty(play.mServer.User((uint)PlayerDataManager.UserId).LoginBonuses);
			Assert.NotNull(Object.FindObjectOfType<UI.HomeUIRoot>());
		}

		[Fact]
		public void PastTheSelectTableTheLastChoiceCountHoldsAndADayOffTheStepsHasNoTotalPanel()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// Day 5 of the chain: the select table ends at day 1, whose one choice holds on.
			var play = ToLoginBonus(5, 5);

			// The decision waits for that one chest to be picked.
			play.Do("tap " + CHAIN + "DecisionButton");
			play.Do("wait 1");
			Assert.Single(play.mServer.User((uint)PlayerDataManager.UserId).LoginBonuses);
			play.Do("tap " + CHAIN + "SelectBonus/ChestBox1");
			play.TapWhenShown(CHAIN + "DecisionButton");

			// Day 5 is no step day: the screen closes after the chest, with no total panel.
			Assert.True(play.Until(() => Object.FindObjectOfType<UI.LoginBonusUIRoot>() == null || play.mHost.Find("LoginBonusUIRoot/Front/PrefabRoot/Normal_TotalLoginBonus") != null), play.Screen());
			Assert.Null(Object.FindObjectOfType<UI.LoginBonusUIRoot>());
			Assert.Equal(1, PlayerDataManager.Present);
			Assert.Empty(play.mServer.User((uint)PlayerDataManager.UserId).LoginBonuses);
		}
	}
}
