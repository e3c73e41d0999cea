// Stand-in of the game's server: the idols' special stories, released by their confidence and rewarded at their first read.
//
// An idol's special story of a number (the story master's SPECIAL row of the idol and number) is released when the
// idol's confidence reaches that number's row of the special story master; the user's story log lists it not yet
// shown (DispFlag 0) until the story is read (ACTION_END_STORY), and Home's notice data counts those. The first read
// gives the story reward master's row of the story.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// The end of a story (ACTION_END_STORY) that is one of the user's special stories: it is shown from now on; at
		/// its first read the user gets the story reward master's row of it (its costumes, or into the present box
		/// when there is no room; the songs of the masters are every user's from the start). False for any other story.
		/// </summary>
		private static bool ReadSpecialStory(UserRecord user, uint storyId)
		{
			byte shown;
			if (!user.SpecialStories.TryGetValue(storyId, out shown))
			{
				return false;
			}
			user.SpecialStories[storyId] = 1;
			if (StoryRewardTable.Items == null)
			{
				StoryRewardTable.Load();
			}
			StoryRewardMst reward = StoryRewardTable.FindAtStoryId((int)storyId);
			if (shown != 0 || reward == null)
			{
				return true;
			}
			foreach (Tuple<ITEM_TYPE, int, int> item in new[] { Tuple.Create(reward.ItemType1, reward.ItemId1, reward.ItemCount1), Tuple.Create(reward.ItemType2, reward.ItemId2, reward.ItemCount2), Tuple.Create(reward.ItemType3, reward.ItemId3, reward.ItemCount3) })
			{
				if (!user.Pay(item.Item1, (uint)item.Item2, (uint)item.Item3))
				{
					user.AddPresent(item.Item1, (uint)item.Item2, (uint)item.Item3, "ストーリー報酬", "スペシャルストーリーの報酬です");
				}
			}
			return true;
		}
	}

	public static partial class Replies
	{
		/// <summary>The user's special stories (sp_story_log_list), by idol, each with its DispFlag.</summary>
		private static JsonSpStoryData[] SpecialStoryLog(UserRecord user)
		{
			return user.SpecialStories.GroupBy(s => StoryTable.Find((int)s.Key).CharId)
				.Select(g => Serializer.push_sp_story_data(new SpStoryData((uint)g.Key, g.Select(s => new StoryData(s.Key, s.Value)).ToArray())))
				.ToArray();
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The special stories released to the user (none at creation), by story id, each with its DispFlag (0: not yet shown).</summary>
		public readonly SortedDictionary<uint, byte> SpecialStories = new SortedDictionary<uint, byte>();

		/// <summary>The special stories released and not yet shown (Home's notice).</summary>
		public int SpecialStoriesUnseen { get { return SpecialStories.Values.Count(shown => shown == 0); } }

		/// <summary>
		/// Releases each idol's special stories whose row of the special story master its confidence has reached.
		/// </summary>
		public void ReleaseSpecialStories()
		{
			if (StoryTable.Items == null || SpecialStoryTable.Items == null)
			{
				StoryTable.Load();
				SpecialStoryTable.Load();
			}
			foreach (CharacterData chara in Chars)
			{
				foreach (SpecialStoryMst row in SpecialStoryTable.Items.Where(r => chara.confidence >= r.Confidence))
				{
					StoryMst story = Array.Find(StoryTable.Items, s => s.StoryType == STORY_TYPE.SPECIAL && s.CharId == chara.char_id && s.StoryNo == row.StoryNo);
					if (story != null)
					{
						SpecialStories.TryAdd((uint)story.StoryId, (byte)0);
					}
				}
			}
		}
	}
}
