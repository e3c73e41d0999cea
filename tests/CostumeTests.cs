using UnityEngine;
using Xunit;

namespace Tests
{
	public class CostumeTests
	{
		[Fact(Skip = "the list button's tap does not open the list since the merge of Home's scenes: to look into")]
		public void TheCostumeTopOpensTheCostumeListOverItself()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Combine button does, once its slide is out.
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeListButton");
			play.Do("wait 5");

			// The top hides behind the list; the list shows the player's (empty) costume count.
			Assert.Null(play.mHost.Find("CostumeTopUIRoot"));
			Assert.Equal("0", play.mHost.Find("CostumeListUIRoot/Back/Base/ListNumber/Current").GetComponent<UILabel>().text);
		}
	}
}
