/*
 * Maps a confidence value to the StoryNo of the special story entry that
 * FindNearestMoreLessOrDefault picks by each entry's Confidence, or to 0 when it picks none.
 */
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	public static class SpecialStoryDataExtensions
	{
		public static int GetConfidenceLevel( this IList<SpecialStoryMst> self, CharacterData characterData )
		{
			return self.GetConfidenceLevel( characterData.CharId, characterData.confidence );
		}

		public static int GetConfidenceLevel( this IList<SpecialStoryMst> self, int charId, int confidence )
		{
			var specialStoryMst = self.FindNearestMoreLessOrDefault( confidence, c => c.Confidence );

			return ( specialStoryMst == null ) ? 0 : specialStoryMst.StoryNo;
		}
	}
}
