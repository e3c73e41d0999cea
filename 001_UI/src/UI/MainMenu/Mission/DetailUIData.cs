/*
 * Immutable snapshot of what DetailUI.SetDisp shows for one mission: progress flags and counts,
 * comment text, up to three reward items and whether the mission is cleared.
 */
using LordaNia;

namespace UI.MainMenu.Mission
{
	public sealed class DetailUIData
	{
		/// <summary>
		/// Chooses between the event progress label and the normal Current/Target pair in DetailUI.
		/// </summary>
		public readonly bool mIsEvent;
		public readonly bool mProgressEnable;
		public readonly int mProgressCurrent;
		public readonly int mProgressTarget;
		public readonly string mComment;
		public readonly MissionDataWithMst.ItemData mItem1;
		public readonly MissionDataWithMst.ItemData mItem2;
		public readonly MissionDataWithMst.ItemData mItem3;
		public readonly bool mIsCleared;

		public DetailUIData(bool isEvent, bool progressEnable, int progressCurrent, int progressTarget, string comment, MissionDataWithMst.ItemData item1, MissionDataWithMst.ItemData item2, MissionDataWithMst.ItemData item3, bool isCreared)
		{
			mIsEvent = isEvent;
			mProgressEnable = progressEnable;
			mProgressCurrent = progressCurrent;
			mProgressTarget = progressTarget;
			mComment = comment;
			mItem1 = item1;
			mItem2 = item2;
			mItem3 = item3;
			mIsCleared = isCreared;
		}
	}
}
