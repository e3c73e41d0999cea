using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ScheduleTests
	{
		[Fact]
		public void TheScheduleShowsTheServersWorkListWithNoLessonToChoose()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Schedule button does, once its slide is out.
			Common.LevelLoader.Load("ScheduleUI");
			// The first day's slot opens the work list.
			play.TapWhenShown("ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/0000/Base/Frame");

			const string WARNING = "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/Warning";
			Assert.True(play.Until(() => play.mHost.Find(WARNING) != null && play.mHost.Find(WARNING).GetComponent<UILabel>().text != string.Empty), play.Screen());
			// The server holds no works: the list has only the client's own EX entry, which is no lesson.
			Assert.Equal("選択可能なレッスンはありません", play.mHost.Find(WARNING).GetComponent<UILabel>().text);
			Assert.Equal(WORK_TYPE.REST, WorkTable.Find(50001).WorkType);
		}
	}
}
