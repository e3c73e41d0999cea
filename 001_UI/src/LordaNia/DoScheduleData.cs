/*
 * Holds read-only results of doing a schedule: a result code, plus the slot and work ids and the
 * money and energy left afterwards. The second constructor takes slot and work ids from a
 * ScheduleData and chains to the first.
 */
using Common;

namespace LordaNia
{
	//--------------------------------------------------
	public sealed class DoScheduleResultData {
		
		public readonly RESULT_CODE mResultCode;

		public DoScheduleResultData(RESULT_CODE resultCode) {
			this.mResultCode = resultCode;
		}
	}

	//--------------------------------------------------
	public sealed class DoScheduleData {
		
		public readonly int mSlotId;
		public readonly int mWorkId;
		
		public readonly int mAfterMoney;
		public readonly int mAfterEnergy;

		public DoScheduleData(int slotId, int workId, int afterMoney, int afterEnergy) {
			this.mSlotId = slotId;
			this.mWorkId = workId;
			
			this.mAfterMoney = afterMoney;
			this.mAfterEnergy = afterEnergy;
		}

		public DoScheduleData(ScheduleData scheduleData, int afterMoney, int afterEnergy) : this(scheduleData.SlotId, scheduleData.WorkId, afterMoney, afterEnergy) {
		}
	}
}
