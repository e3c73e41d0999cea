using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveMenuTests
	{
		[Fact]
		public void TheSupportSelectListsTheFriendAndLeadsToTheDeckCheckAndTheMusicSelect()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			user.Friends.Add(new FriendData(2, (byte)FRIEND_STATUS.FRIEND, 0, 0, new PlayerSummaryData(2, "Friend", 3, 13, string.Empty, "2", "2026/01/01 00:00:00"), new CostumeData(1, 202, 1, 0, 0, 0, 0)));
			// As a live work of the schedule goes on (ScheduleListManager).
			Common.LevelLoader.LoadLiveSupportSelectUI();
			play.Do("wait 3");
			string log = play.Screen();
			play.TapWhenShown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			play.Do("wait 3");
			log += Application.loadedLevelName + play.Screen();
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			play.Do("wait 3");
			log += Application.loadedLevelName + play.Screen();
			Assert.True(false, log);
		}
	}
}
