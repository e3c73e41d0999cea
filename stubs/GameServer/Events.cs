// Stand-in of the game's server: the events it holds (a plain shipped list, events.csv), their works and rankings.
//
// events.csv, one event a line: event_type (EVENT_TYPE name), event_id, week_type, title, desc, banner_id, banner_link,
// banner_sort, is_ranking. Each runs through the server's day (on the local clock, as the client reads it), with
// the works of the work master that name its event_id. A ranking event ranks the users on the server by the points
// their lives for it earned (a live's score), the most first; its reward tiers (Master/round_ranking_reward) show the
// points of the users at their places.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LordaNia;
using SydeRel;

namespace GameServer
{
	/// <summary>The events the server holds, their works and rankings.</summary>
	public partial class Server
	{
		private const uint DAY_SECONDS = 24 * 60 * 60;

		private static List<EventInfo> mShippedEvents;

		/// <summary>The events of the shipped list (events.csv beside the server), read once.</summary>
		private static List<EventInfo> ShippedEvents
		{
			get
			{
				if (mShippedEvents == null)
				{
					mShippedEvents = new List<EventInfo>();
					foreach (string row in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "events.csv")))
					{
						string[] cells = row.Split(',');
						if (cells.Length < 9)
						{
							continue;
						}
						mShippedEvents.Add(new EventInfo((byte)cells[0].Parse<EVENT_TYPE>(), cells[1].ToUInt(), cells[2].ToInt(), cells[3], cells[4], 0, 0, 0, cells[5], cells[6], cells[7].ToUInt(), (byte)cells[8].ToInt()));
					}
				}
				return mShippedEvents;
			}
		}

		/// <summary>
		/// Sets the user's view of the events: the shipped events dated to the server's day, each one's works (kept once
		/// the user has them) and its ranking over the users on the server.
		/// </summary>
		private void HoldEvents(UserRecord user)
		{
			uint open = (uint)new DateTimeOffset(DateTime.Today).ToUnixTimeSeconds();
			if (WorkTable.Items == null)
			{
				WorkTable.Load();
			}
			user.Events.Clear();
			foreach (EventInfo shipped in ShippedEvents)
			{
				shipped.open_ut = open;
				shipped.close_ut = open + DAY_SECONDS - 1;
				user.Events.Add(shipped);
				if (!user.EventWorks.ContainsKey(shipped.event_id))
				{
					user.EventWorks[shipped.event_id] = WorkTable.Items.Where(w => w.EventId == shipped.event_id)
						.Select(w => new WorkData((uint)w.WorkId, 0, 0, (int)DISP_FLAG.NON, 0)).ToList();
				}
				user.Rankings[shipped.event_id] = Ranking(shipped.event_id);
			}
		}

		/// <summary>The users on the server by their points for the event, the most first (the earlier user first among equals).</summary>
		private List<RankingData> Ranking(uint eventId)
		{
			return mUsers.Values.OrderByDescending(u => u.EventPoints.GetValueOrDefault(eventId)).ThenBy(u => u.Player.user_id)
				.Select((u, index) => new RankingData((uint)index + 1, u.Player.user_id, u.EventPoints.GetValueOrDefault(eventId), u.Player.user_name, u.Group.group_name))
				.ToList();
		}

		/// <summary>The user's place and points in the event's ranking.</summary>
		private JsonRankingPoint RankingPoint(UserRecord user, uint eventId)
		{
			RankingData row = Ranking(eventId).Find(r => r.user_id == user.Player.user_id);
			return new JsonRankingPoint { a = row.rank, b = row.event_point };
		}

		/// <summary>
		/// GET_RANKING_POINT_LIST: for each reward tier of the event (Master/round_ranking_reward), the place and points of
		/// the user at its lowest place, or at its top where the ranking does not reach so far (NOTIFY_RANKING_POINT_LIST_R).
		/// </summary>
		private RESULT_CODE RankingPoints(UserRecord user, object requestParam)
		{
			uint eventId = Replies.UInt(requestParam, "event_id");
			if (RoundRankingRewardTable.Items == null)
			{
				RoundRankingRewardTable.Load();
			}
			List<RankingData> ranking = Ranking(eventId);
			user.Values["ranking_point_list"] = RoundRankingRewardTable.Items.Where(t => t.EventId == eventId)
				.Select(t => ranking.Find(r => r.rank == t.DownNumber) ?? ranking.Find(r => r.rank == t.UpNumber)).Where(r => r != null)
				.Select(r => new JsonRankingPoint { a = r.rank, b = r.event_point }).ToArray();
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// ACTION_END_EVENT_LIVE: the live's score adds to the user's points for the event. The place and points before and
		/// after go back in NOTIFY_EVENT_WORK_REWARD_R.
		/// </summary>
		private RESULT_CODE EndEventLive(UserRecord user, object requestParam)
		{
			uint eventId = Replies.UInt(requestParam, "event_id");
			JsonLiveScore score = Replies.Field(requestParam, "live_score") as JsonLiveScore ?? new JsonLiveScore();
			user.Values["before_ranking_point"] = RankingPoint(user, eventId);
			user.EventPoints[eventId] = user.EventPoints.GetValueOrDefault(eventId) + score.b;
			// The work the live was started for (ACTION_DO_EVENT's work_id) keeps its high score and is seen.
			object workId;
			List<WorkData> works;
			WorkData work = user.Values.TryGetValue("work_id", out workId) && user.EventWorks.TryGetValue(eventId, out works)
				? works.Find(w => w.work_id == Convert.ToUInt32(workId)) : null;
			if (work != null)
			{
				work.high_score = Math.Max(work.high_score, score.b);
				work.disp_flag = (int)DISP_FLAG.LOOK;
			}
			HoldEvents(user);
			user.Values["after_ranking_point"] = RankingPoint(user, eventId);
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// GET_RANKING_DETAIL: the ranked user's place, points and main deck with the costumes it wears
		/// (NOTIFY_RANKING_DATA_R's ranking_data_detail).
		/// </summary>
		private RESULT_CODE RankingDetail(UserRecord user, object requestParam)
		{
			RankingData row = Ranking(Replies.UInt(requestParam, "event_id")).Find(r => r.user_id == Replies.UInt(requestParam, "target_user_id"));
			UserRecord ranked = row == null ? null : User(row.user_id);
			if (ranked == null)
			{
				return RESULT_CODE.ERROR_USER_NOT_FOUND;
			}
			JsonDeckData deck = ranked.Deck(ranked.Group.deck_id);
			uint[] worn = deck.c.SelectMany(m => m.u ?? new uint[0]).ToArray();
			user.Values["ranking_data_detail"] = new JsonRankingDataDetail
			{
				a = row.rank,
				b = row.user_id,
				c = row.event_point,
				d = row.user_name,
				e = row.group_name,
				f = deck,
				g = ranked.Costumes.Where(c => worn.Contains(c.costume_uniq_id)).Select(Serializer.push_costume_data).ToArray(),
			};
			return RESULT_CODE.SUCCESS;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The points the user's lives earned, by event id (none at creation).</summary>
		public readonly Dictionary<uint, uint> EventPoints = new Dictionary<uint, uint>();
	}
}
