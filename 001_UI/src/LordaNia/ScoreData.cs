/*
 * Pairs a judge type, kept as a raw int and cast to JUDGE_TYPE without checks, with an unsigned
 * count whose int property reads values above 2147483647 as negative.
 */
namespace LordaNia
{
	public sealed class ScoreData
	{
		public int judge_type;
		public uint count;

		public ScoreData()
		{
			judge_type = 0;
			count = 0;
		}
		public ScoreData(int judge_type, uint count)
		{
			this.judge_type = judge_type;
			this.count = count;
		}
		public ScoreData(ScoreData n)
		{
			this.judge_type = n.judge_type;
			this.count = n.count;
		}
		
		public JUDGE_TYPE JudgeType
		{
			get { return (JUDGE_TYPE)this.judge_type; }
			set { this.judge_type = (int)value; }
		}
		
		public int Count
		{
			get { return (int)this.count; }
			set { this.count = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<ScoreData>(this, 4)));
		}
	}
}
