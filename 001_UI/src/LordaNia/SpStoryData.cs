/*
 * Has the same shape as EventStoryData but is keyed by a character id; its StoryData list is
 * deep-copied element by element by the copy constructor.
 */
namespace LordaNia
{
	public sealed class SpStoryData
	{
		public uint char_id;
		public StoryData[] story_data_list;

		public SpStoryData()
		{
			char_id = 0;
			story_data_list = new StoryData[0];
		}
		public SpStoryData(uint char_id, StoryData[] story_data_list)
		{
			this.char_id = char_id;
			this.story_data_list = story_data_list;
		}
		public SpStoryData(SpStoryData n)
		{
			this.char_id = n.char_id;
			// The new array matches the source length, so an empty source list gives an empty,
			// non-null copy.
			this.story_data_list = new StoryData[n.story_data_list.Length];
			for (int i = 0; i < this.story_data_list.Length; i++)
				this.story_data_list[i] = new StoryData(n.story_data_list[i]);
		}
		
		public int CharId
		{
			get { return (int)this.char_id; }
			set { this.char_id = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<SpStoryData>(this, 4)));
		}
	}
}
