using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CombineTests
	{
		const string LIST = "CostumeListUIRoot/Back/Base/";

		/// <summary>
		/// From Home, a player wearing the starter costumes (uniq ids 1-12, level 1) who also has two tops of costume 102
		/// that no deck wears, uniq id 13 at level 2 (or the level given) and 14 at level 3, picture 1 (uniq id 1), and the
		/// money given (the app is started again to log in with it), through the player top's Combine button to the
		/// combine screens' top.
		/// </summary>
		static Play ToCombineTop(uint level13 = 2, uint money = 0)
		{
			var play = Play.LoginToHome();
			GameServer.Server server = play.mServer;
			CostumeTests.WearStarterCostumes(play);
			GameServer.UserRecord user = server.User((uint)PlayerDataManager.UserId);
			user.Costumes.Add(new CostumeData(13, 102, level13, (level13 - 1) * 100, 0, 0, 0));
			user.Costumes.Add(new CostumeData(14, 102, 3, 200, 0, 0, 0));
			user.Pictures.Add(new PictureData { picture_uniq_id = 1, picture_id = 1, skill_level = 1 });
			if (money > 0)
			{
				user.Player.free_money = money;
				play = new Play("TitleUI", server.Url + "/");
				play.mServer = server;
				play.Shown("TitleUIRoot/Back/Base/GameStart");
				play.Do("tap TitleUIRoot/Back/Base/HitScreen");
				play.Shown("HomeUIRoot");
			}
			// The menu's buttons take taps once Home's slide-in is over.
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/CombineButton");
			play.Shown("CostumeTopUIRoot/Back/Base/Grid/EnhancementButton");
			play.Do("wait 1");
			return play;
		}

		/// <summary>Once the costume list has loaded, taps its card that shows this level.</summary>
		static void TapCard(Play play, string level)
		{
			play.Shown(LIST + "CostumeList/ScrollView/0000");
			play.Do("wait 1");
			foreach (Transform cell in play.mHost.Find(LIST + "CostumeList/ScrollView").transform)
			{
				if (cell.gameObject.activeSelf && cell.Find("CostumeCardUI/CostValue").GetComponent<UILabel>().text == level)
				{
					play.Do("tap " + LIST + "CostumeList/ScrollView/" + cell.name + "/CostumeCardUI");
					return;
				}
			}
			Assert.Fail("no card of level " + level + "\n" + play.Screen());
		}

		static string Text(Play play, string path)
		{
			return play.mHost.Find(path).GetComponent<UILabel>().text;
		}

		[Fact]
		public void AnEnhancementUsesUpItsFabricAndItsEffectOpensTheResultOfTheBaseALevelUp()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop();
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EnhancementButton");
			// The screen's first visit explains it.
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "EnhancementUIRoot/Back/Base/EnhancementUI/";
			play.TapWhenShown(TOP + "LeftBase/BaseCostume/SelectBaseButton");
			TapCard(play, "2");
			play.TapWhenShown(TOP + "RightBase/FabricCostume/CostumeList/0001");
			TapCard(play, "3");
			play.TapWhenShown(LIST + "DecideButton");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			// The effect hands over to the result, whose bar runs the fabric's 100 exp (its master's) up to level 3.
			const string RESULT = "EnhancementUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(RESULT + "OkButton");
			Assert.Equal("100", Text(play, RESULT + "GetExpBase/Value"));
			Assert.True(play.Until(() => Text(play, RESULT + "LevelBase/Current") == "3", 300), play.Screen());
			Assert.Null(CostumeListManager.Find(14));
			Assert.Equal(3, CostumeListManager.Find(13).Level);
		}

		/// <summary>
		/// Evolution: the master evolves costume 102 at its level limit (10) into 202 for 100 money and no items.
		/// </summary>
		[Fact]
		public void AnEvolutionTurnsTheCostumeIntoItsNextAtLevelOneAndItsEffectOpensTheResult()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop(10, 100);
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EvolutionButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "EvolutionUIRoot/Back/Base/EvolutionUI/";
			play.TapWhenShown(TOP + "LeftBase/Costume/SelectButton");
			TapCard(play, "10");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			const string RESULT = "EvolutionUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(RESULT + "OkButton");
			Assert.Equal("1", Text(play, RESULT + "LevelBase/Current"));
			Assert.Equal(202, CostumeListManager.Find(13).CostumeId);
			Assert.Equal(0, PlayerDataManager.FreeMoney);
		}

		[Fact]
		public void AnEvolutionThePlayerCannotPayForIsNotOffered()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// The same evolution, but the player has no money for its 100.
			var play = ToCombineTop(10);
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/EvolutionButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "EvolutionUIRoot/Back/Base/EvolutionUI/";
			play.TapWhenShown(TOP + "LeftBase/Costume/SelectButton");
			TapCard(play, "10");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.Do("wait 1");

			// The start button is grayed out: no confirmation opens and the costume stays as it was.
			Assert.Null(play.mHost.Find("SystemUIRoot/MessageBox/Background/Buttons/Left"));
			Assert.Equal(102, CostumeListManager.Find(13).CostumeId);
		}

		/// <summary>
		/// Picture evolution: the master evolves picture 1 (N) into 2 (N+) for no money and no items.
		/// </summary>
		[Fact]
		public void APictureEvolutionTurnsThePictureIntoItsNextAndItsEffectOpensTheResult()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToCombineTop();
			play.Do("tap CostumeTopUIRoot/Back/Base/Grid/PictureEvolutionButton");
			play.TapWhenShown("SystemUIRoot/TutorialDialog/OKButton");
			const string TOP = "PictureEvolutionUIRoot/Back/Base/EvolutionUI/";
			play.TapWhenShown(TOP + "LeftBase/Picture/SelectButton");
			play.Shown("PictureListUIRoot/Back/Base/PictureList/ScrollView/0000");
			play.Do("wait 1");
			play.Do("tap PictureListUIRoot/Back/Base/PictureList/ScrollView/0000/PictureCardUI");
			play.TapWhenShown(TOP + "RightBase/StartCombineButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			const string RESULT = "PictureEvolutionUIRoot/Front/Base/MiddlePanel/ResultUI/Base/";
			play.Shown(RESULT + "OkButton");
			Assert.Equal("N＋", Text(play, RESULT + "RarityBase/Value"));
			// The result's OK answers once the effect's plus icon is over; the list then holds the evolved picture.
			play.Do("wait 3");
			play.Do("tap " + RESULT + "OkButton");
			play.TapWhenShown(TOP + "LeftBase/Picture/SelectButton");
			const string CARD = "PictureListUIRoot/Back/Base/PictureList/ScrollView/0000/PictureCardUI/";
			play.Shown(CARD + "RarityIcon");
			play.Do("wait 1");
			Assert.Equal("np_icon", play.mHost.Find(CARD + "RarityIcon").GetComponent<UISprite>().spriteName);
		}
	}
}
