using UnityEngine;
using Xunit;

namespace Tests
{
	public class EventTests
	{
		[Fact]
		public void TheEventTopFetchesTheEventListAndShowsNoBannerWhenTheServerHoldsNoEvent()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Event button does, once its slide is out.
			Common.LevelLoader.Load("EventUI");
			play.Shown("EventUIRoot/Back/Title/BackButton");
			play.Do("wait 3");

			// The permanent banner is hidden once the list has come, and stays hidden with no banner on record.
			Assert.Equal("EventScene", Application.loadedLevelName);
			Assert.NotNull(play.mHost.Find("EventUIRoot/Back/Base/EventScrollUI"));
			Assert.Null(play.mHost.Find("EventUIRoot/Back/Base/HeldEvent"));
		}
	}
}
