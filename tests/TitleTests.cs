/*
 * Drives the game client through its title screens against a game server started inside the test,
 * then checks both the labels shown and the server's stored state. Each test starts its own server
 * on port 0. The first test keeps one server across three client sessions: the tester signs up, a
 * second user signs up and enters invite codes, and then the tester returns. The invite count and
 * present the tester sees come from the second signup.
 */
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TitleTests
	{
		[Fact]
		public void ANewUserTypesANameAndReachesHomeAndAnotherTypesItsInviteCode()
		{
			// Whenever Play.RunsInOwnProcess returns true, the test returns at once and passes
			// without asserting anything.
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			var play = Play.LoginToHome("Tester", server);

			Assert.NotNull(Object.FindObjectOfType<UI.HomeUIRoot>());
			Assert.Equal("Tester", PlayerDataManager.UserName);
			Assert.True(TutorialManager.IsCompleted(TUTORIAL_FLAG.END));

			// Another new user types a code that is no user's (the title's error; the input stays open), then the tester's.
			string code = LoginDataManager.InviteCode;
			// Saved so it can be written back before the last session, which then starts with the
			// tester's data.
			string testerData = System.Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
			play = Play.ToNameInput(server);
			play.Do("type TitleUIRoot/Front/Base/PlayerNameInputUI/Base/TextArea Rival");
			play.TapWhenShown("TitleUIRoot/Front/Base/PlayerNameInputUI/Base/OkButton");
			play.TapWhenShown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Left");
			// Each pair holds the text to type and the message expected for it. The first code
			// should fail, and the second is the tester's real code.
			foreach (string[] typed in new[] { new[] { "I99999999", "ユーザーを作成できませんでした。" }, new[] { code, "招待コードを受け付けました。" } })
			{
				// Waiting for the OK button shows that the code input is open again after each
				// message is dismissed.
				play.Shown("TitleUIRoot/Front/Base/InviteCodeInputUI/Base/OkButton");
				play.Do("type TitleUIRoot/Front/Base/InviteCodeInputUI/Base/TextArea " + typed[0]);
				play.TapWhenShown("TitleUIRoot/Front/Base/InviteCodeInputUI/Base/OkButton");
				play.Shown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Center");
				Assert.Equal(typed[1], play.mHost.Find("TitleUIRoot/Front/Base/MessageBox/Background/Message").GetComponent<UILabel>().text);
				play.Do("tap TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Center");
			}
			// Passing Play.Screen() as the failure message records what was shown if the tutorial
			// scene never loads.
			Assert.True(play.Until(() => Application.loadedLevelName == "TutorialUI"), play.Screen());

			// The tester's invite screen counts one and shows the next row's reward; the first row's waits in its present box.
			System.Environment.SetEnvironmentVariable("UNITY_DATA_PATH", testerData);
			play = new Play("TitleUI", server.Url + "/");
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			play.TapWhenShown("HomeUIRoot/Front/NoticeDialog/CloseButton");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
			play.TapWhenShown("SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/Invite");
			play.Shown("InviteUIRoot/Back/Base/Panel/InviteSuccessCount/Count");
			Assert.Contains("Count [label \"1人\"]", play.Screen());
			Assert.Contains("ItemName [label \"ハート5000\"]", play.Screen());
			Assert.Contains("InviteSuccessLimitCount [label \"3人\"]", play.Screen());
			// User 1 is the tester, the first user created on this fresh server. Exactly one
			// crystal present for the first invite must be waiting for them.
			Assert.Single(server.User(1).Presents, p => p.item_type == (byte)ITEM_TYPE.PAY_MONEY && p.item_count == 50 && p.message == "招待成功1人の報酬「クリスタル50個」です");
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
			// A missing Left button shows that the message has only one button.
			Assert.Null(play.mHost.Find("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Left"));
			Assert.NotNull(play.mHost.Find("TitleUIRoot/Front/Base/PlayerNameInputUI/Base/TextArea"));
		}
	}
}
