using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void TheLogoPlaysAndHandsOnToTheTitleWithItsVersionAndItsCacheClear()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			var play = new Play("LogoUI", server.Url + "/");

			Assert.True(play.Until(() => Application.loadedLevelName == "TitleUI"));
			Assert.True(play.Until(() => play.mHost.Find("TitleUIRoot/Back/Base/Version") != null, 100));
			Assert.Equal("Ver.1.6.0", play.mHost.Find("TitleUIRoot/Back/Base/Version").GetComponent<UILabel>().text);

			// The cache clear is asked to confirm; once the confirm has closed it runs, and a box tells that it is done.
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/ClearCacheButton");
			play.TapWhenShown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Left");
			play.Shown("TitleUIRoot/Front/Base/MessageBox/Background/Buttons/Center");
			Assert.Equal("キャッシュを削除しました。", play.mHost.Find("TitleUIRoot/Front/Base/MessageBox/Background/Message").GetComponent<UILabel>().text);
		}
	}
}
