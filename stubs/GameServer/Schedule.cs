// Stand-in of the game's server: the schedule's days, the stories they open and what a work's end gives, by the masters.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// A new group's first day (its rank's room for fans: GiveGroup).
		/// </summary>
		private static void GiveFirstDay(UserRecord user)
		{
			user.Group.day = 1;
		}

		/// <summary>
		/// The schedule's rpcs: a slot's work begins (the money and energy the client worked out), a work ends (what it
		/// gives, kept for the end's notifies and only for them), a live of the schedule ends (its slot's rank). When
		/// the last slot of the day is done the group's next day begins, with its slots empty.
		/// </summary>
		private static void ApplySchedule(string name, UserRecord user, object requestParam)
		{
			user.Values.Remove("lesson_param_data");
			user.Values.Remove("player_param_data");
			user.Values.Remove("work_reward_list");
			switch (name)
			{
			case "ACTION_DO_SCHEDULE":
				if (PlayerLevelTable.Items == null)
				{
					PlayerLevelTable.Load();
				}
				// The energy's recovery time as the client moves it (PlayerDataManager.SetEnergy): on by whole periods of
				// 300 seconds, or from now when the gauge was full.
				uint now = NowUnixTime(), since = user.Player.recovery_time_ut;
				user.Player.recovery_time_ut = user.Player.energy == PlayerLevelTable.GetEnergyLimit(user.Player) ? now : since + (now - since) / 300 * 300;
				user.Player.free_money = Replies.UInt(requestParam, "after_money");
				user.Player.energy = Replies.UInt(requestParam, "after_energy");
				break;
			case "ACTION_END_WORK":
				{
					// The work of the slot last started (ACTION_DO_SCHEDULE) ends with the client's rank.
					object slot;
					if (user.Values.TryGetValue("slot_id", out slot))
					{
						user.EndWork(Convert.ToByte(slot), (WORK_RESULT_TYPE)Replies.Int(requestParam, "work_result_type"), Replies.UInt(requestParam, "score"));
					}
					break;
				}
			case "ACTION_END_LIVE":
				{
					// A live is played before any ACTION_DO_SCHEDULE: it is the current slot's (the first one not done).
					JsonSetScheduleData current = (user.Schedules ?? new JsonSetScheduleData[0]).OrderBy(s => s.a).FirstOrDefault(s => s.a >= 1 && s.a <= 5 && !user.SlotResults.ContainsKey(s.a));
					if (current != null)
					{
						user.EndSlot(current.a, ((LIVE_CLEAR_RANK)Replies.Int(requestParam, "live_clear_rank")).ToWorkResultType());
					}
					break;
				}
			}
		}
	}

	public static partial class Replies
	{
		/// <summary>
		/// The stories the story master opens to the user now: the morning story of the group's day (the first main
		/// story whose number is the day), until the user has read it.
		/// </summary>
		public static JsonStoryData[] DayStories(UserRecord user)
		{
			if (StoryTable.Items == null)
			{
				StoryTable.Load();
			}
			StoryMst morning = Array.Find(StoryTable.Items, s => s.StoryType == STORY_TYPE.MAIN && s.StoryNo == user.Group.day);
			if (morning == null || user.Stories.Contains((uint)morning.StoryId))
			{
				return new JsonStoryData[0];
			}
			return new[] { new JsonStoryData { a = (uint)morning.StoryId } };
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>
		/// A work ends in a slot with a rank: the work reward master's row of the work and rank gives the player its
		/// money and experience, the group its fans and the deck's members their confidence; a lesson's row of the
		/// lesson param reward master raises the group's cohesion and the members' expressive by its base param
		/// times each rate, within its add range; each up to its limit for the group's rank (char_param). The work
		/// keeps its best rank and score. The lesson and player param rewards, and the row's items, are kept for the end's notifies.
		/// </summary>
		public void EndWork(byte slot, WORK_RESULT_TYPE rank, uint score)
		{
			if (WorkTable.Items == null || WorkRewardTable.Items == null || LessonParamRewardTable.Items == null || PlayerLevelTable.Items == null || CharParamTable.Items == null)
			{
				WorkTable.Load();
				WorkRewardTable.Load();
				LessonParamRewardTable.Load();
				PlayerLevelTable.Load();
				CharParamTable.Load();
			}
			JsonSetScheduleData planned = (Schedules ?? new JsonSetScheduleData[0]).FirstOrDefault(s => s.a == slot);
			WorkMst work = planned == null ? null : WorkTable.Find((int)planned.b);
			if (work != null)
			{
				WorkRewardMst reward = WorkRewardMstExtensions.Find(WorkRewardTable.Items, work.WorkRewardId, rank) ?? new WorkRewardMst();
				Player.free_money += (uint)reward.AddFreeMoney;
				Player.exp += (uint)reward.AddPlayerExp;
				Player.level = (uint)Math.Max(Player.level, PlayerLevelTable.GetCurrentLevel(Player.exp));
				Group.fan_count = Math.Min(Group.fan_count + (uint)reward.AddFanCount, Group.fan_max);

				// A value raised by an amount, up to the rank's limit (none without a row); never lowered.
				CharParamMst limit = CharParamTable.FindAtIdolRank((int)Group.rank);
				Func<int, int, Func<CharParamMst, int>, int> raise = (value, amount, limitOf) => Math.Max(value, Math.Min(value + amount, limit == null ? int.MaxValue : limitOf(limit)));
				LessonParamRewardMst lesson = work.WorkType == WORK_TYPE.LESSON ? Array.Find(LessonParamRewardTable.Items, l => l.BusinessId == work.TypeId && l.WorkResultType == rank) : null;
				Func<float, int> lessonAmount = rate => lesson == null ? 0 : Math.Clamp((int)(lesson.BaseParam * rate), lesson.AddParamMin, lesson.AddParamMax);
				Group.cohesion = (uint)raise((int)Group.cohesion, lessonAmount(lesson == null ? 0f : lesson.Cohesion), l => l.CohesionLimit);
				List<LessonCharParamData> members = new List<LessonCharParamData>();
				foreach (JsonDeckCharData member in Deck(Group.deck_id).c)
				{
					CharacterData chara = Chars.Find(c => c.char_id == member.c);
					if (chara == null)
					{
						continue;
					}
					chara.confidence = raise(chara.confidence, member.p == (int)POSITION_TYPE.CENTER ? reward.AddCenterConfidence : reward.AddOtherConfidence, l => l.ConfidenceLimit);
					chara.expressive = raise(chara.expressive, lessonAmount(lesson == null ? 0f : lesson.Expressive), l => l.ExpressiveLimit);
					members.Add(new LessonCharParamData(chara.char_id, (uint)chara.expressive));
				}
				ReleaseSpecialStories();
				Values["lesson_param_data"] = Serializer.push_lesson_param_data(new LessonParamData(Group.cohesion, members.ToArray()));
				// The money over the row's least (the client shows the least plus this, up to the row's most).
				Values["player_param_data"] = Serializer.push_player_param_data(new PlayerParamData((uint)Math.Max(0, reward.AddFreeMoney - reward.AddFreeMoneyMin)));
				GiveWorkRewardItems(reward);
				WorkData kept = Works.Find(w => w.work_id == work.WorkId);
				if (kept != null)
				{
					AddWorkGrade(work, kept.work_result_type, rank);
					kept.high_score = Math.Max(kept.high_score, score);
					kept.work_result_type = Math.Max(kept.work_result_type, (int)rank);
				}
			}
			EndSlot(slot, rank);
		}

		private static readonly Random mWorkRewardRandom = new Random(0);

		/// <summary>
		/// The items of a work reward master's row, each at its odds in a hundred, given to the user and kept for the
		/// end's notify (NOTIFY_WORK_REWARD_R: the result's reward list).
		/// </summary>
		public void GiveWorkRewardItems(WorkRewardMst reward)
		{
			List<JsonGetItemData> items = new List<JsonGetItemData>();
			foreach (Tuple<int, ITEM_TYPE, int, int> item in new[] { Tuple.Create(reward.RewardOdds1, reward.ItemType1, reward.ItemId1, reward.ItemCount1), Tuple.Create(reward.RewardOdds2, reward.ItemType2, reward.ItemId2, reward.ItemCount2), Tuple.Create(reward.RewardOdds3, reward.ItemType3, reward.ItemId3, reward.ItemCount3), Tuple.Create(reward.RewardOdds4, reward.ItemType4, reward.ItemId4, reward.ItemCount4), Tuple.Create(reward.RewardOdds5, reward.ItemType5, reward.ItemId5, reward.ItemCount5), Tuple.Create(reward.RewardOdds6, reward.ItemType6, reward.ItemId6, reward.ItemCount6) })
			{
				if (item.Item2 != ITEM_TYPE.NON && item.Item4 > 0 && mWorkRewardRandom.Next(100) < item.Item1)
				{
					Give(item.Item2, (uint)item.Item3, (uint)item.Item4);
					items.Add(Serializer.push_get_item_data(new GetItemData((int)item.Item2, (uint)item.Item3, (uint)item.Item4, 1)));
				}
			}
			Values["work_reward_list"] = items.ToArray();
		}

		/// <summary>
		/// A slot of the day is done with a rank; once the day's five slots are done the next day begins: day + 1,
		/// no slots planned, none done.
		/// </summary>
		public void EndSlot(byte slot, WORK_RESULT_TYPE rank)
		{
			SlotResults[slot] = (int)rank;
			if (Enumerable.Range(1, 5).All(s => SlotResults.ContainsKey((byte)s)))
			{
				Group.day++;
				Schedules = null;
				SlotResults.Clear();
			}
		}
	}
}
