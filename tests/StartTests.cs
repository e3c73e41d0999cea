using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void TheLogoPlaysAndHandsOnToTheTitleWithItsVersion()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = new Play("LogoUI");

			Assert.True(play.Until(() => Application.loadedLevelName == "TitleUI"));
			Assert.True(play.Until(() => play.mHost.Find("TitleUIRoot/Back/Base/Version") != null, 100));
			Assert.Equal("Ver.1.6.0", play.mHost.Find("TitleUIRoot/Back/Base/Version").GetComponent<UILabel>().text);
		}
	}
}
