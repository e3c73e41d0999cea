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

		[Fact]
		public void AnEmptyNameIsRefusedBeforeTheServerIsAsked()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			var play = Play.ToNameInput(server);

			play.TapWhenShown("TitleUIRoot/Front/Base/PlayerNameInputUI/Base/OkButton");

			// An OK-only message that asks for a name instead of the name's OK/cancel confirmation; the name input stays open.
			play.Shown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Center");
			Assert.Equal("名前を入力してください。", play.mHost.Find("TitleUIRoot/Front/Base/MessageBox/Background/Message").GetComponent<UILabel>().text);
			Assert.Null(play.mHost.Find("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Left"));
			Assert.NotNull(play.mHost.Find("TitleUIRoot/Front/Base/PlayerNameInputUI/Base/TextArea"));
		}
	}
}
