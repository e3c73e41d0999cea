/*
 * Records one work entry: an id, an unsigned high score, an unsigned value named end_time_ut, and
 * two raw ints exposed as DISP_FLAG and WORK_RESULT_TYPE. All fields are value types, so the copy
 * constructor gives an independent object.
 */
namespace LordaNia
{
	public sealed class WorkData
	{
		public uint work_id;
		public uint high_score;
		public uint end_time_ut;
		public int disp_flag;
		public int work_result_type;

		public WorkData()
		{
			work_id = 0;
			high_score = 0;
			end_time_ut = 0;
			disp_flag = 0;
			work_result_type = 0;
		}
		public WorkData(uint work_id, uint high_score, uint end_time_ut, int disp_flag, int work_result_type)
		{
			this.work_id = work_id;
			this.high_score = high_score;
			this.end_time_ut = end_time_ut;
			this.disp_flag = disp_flag;
			this.work_result_type = work_result_type;
		}
		public WorkData(WorkData n)
		{
			this.work_id = n.work_id;
			this.high_score = n.high_score;
			this.end_time_ut = n.end_time_ut;
			this.disp_flag = n.disp_flag;
			this.work_result_type = n.work_result_type;
		}
		
		public int WorkId
		{
			get { return (int)this.work_id; }
			set { this.work_id = (uint)value; }
		}
		
		public int HighScore
		{
			get { return (int)this.high_score; }
			set { this.high_score = (uint)value; }
		}
		
		public int EndTimeUt
		{
			// Values above 2147483647 read back negative, so 3000000000 comes out as -1294967296;
			// the setter reverses the cast, so the bits survive a round trip.
			get { return (int)this.end_time_ut; }
			set { this.end_time_ut = (uint)value; }
		}
		
		public DISP_FLAG DispFlag
		{
			get { return (DISP_FLAG)this.disp_flag; }
			set { this.disp_flag = (int)value; }
		}
		
		public WORK_RESULT_TYPE WorkResultType
		{
			get { return (WORK_RESULT_TYPE)this.work_result_type; }
			set { this.work_result_type = (int)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<WorkData>(this, 4)));
		}
	}
}
