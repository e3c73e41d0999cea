using System;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ScheduleTests
	{
		/// <summary>
		/// Until the login flow reaches Home: the title's login (GameClientProtocol.Prestart), then the scenes a
		/// menu screen runs with (Global, SystemScene) and the screen's own scene.
		/// </summary>
		private static void Enter(Play play, string scene)
		{
			Assert.True(play.Until(() => Application.loadedLevelName == "TitleUI"), Application.loadedLevelName + play.Screen());
			play.Do("frames 60");
			GameClientProtocol.Prestart();
			play.Do("wait 3");
			Application.LoadLevel("Global");
			Application.LoadLevelAdditive("SystemScene");
			play.Do("frames 3");
			Application.LoadLevel(scene);
		}

		private static bool Waiting(Play play, Func<bool> condition, int seconds)
		{
			for (int i = 0; i < seconds * 10 && !condition(); i++)
			{
				play.Do("wait 0.1");
			}
			return condition();
		}

		[Fact(Skip = "being moved onto LoginToHome")]
		public void TheScheduleShowsTheServersWorkListWithNoLessonToChoose()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = new Play("LogoUI", server.Url);
				Enter(play, "ScheduleScene");

				const string WARNING = "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/Warning";
				Assert.True(Waiting(play, () => play.mHost.Find(WARNING) != null && play.mHost.Find(WARNING).GetComponent<UILabel>().text != string.Empty, 20));
				// The server holds no works: the list has only the client's own EX entry, which is no lesson.
				Assert.Equal("選択可能なレッスンはありません", play.mHost.Find(WARNING).GetComponent<UILabel>().text);
				Assert.Equal(WORK_TYPE.LARGE_LIVE, WorkTable.Find(50001).WorkType);
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
