/*
 * Returns the first nonzero story_id; with none, uint.MaxValue cast to int gives -1 in an
 * unchecked context.
 */
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	public static class StoryDataExtensions
	{
		public static int GetMorningStoryId( this IList<StoryData> self )
		{
			var result = self.Find( c => c.story_id != default );

			return ( int )( result != null ? result.story_id : uint.MaxValue );
		}
	}
}
