using System;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ScheduleTests
	{
		private static bool Waiting(Play play, Func<bool> condition, int seconds)
		{
			for (int i = 0; i < seconds * 10 && !condition(); i++)
			{
				play.Do("wait 0.1");
			}
			return condition();
		}

		[Fact]
		public void TheScheduleShowsTheServersWorkListWithNoLessonToChoose()
		{
			var play = new Play("LogoUI", Play.ServerUrl);
			play.Enter("ScheduleScene");

			const string WARNING = "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/Warning";
			Assert.True(Waiting(play, () => play.mHost.Find(WARNING) != null && play.mHost.Find(WARNING).GetComponent<UILabel>().text != string.Empty, 20));
			// The server holds no works: the list has only the client's own EX entry, which is no lesson.
			Assert.Equal("選択可能なレッスンはありません", play.mHost.Find(WARNING).GetComponent<UILabel>().text);
			Assert.Equal(WORK_TYPE.LARGE_LIVE, WorkTable.Find(50001).WorkType);
		}
	}
}
