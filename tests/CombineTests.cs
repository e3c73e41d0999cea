using System.Linq;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CombineTests
	{
		const string LIST = "CostumeListUIRoot/Back/Base/";

		/// <summary>
		/// From Home: with draw (the material a new user gets in play), the gacha's ten draws first (as the menu's Gacha
		/// button opens it: OK on its first visit's explanation, its ten-draw button, OK on its confirmation, OK on the
		/// effect's result); then the menu's Combine button to the combine screens' top.
		/// </summary>
		static Play ToCombineTop(bool draw)
		{
			var play = Play.LoginToHome();
			if (draw)
			{
				Common.LevelLoader.Load("GachaUI");
				play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
				play.TapWhenShown("GachaUIRoot/Back/Base/Info/Gacha10Button");
				play.TapWhenShown("GachaUIRoot/Front/CheckGachaDialog/Base/OkButton");
				play.TapWhenShown("GachaEffectUIRoot/Front/FewIconButtons/OkButton");
				play.Shown("GachaUIRoot/Back/Base/Info/Gacha10Button");
			}
			// The menu's buttons take taps once the screen's slide-in is over.
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/CombineButton");
			play.Shown("CostumeTopUIRoot/Back/Base/Grid/EnhancementButton");
			play.Do("wait 1");
			return play;
		}

		/// <summary>
		/// Once the costume list has loaded, taps its first card (or its last) that shows this value (level, or number).
		/// </summary>
		static void TapCard(Play play, string value, bool last = false)
		{
			play.Shown(LIST + "CostumeList/ScrollView/0000");
			play.Do("wait 1");
			Transform[] cells = play.mHost.Find(LIST + "CostumeList/ScrollView").transform.Cast<Transform>()
				.Where(cell => cell.gameObject.activeSelf && cell.Find("CostumeCardUI/CostValue").GetComponent<UILabel>().text == value).ToArray();
			Assert.True(cells.Length > 0, "no card showing " + value + "\n" + play.Screen());
			play.Do("tap " + LIST + "CostumeList/ScrollView/" + (last ? cells.Last() : cells.First()).name + "/CostumeCardUI");
		}

		/// <summary>Once the costume list has loaded, shows its tops alone (its Top tab).</summary>
		static void ShowTops(Play play)
		{
			play.Shown(LIST + "CostumeList/ScrollView/0000");
			play.Do("wait 1");
			play.Do("tap " + LIST + "TabButton/Top");
		}

		static string Text(Play play, string path)
		{
			return play.mHost.Find(path).GetComponent<UILabel>().text;
		}

		/// <summary>
		/// The starter top, costume 102 (the last of the list's tops that shows number 2: the list shows the newest first),
		/// level 1, enhanced with the two costumes drawn last: each gives its master's 500 exp, up to the 900 of
		/// level 10, its limit; the effect's result runs the bar there. Then, at its limit, the evolution master turns it
		/// into 202 at level 1 for 100 money.
		/// </summary>
		[Fact]
		public void AnEnhancementWithTwoFabricsRaisesTheBaseToItsLimitAndItEvolves()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop(true);
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EnhancementButton");
			// The screen's first visit explains it.
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "EnhancementUIRoot/Back/Base/EnhancementUI/";
			play.TapWhenShown(TOP + "LeftBase/BaseCostume/SelectBaseButton");
			ShowTops(play);
			play.Do("tap " + LIST + "ChangeDispButton");
			play.Do("tap " + LIST + "ChangeDispButton");
			TapCard(play, "2", true);
			play.TapWhenShown(TOP + "RightBase/FabricCostume/CostumeList/0001");
			play.Shown(LIST + "CostumeList/ScrollView/0000");
			play.Do("wait 1");
			play.Do("tap " + LIST + "CostumeList/ScrollView/0000/CostumeCardUI");
			play.Do("tap " + LIST + "CostumeList/ScrollView/0001/CostumeCardUI");
			play.Do("tap " + LIST + "DecideButton");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			const string RESULT = "EnhancementUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(RESULT + "OkButton");
			Assert.Equal("1000", Text(play, RESULT + "GetExpBase/Value"));
			Assert.True(play.Until(() => Text(play, RESULT + "LevelBase/Current") == "10", 600), play.Screen());
			CostumeData enhanced = play.mServer.User((uint)PlayerDataManager.UserId).Costumes.Single(c => c.exp > 0);
			Assert.Equal(900u, enhanced.exp);

			play.Do("wait 1");
			play.Do("tap " + RESULT + "OkButton");
			play.Do("wait 2");
			play.Do("tap EnhancementUIRoot/Back/Title/BackButton");
			play.Shown("CostumeTopUIRoot/Back/Base/Grid/EvolutionButton");
			play.Do("wait 1");
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EvolutionButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string EVOLUTION = "EvolutionUIRoot/Back/Base/EvolutionUI/";
			play.TapWhenShown(EVOLUTION + "LeftBase/Costume/SelectButton");
			ShowTops(play);
			// At level 10 its appeal is the master's 100 and the costume growth master's 90.
			play.Do("wait 1");
			Assert.Contains(play.mHost.Find(LIST + "CostumeList/ScrollView").transform.Cast<Transform>(), cell => cell.gameObject.activeSelf
				&& cell.Find("CostumeCardUI/CostValue").GetComponent<UILabel>().text == "10" && cell.Find("CostumeCardUI/AppealValue").GetComponent<UILabel>().text == "190");
			TapCard(play, "10");
			play.TapWhenShown(EVOLUTION + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			const string EVOLVED = "EvolutionUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(EVOLVED + "OkButton");
			Assert.Equal("1", Text(play, EVOLVED + "LevelBase/Current"));
			Assert.Equal(202u, enhanced.costume_id);
			Assert.Equal(9900, PlayerDataManager.FreeMoney);
		}

		/// <summary>
		/// A new user's base (its first costume in the list), and no fabric chosen: the start is refused.
		/// </summary>
		[Fact]
		public void AnEnhancementWithNoFabricChosenIsNotStarted()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop(false);
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EnhancementButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "EnhancementUIRoot/Back/Base/EnhancementUI/";
			play.TapWhenShown(TOP + "LeftBase/BaseCostume/SelectBaseButton");
			TapCard(play, "1");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.Do("wait 1");

			// No confirmation opens; the player keeps its costumes and money.
			Assert.Null(play.mHost.Find("SystemUIRoot/MessageBox/Background/Buttons/Left"));
			Assert.Equal(12, CostumeListManager.CostumeList.Count);
			Assert.Equal(10000, PlayerDataManager.FreeMoney);
		}

		/// <summary>
		/// Picture evolution of a drawn picture 1 (N; the list's card with the N icon): the master evolves it into 2 (N+)
		/// for no money and no items.
		/// </summary>
		[Fact]
		public void APictureEvolutionTurnsThePictureIntoItsNextAndItsEffectOpensTheResult()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop(true);
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/PictureEvolutionButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "PictureEvolutionUIRoot/Back/Base/EvolutionUI/";
			play.TapWhenShown(TOP + "LeftBase/Picture/SelectButton");
			const string PICTURES = "PictureListUIRoot/Back/Base/PictureList/ScrollView";
			play.Shown(PICTURES + "/0000");
			play.Do("wait 1");
			Transform card = play.mHost.Find(PICTURES).transform.Cast<Transform>()
				.Select(cell => cell.Find("PictureCardUI"))
				.FirstOrDefault(c => c != null && c.gameObject.activeInHierarchy && c.Find("RarityIcon").GetComponent<UISprite>().spriteName == "n_icon");
			Assert.True(card != null, "no picture 1 drawn\n" + play.Screen());
			var pictures = play.mServer.User((uint)PlayerDataManager.UserId).Pictures;
			int drawn = pictures.Count(p => p.picture_id == 1);
			play.Do("tap " + PICTURES + "/" + card.parent.name + "/PictureCardUI");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			const string RESULT = "PictureEvolutionUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(RESULT + "OkButton");
			Assert.Equal("N＋", Text(play, RESULT + "RarityBase/Value"));
			Assert.Equal(drawn - 1, pictures.Count(p => p.picture_id == 1));
		}
	}
}
