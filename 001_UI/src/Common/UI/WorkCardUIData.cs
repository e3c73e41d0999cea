using System;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// What a WorkCardUI shows for one work: made from a schedule slot (CreateOfTopUI), or from a
	/// work of the work selection or of an event (CreateOfWorkSelectUI, CreateOfEvent).
	/// </summary>
	public sealed class WorkCardUIData
	{
		/// <summary>
		/// The lowest result that counts as a clear (D).
		/// </summary>
		const WORK_RESULT_TYPE CLEAR_RESULT_TYPE = WORK_RESULT_TYPE.D;

		public WorkItemType mWorkItemType { get; private set; }
		public WORK_TYPE mWorkType { get; private set; }
		public bool mIsSet { get; private set; }
		public int mLevel { get; private set; }
		public bool mIsNew { get; private set; }
		public bool mIsNext { get; private set; }
		public int mSlotNumber { get; private set; }
		public int mLostCoin { get; private set; }
		public int mLostEnergy { get; private set; }
		public string mWorkTitle { get; private set; }
		public int mRewardCoin { get; private set; }
		public int mRewardSupporter { get; private set; }
		public bool mIsDispResultIcon { get; private set; }
		public bool mIsClear { get; private set; }
		public bool mIsGrayOut { get; private set; }
		public ATTRIBUTE_TYPE mAttributeType { get; private set; }
		public WORK_RESULT_TYPE mWorkResultType { get; private set; }
		public bool mCanGetWorkGrade { get; private set; }

		WorkCardUIData(WorkItemType workItemType, WorkMst workMst)
		{
			mWorkItemType = workItemType;
			mIsSet = workMst != null;
			mWorkTitle = string.Empty;
			if (workMst == null)
			{
				return;
			}
			mWorkType = workMst.WorkType;
			mLevel = workMst.WorkRank;
			mLostCoin = workMst.LostMoney;
			mLostEnergy = workMst.LostEnergy;
			mWorkTitle = workMst.WorkTitle;
			mCanGetWorkGrade = workMst.CanGetWorkGrade == 1;
			mAttributeType = workMst.GetAttributeType();
			var rewardMst = WorkRewardTable.FindAtWorkRewardId(workMst.WorkRewardId);
			if (rewardMst != null)
			{
				mRewardCoin = rewardMst.AddFreeMoney;
				mRewardSupporter = rewardMst.AddFanCount;
			}
		}

		/// <summary>
		/// A schedule slot on the schedule top: slots already passed show their result and are
		/// grayed; the selected slot is marked as next.
		/// </summary>
		public static WorkCardUIData CreateOfTopUI(bool isSelectedSlot, bool isPassedSlot, int slotId, ScheduleDataWithMst data, WORK_RESULT_TYPE resultType)
		{
			var uiData = new WorkCardUIData(WorkItemType.TOP, data.WorkMst);
			uiData.mIsNext = isSelectedSlot;
			uiData.mSlotNumber = slotId;
			uiData.mIsDispResultIcon = isPassedSlot;
			uiData.mIsClear = data.IsClear;
			uiData.mIsGrayOut = isPassedSlot;
			uiData.mWorkResultType = resultType;
			return uiData;
		}

		/// <summary>
		/// A work offered in the work selection: new until seen, with its best result.
		/// </summary>
		public static WorkCardUIData CreateOfWorkSelectUI(WorkDataWithMst workData)
		{
			return CreateOfWorkData(WorkItemType.WORK_SELECT, workData);
		}

		/// <summary>
		/// An event's work: new until seen, with its best result.
		/// </summary>
		public static WorkCardUIData CreateOfEvent(WorkDataWithMst workData)
		{
			return CreateOfWorkData(WorkItemType.EVENT, workData);
		}

		static WorkCardUIData CreateOfWorkData(WorkItemType workItemType, WorkDataWithMst workData)
		{
			var uiData = new WorkCardUIData(workItemType, workData.WorkMst);
			var resultType = workData.WorkData.WorkResultType;
			uiData.mIsNew = workData.WorkData.DispFlag == DISP_FLAG.NON;
			uiData.mIsDispResultIcon = resultType != WORK_RESULT_TYPE.NON;
			uiData.mIsClear = CLEAR_RESULT_TYPE <= resultType;
			uiData.mWorkResultType = resultType;
			return uiData;
		}
	}
}
