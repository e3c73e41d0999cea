/*
 * Pairs a skill id with an unsigned level. Both int properties reinterpret the stored bits, so
 * setting SkillLevel to -1 stores 4294967295 and reading it gives -1 again, which makes the int
 * round trip lossless.
 */
namespace LordaNia
{
	public sealed class SkillData
	{
		public uint skill_id;
		public uint skill_level;

		public SkillData()
		{
			skill_id = 0;
			skill_level = 0;
		}
		public SkillData(uint skill_id, uint skill_level)
		{
			this.skill_id = skill_id;
			this.skill_level = skill_level;
		}
		public SkillData(SkillData n)
		{
			this.skill_id = n.skill_id;
			this.skill_level = n.skill_level;
		}
		
		public int SkillId
		{
			get { return (int)this.skill_id; }
			set { this.skill_id = (uint)value; }
		}
		
		public int SkillLevel
		{
			get { return (int)this.skill_level; }
			set { this.skill_level = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<SkillData>(this, 4)));
		}
	}
}
