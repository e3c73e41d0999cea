using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TitleTests
	{
		[Fact]
		public void ANewUserTypesANameAndReachesHome()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome("Tester");

			Assert.NotNull(Object.FindObjectOfType<UI.HomeUIRoot>());
			Assert.Equal("Tester", PlayerDataManager.UserName);
			Assert.True(TutorialManager.IsCompleted(TUTORIAL_FLAG.END));
		}
	}
}
