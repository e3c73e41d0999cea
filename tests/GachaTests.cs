using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class GachaTests
	{
		[Fact]
		public void TheGachaScreenFetchesItsOrdersWithTheEffectScreenReadyAndHidden()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Gacha button does, once its slide is out.
			Common.LevelLoader.Load("GachaUI");
			play.Do("wait 5");

			Assert.True(play.mHost.Find("GachaUIRoot/Back/Base/Info") != null, play.Screen());
			// The draw effect's screen is made at once, and waits hidden for a draw's data.
			GameObject effect = EngineLoop.Roots.Single(go => go.name == "GachaEffectUIRoot");
			Assert.False(effect.activeSelf);
		}
	}
}
