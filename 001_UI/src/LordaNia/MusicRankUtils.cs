/*
 * Lists the four MUSIC_RANK values and converts a rank to an array index, a button sprite name, or
 * back from text. Unknown input gives a sentinel (-1, null or SIZEOF) rather than an exception, so
 * callers must check before using the result.
 */
#region

using System;
using System.Collections.Generic;
using SydeRel;

#endregion

namespace LordaNia
{
	public static class MusicRankUtils
	{
		private static readonly MUSIC_RANK[]
			mList = new MUSIC_RANK[]
			{
				MUSIC_RANK.EASY,
				MUSIC_RANK.NORMAL,
				MUSIC_RANK.HARD,
				MUSIC_RANK.VERY_HARD
			};

		private static readonly MUSIC_RANK[]
			mListWithoutNon = new MUSIC_RANK[]
			{
				MUSIC_RANK.EASY,
				MUSIC_RANK.NORMAL,
				MUSIC_RANK.HARD,
				MUSIC_RANK.VERY_HARD
			};

		public static MUSIC_RANK[] List
		{
			get { return mList; }
		}

		public static MUSIC_RANK[] ListWithoutNon
		{
			get { return mListWithoutNon; }
		}

		/// <summary>
		/// Follows the order of List, so List[rank.ToIndex()] returns rank. A -1 result must be
		/// checked before indexing.
		/// </summary>
		public static int ToIndex(this MUSIC_RANK rank)
		{
			switch (rank)
			{
				case MUSIC_RANK.EASY:
					return 0;
				case MUSIC_RANK.NORMAL:
					return 1;
				case MUSIC_RANK.HARD:
					return 2;
				case MUSIC_RANK.VERY_HARD:
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// VERY_HARD uses the "extreme" sprite. An unlisted rank returns null, not an empty string.
		/// </summary>
		public static string ToButtonSpriteName(this MUSIC_RANK rank)
		{
			switch (rank)
			{
				case MUSIC_RANK.EASY:
					return "button_easy";
				case MUSIC_RANK.NORMAL:
					return "button_normal";
				case MUSIC_RANK.HARD:
					return "button_hard";
				case MUSIC_RANK.VERY_HARD:
					return "button_extreme";
			}
			return null;
		}

		public static MUSIC_RANK StringToMusicRank(string str)
		{
			// Only the input is lowercased here, and a null argument throws at this call. Ranks
			// are tried in List order, and the first whose MusicRankParseExtensions.ToLower text
			// equals the input wins.
			str = str.ToLower();
			if (str == MusicRankParseExtensions.ToLower(MUSIC_RANK.EASY))
			{
				return MUSIC_RANK.EASY;
			}
			if (str == MusicRankParseExtensions.ToLower(MUSIC_RANK.NORMAL))
			{
				return MUSIC_RANK.NORMAL;
			}
			if (str == MusicRankParseExtensions.ToLower(MUSIC_RANK.HARD))
			{
				return MUSIC_RANK.HARD;
			}
			if (str == MusicRankParseExtensions.ToLower(MUSIC_RANK.VERY_HARD))
			{
				return MUSIC_RANK.VERY_HARD;
			}
			// SIZEOF doubles as "no match", so callers should test for it before using the rank.
			return MUSIC_RANK.SIZEOF;
		} // end of method 'StringToMusicRank'.
	} // end of class 'MusicRankUtils '.
} // end of namespace 'LordaNia'.
