using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ScheduleTests
	{
		private const string SLOTS = "ScheduleUIRoot/Back/Base/TopUI/WorkList/ScrollUI/ScrollView/";

		/// <summary>
		/// From Home, as the menu's Schedule button does once its slide is out; the day's morning story (the story
		/// master's first main story on the first day) plays before the schedule, until a tap.
		/// </summary>
		internal static Play ToSchedule()
		{
			var play = Play.LoginToHome();
			Common.LevelLoader.Load("ScheduleUI");
			play.TapWhenShown("AdventureUIRoot/HitScreen(Clone)");
			play.Shown(SLOTS + "0000/Base/Frame");
			return play;
		}

		private static string DayCount(Play play)
		{
			return play.mHost.Find("ScheduleUIRoot/Back/Base/TopUI/DayCount").GetComponent<UILabel>().text;
		}

		[Fact]
		public void TheScheduleOffersTheLessonsTheServerGaveTheNewUser()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToSchedule();
			// The first day's slot opens the work list.
			Assert.Equal("1", DayCount(play));
			play.TapWhenShown(SLOTS + "0000/Base/Frame");

			// The server's works (a new user's lessons) are listed; no warning.
			const string SELECT = "ScheduleUIRoot/Front/Base/WorkSelectUI/Base/";
			play.Shown(SELECT + "ScrollUI/ScrollView/0000/Base/Frame");
			Assert.Null(play.mHost.Find(SELECT + "Warning"));
			Assert.Equal(WORK_TYPE.REST, WorkTable.Find(50001).WorkType);
		}

		[Fact]
		public void WhenTheDaysFifthSlotIsDoneTheScheduleLoadsTheNextDayWithItsSlotsEmpty()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToSchedule();
			// Each of the day's five slots rests (the rest screen, then back to the schedule).
			for (int slot = 0; slot < 5; slot++)
			{
				play.TapWhenShown(SLOTS + slot.ToString("D4") + "/Base/Frame");
				play.TapWhenShown("ScheduleUIRoot/Front/Base/WorkSelectUI/Base/RestButton");
				play.TapWhenShown("ScheduleUIRoot/Front/Base/TopUI/ProgressButton");
				play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");
				Assert.True(play.Until(() => Object.FindObjectOfType<UI.MainMenu.Schedule.ScheduleUIRoot>() == null), play.Screen());
				play.Shown(SLOTS + "0000/Base/Frame");
			}

			Assert.Equal("2", DayCount(play));
			Assert.All(ScheduleListManager.ScheduleList, s => Assert.Equal(WORK_RESULT_TYPE.NON, s.WorkResultType));
			Assert.NotNull(play.mHost.Find("ScheduleUIRoot/Front/Base/TopUI/ProgressButton"));
		}
	}
}
