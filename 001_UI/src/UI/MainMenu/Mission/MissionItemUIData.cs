/*
 * Immutable display data for one mission in the mission list, holding the same fields as
 * DetailUIData plus the mission type. The constructor only copies its arguments, so null comment
 * or item values pass through unchanged.
 */
using LordaNia;

namespace UI.MainMenu.Mission
{
	/// <summary>
	/// ミッション一覧用のUI表示用データ.
	/// DetailUIDataを改修して作成.
	/// </summary>
	public sealed class MissionItemUIData
	{
		public readonly bool mIsEvent;
		public readonly MISSION_TYPE mMissionType;
		public readonly bool mProgressEnable;
		public readonly int mProgressCurrent;
		public readonly int mProgressTarget;
		public readonly string mComment;
		public readonly MissionDataWithMst.ItemData mItem1;
		public readonly MissionDataWithMst.ItemData mItem2;
		public readonly MissionDataWithMst.ItemData mItem3;
		public readonly bool mIsCleared;

		public MissionItemUIData(bool isEvent, MISSION_TYPE missionType, bool progressEnable, int progressCurrent, int progressTarget, string comment, MissionDataWithMst.ItemData item1, MissionDataWithMst.ItemData item2, MissionDataWithMst.ItemData item3, bool isCreared)
		{
			mIsEvent = isEvent;
			mMissionType = missionType;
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
