using System;
using LordaNia;

namespace UI
{
	public sealed partial class StoryUIData
	{
		/// <summary>
		/// Takes the story ID, type, character and number from a story table row.
		/// </summary>
		public StoryUIData(StoryMst storyMst, Action onEnded)
			: this(storyMst.StoryId, storyMst.StoryType, storyMst.CharId, storyMst.StoryNo, onEnded)
		{
		}
	}
}
