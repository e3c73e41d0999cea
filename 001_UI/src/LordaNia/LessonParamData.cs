/*
 * Holds an unsigned value and a list of LessonCharParamData. The copy constructor builds a new
 * array and a new copy of each element, so changing the clone leaves the source unchanged.
 */
namespace LordaNia
{
	public sealed class LessonParamData
	{
		public uint after_cohesion;
		public LessonCharParamData[] lesson_char_param_list;

		public LessonParamData()
		{
			after_cohesion = 0;
			lesson_char_param_list = new LessonCharParamData[0];
		}
		public LessonParamData(uint after_cohesion, LessonCharParamData[] lesson_char_param_list)
		{
			this.after_cohesion = after_cohesion;
			this.lesson_char_param_list = lesson_char_param_list;
		}
		public LessonParamData(LessonParamData n)
		{
			this.after_cohesion = n.after_cohesion;
			// This reads Length from the source list, so if the source's list was set to null,
			// this line throws NullReferenceException.
			this.lesson_char_param_list = new LessonCharParamData[n.lesson_char_param_list.Length];
			for (int i = 0; i < this.lesson_char_param_list.Length; i++)
				this.lesson_char_param_list[i] = new LessonCharParamData(n.lesson_char_param_list[i]);
		}
		
		public int AfterCohesion
		{
			get { return (int)this.after_cohesion; }
			set { this.after_cohesion = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<LessonParamData>(this, 4)));
		}
	}
}
