/*
 * Pairs a character id with an unsigned value. Both int properties cast between int and uint, so a
 * stored 2147483648 reads back as -2147483648, and setting a negative int stores a large unsigned
 * number.
 */
namespace LordaNia
{
	public sealed class LessonCharParamData
	{
		public uint char_id;
		public uint after_expressive;

		public LessonCharParamData()
		{
			char_id = 0;
			after_expressive = 0;
		}
		public LessonCharParamData(uint char_id, uint after_expressive)
		{
			this.char_id = char_id;
			this.after_expressive = after_expressive;
		}
		public LessonCharParamData(LessonCharParamData n)
		{
			this.char_id = n.char_id;
			this.after_expressive = n.after_expressive;
		}
		
		public int CharId
		{
			get { return (int)this.char_id; }
			set { this.char_id = (uint)value; }
		}
		
		public int AfterExpressive
		{
			get { return (int)this.after_expressive; }
			set { this.after_expressive = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<LessonCharParamData>(this, 4)));
		}
	}
}
