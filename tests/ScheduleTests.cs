using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ScheduleTests
	{
		[Fact]
		public void TheScheduleOffersTheLessonsTheServerGaveTheNewUser()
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

			// The server's works (a new user's lessons) are listed; no warning.
			const string SELECT = "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/";
			play.Shown(SELECT + "ScrollUI/ScrollView/0000/Base/Frame");
			Assert.Null(play.mHost.Find(SELECT + "Warning"));
			Assert.Equal(WORK_TYPE.REST, WorkTable.Find(50001).WorkType);
		}
	}
}
