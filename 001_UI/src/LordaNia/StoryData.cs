/*
 * Holds a story id and a byte display value; DispFlag casts to byte, so setting 256 stores 0.
 * EventStoryData and SpStoryData create a new StoryData for each entry when they copy their lists.
 */
namespace LordaNia
{
	public sealed class StoryData
	{
		public uint story_id;
		public byte disp_flag;

		public StoryData()
		{
			story_id = 0;
			disp_flag = 0;
		}
		public StoryData(uint story_id, byte disp_flag)
		{
			this.story_id = story_id;
			this.disp_flag = disp_flag;
		}
		public StoryData(StoryData n)
		{
			this.story_id = n.story_id;
			this.disp_flag = n.disp_flag;
		}
		
		public int StoryId
		{
			get { return (int)this.story_id; }
			set { this.story_id = (uint)value; }
		}
		
		public int DispFlag
		{
			get { return (int)this.disp_flag; }
			set { this.disp_flag = (byte)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<StoryData>(this, 4)));
		}
	}
}
