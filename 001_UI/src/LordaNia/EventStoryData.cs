/*
 * Holds an id and a list of StoryData entries. It has a deep-copying constructor and a JSON text
 * form, and its int property reinterprets the unsigned field.
 */
namespace LordaNia
{
	public sealed class EventStoryData
	{
		public uint event_id;
		public StoryData[] story_data_list;

		public EventStoryData()
		{
			event_id = 0;
			// The list starts as an empty array rather than null, so the copy constructor and any
			// loop over the list can read its Length on a new instance.
			story_data_list = new StoryData[0];
		}
		public EventStoryData(uint event_id, StoryData[] story_data_list)
		{
			this.event_id = event_id;
			this.story_data_list = story_data_list;
		}
		public EventStoryData(EventStoryData n)
		{
			this.event_id = n.event_id;
			this.story_data_list = new StoryData[n.story_data_list.Length];
			for (int i = 0; i < this.story_data_list.Length; i++)
				this.story_data_list[i] = new StoryData(n.story_data_list[i]);
		}
		
		public int EventId
		{
			get { return (int)this.event_id; }
			set { this.event_id = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<EventStoryData>(this, 4)));
		}
	}
}
