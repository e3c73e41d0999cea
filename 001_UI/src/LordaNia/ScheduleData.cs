/*
 * Describes one schedule slot: a byte slot id, an unsigned work id, a result type kept as a raw
 * int behind WORK_RESULT_TYPE, and a byte flag. SetScheduleData holds the same slot and work id
 * pair without the other two fields.
 */
namespace LordaNia
{
	public sealed class ScheduleData
	{
		public byte slot_id;
		public uint work_id;
		public int work_result_type;
		public byte is_change;

		public ScheduleData()
		{
			slot_id = 0;
			work_id = 0;
			work_result_type = 0;
			is_change = 0;
		}
		public ScheduleData(byte slot_id, uint work_id, int work_result_type, byte is_change)
		{
			this.slot_id = slot_id;
			this.work_id = work_id;
			this.work_result_type = work_result_type;
			this.is_change = is_change;
		}
		public ScheduleData(ScheduleData n)
		{
			this.slot_id = n.slot_id;
			this.work_id = n.work_id;
			this.work_result_type = n.work_result_type;
			this.is_change = n.is_change;
		}
		
		public int SlotId
		{
			get { return (int)this.slot_id; }
			// SlotId keeps only the low 8 bits, so slot 256 is stored as 0 and becomes
			// indistinguishable from slot 0.
			set { this.slot_id = (byte)value; }
		}
		
		public int WorkId
		{
			get { return (int)this.work_id; }
			set { this.work_id = (uint)value; }
		}
		
		public WORK_RESULT_TYPE WorkResultType
		{
			get { return (WORK_RESULT_TYPE)this.work_result_type; }
			set { this.work_result_type = (int)value; }
		}
		
		public int IsChange
		{
			get { return (int)this.is_change; }
			set { this.is_change = (byte)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<ScheduleData>(this, 4)));
		}
	}
}
