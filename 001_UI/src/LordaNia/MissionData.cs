/*
 * Stores a mission id, an unsigned parameter, and a display flag kept as a raw int and exposed as
 * DISP_FLAG. Every field is a value type, so copying gives a fully independent object.
 */
namespace LordaNia
{
	public sealed class MissionData
	{
		public uint mission_id;
		public uint param;
		public int disp_flag;

		public MissionData()
		{
			mission_id = 0;
			param = 0;
			disp_flag = 0;
		}
		public MissionData(uint mission_id, uint param, int disp_flag)
		{
			this.mission_id = mission_id;
			this.param = param;
			this.disp_flag = disp_flag;
		}
		public MissionData(MissionData n)
		{
			this.mission_id = n.mission_id;
			this.param = n.param;
			this.disp_flag = n.disp_flag;
		}
		
		public int MissionId
		{
			get { return (int)this.mission_id; }
			set { this.mission_id = (uint)value; }
		}
		
		public int Param
		{
			get { return (int)this.param; }
			set { this.param = (uint)value; }
		}
		
		public DISP_FLAG DispFlag
		{
			// The cast is unchecked, so any int from the data passes through unchanged, whether or
			// not DISP_FLAG names it.
			get { return (DISP_FLAG)this.disp_flag; }
			set { this.disp_flag = (int)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<MissionData>(this, 4)));
		}
	}
}
