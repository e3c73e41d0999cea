/*
 * Holds a byte slot id and an unsigned work id. Setting SlotId casts to byte, so 260 is stored as
 * 4; WorkId reinterprets the uint bits, so 4294967295 reads back as -1.
 */
namespace LordaNia
{
	public sealed class SetScheduleData
	{
		public byte slot_id;
		public uint work_id;

		public SetScheduleData()
		{
			slot_id = 0;
			work_id = 0;
		}
		public SetScheduleData(byte slot_id, uint work_id)
		{
			this.slot_id = slot_id;
			this.work_id = work_id;
		}
		public SetScheduleData(SetScheduleData n)
		{
			this.slot_id = n.slot_id;
			this.work_id = n.work_id;
		}
		
		public int SlotId
		{
			get { return (int)this.slot_id; }
			set { this.slot_id = (byte)value; }
		}
		
		public int WorkId
		{
			get { return (int)this.work_id; }
			set { this.work_id = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<SetScheduleData>(this, 4)));
		}
	}
}
