// Stand-in of the game's server, on 127.0.0.1 only: the live's part of a user's record (the songs it can play).
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// A new group at the first idol rank of the rank master (char_param: rank 0), with that rank's fan limit and its full
		/// cohesion (the life of a story live).
		/// </summary>
		private static void GiveGroup(UserRecord user)
		{
			if (CharParamTable.Items == null)
			{
				CharParamTable.Load();
			}
			CharParamMst first = CharParamTable.Items.OrderBy(p => p.IdolRank).First();
			user.Group.rank = (uint)first.IdolRank;
			user.Group.fan_max = (uint)first.FanLimit;
			user.Group.cohesion = (uint)first.CohesionLimit;
		}

		/// <summary>
		/// The players a live can take as its support (GET_LIVE_LIST): the user's friends and the other users on the
		/// server, each lending its main deck's accent costume; where there are none, players made from the masters' idols,
		/// each lending its own top.
		/// </summary>
		private List<FriendData> SupportCandidates(UserRecord user)
		{
			List<FriendData> supports = new List<FriendData>(user.Friends);
			foreach (UserRecord other in mUsers.Values)
			{
				if (other == user || supports.Exists(f => f.friend_user_id == other.Player.user_id))
				{
					continue;
				}
				uint accentId = other.Deck(other.Group.deck_id).a;
				CostumeData accent = other.Costumes.Find(c => c.costume_id == accentId) ?? new CostumeData(0, accentId, 1, 0, 0, 0, 0);
				PlayerData player = other.Player;
				supports.Add(new FriendData(player.user_id, (byte)FRIEND_STATUS.NONE, 0, 0, new PlayerSummaryData(player.user_id, player.user_name, player.level, player.address_id, player.user_comment, player.search_id, player.last_updated), accent));
			}
			if (supports.Count > 0)
			{
				return supports;
			}
			foreach (CharMst chara in CharTable.Items)
			{
				// Ids from the top of the client's (signed) range, which the server's users never reach.
				uint id = (uint)(int.MaxValue - chara.CharId);
				CostumeMst top = Array.Find(CostumeTable.Items, c => c.OwnershipCharId == chara.CharId && c.CostumeType == COSTUME_TYPE.TOP);
				CostumeData accent = new CostumeData(0, top == null ? 0u : (uint)top.CostumeId, 1, 0, 0, 0, 0);
				supports.Add(new FriendData(id, (byte)FRIEND_STATUS.NONE, 0, 0, new PlayerSummaryData(id, chara.Name, 1, user.Player.address_id, string.Empty, id.ToString("D9"), Clock()), accent));
			}
			return supports;
		}

		/// <summary>
		/// The end of the schedule's live (ACTION_END_LIVE) that the last ACTION_DO_SCHEDULE started, with the song the last
		/// ACTION_BEGIN_LIVE played: the rank is the client's score against the live master's borders; the work reward
		/// master's row of the work and rank gives the fans (up to the group's limit), the player's exp (its level from the
		/// player level master), the money (its least and a share of the rest by the score's way to S), the deck's
		/// confidence and its items; the live reward master gives the centre's dance exp on the song (its dance rank from the music rank
		/// master). The work and the song's level keep the result (the slot's end: ApplySchedule); the notifies carry the
		/// money got, the items, the work's first reward on its first clear and the works the clear opened.
		/// </summary>
		private static RESULT_CODE EndLive(UserRecord user, object request)
		{
			WorkMst work = WorkTable.Find((int)Convert.ToUInt32(user.Values.GetValueOrDefault("work_id", 0u)));
			if (LiveTable.Items == null || LiveRewardTable.Items == null || WorkRewardTable.Items == null || PlayerLevelTable.Items == null)
			{
				LiveTable.Load();
				LiveRewardTable.Load();
				WorkRewardTable.Load();
				PlayerLevelTable.Load();
			}
			LiveMst live = work == null ? null : Array.Find(LiveTable.Items, l => l.LiveId == work.TypeId);
			if (live == null)
			{
				return RESULT_CODE.ERROR_GENERIC;
			}
			int score = Replies.Int(request, "score");
			LIVE_CLEAR_RANK rank = score >= live.ScoreS ? LIVE_CLEAR_RANK.S : score >= live.ScoreA ? LIVE_CLEAR_RANK.A : score >= live.ScoreB ? LIVE_CLEAR_RANK.B : score >= live.ScoreC ? LIVE_CLEAR_RANK.C : LIVE_CLEAR_RANK.D;
			WORK_RESULT_TYPE result = (WORK_RESULT_TYPE)Enum.Parse(typeof(WORK_RESULT_TYPE), rank.ToString());
			WorkRewardMst reward = WorkRewardMstExtensions.Find(WorkRewardTable.Items, work.WorkRewardId, result) ?? new WorkRewardMst();

			user.Group.fan_count = Math.Min(user.Group.fan_count + (uint)reward.AddFanCount, Math.Max(user.Group.fan_count, user.Group.fan_max));
			user.Player.exp += (uint)reward.AddPlayerExp;
			user.Player.level = (uint)PlayerLevelTable.Items.Where(l => l.Exp <= user.Player.exp).Select(l => l.Level).DefaultIfEmpty((int)user.Player.level).Max();
			uint money = (uint)(reward.AddFreeMoneyMin + (reward.AddFreeMoney - reward.AddFreeMoneyMin) * Math.Min(score, live.ScoreS) / Math.Max(1, live.ScoreS));
			user.Player.free_money += money;
			// The client shows the least money plus the amount the notify carries.
			user.Values["player_param_data"] = Serializer.push_player_param_data(new PlayerParamData(money - (uint)reward.AddFreeMoneyMin));
			user.GiveWorkRewardItems(reward);

			JsonDeckData deck = user.Deck(Convert.ToUInt32(user.Values.GetValueOrDefault("deck_id", user.Group.deck_id)));
			uint centre = deck.c.Where(m => m.p == (int)POSITION_TYPE.CENTER).Select(m => m.c).FirstOrDefault();
			CharParamMst limits = CharParamTable.FindAtIdolRank((int)user.Group.rank);
			foreach (CharacterData chara in user.Chars.Where(c => deck.c.Any(m => m.c == c.char_id)))
			{
				chara.confidence = Math.Min(chara.confidence + (chara.char_id == centre ? reward.AddCenterConfidence : reward.AddOtherConfidence), limits == null ? int.MaxValue : limits.ConfidenceLimit);
			}
			user.ReleaseSpecialStories();

			MusicMst played = MusicTable.FindAtMusicUniqId((int)Convert.ToUInt32(user.Values.GetValueOrDefault("music_uniq_id", 0u)));
			MusicData song = played == null ? null : user.Musics.Find(m => m.music_id == played.MusicId && m.char_id == centre);
			MusicLevelData level = song == null ? null : song.music_level_list.FirstOrDefault(l => l.music_rank == (int)played.MusicRank);
			if (level != null)
			{
				LiveRewardMst dance = LiveRewardTable.FindHash(live.LiveUniqId, rank);
				song.dance_exp += dance == null ? 0u : (uint)dance.AddDanceExp;
				MusicRankMst danceRank = MusicRankTable.Find((int)centre, played.MusicId, song.dance_exp);
				song.dance_rank = danceRank == null ? song.dance_rank : (uint)danceRank.DanceRank;
				level.high_score = Math.Max(level.high_score, (uint)score);
				level.combo = Math.Max(level.combo, Replies.UInt(request, "combo"));
				level.real_combo = Math.Max(level.real_combo, Replies.UInt(request, "combo"));
				level.disp_flag = (int)DISP_FLAG.LOOK;
			}

			WorkData done = user.Works.Find(w => w.work_id == work.WorkId);
			bool first = done != null && done.work_result_type < (int)WORK_RESULT_TYPE.D;
			if (done != null)
			{
				user.AddWorkGrade(work, done.work_result_type, result);
				done.high_score = Math.Max(done.high_score, (uint)score);
				done.work_result_type = Math.Max(done.work_result_type, (int)result);
			}
			// A cleared live opens the works of the groups its work pack rows name (NOTIFY_WORK_OPEN_LIST_R).
			if (WorkPackTable.Items == null)
			{
				WorkPackTable.Load();
			}
			List<uint> opened = new List<uint>();
			if (rank >= live.LiveClearRank)
			{
				foreach (WorkPackMst pack in WorkPackTable.Items.Where(p => p.WorkOpenType == WORK_OPEN_TYPE.LIVE_CLEAR && p.TypeId == live.LiveId && p.OpenType == OPEN_TYPE.WORK))
				{
					foreach (WorkMst open in WorkTable.Items.Where(w => w.OpenId == pack.OpenId && w.EventId == 0 && !user.Works.Exists(u => u.work_id == w.WorkId)))
					{
						user.Works.Add(new WorkData((uint)open.WorkId, 0, 0, 1, 0));
						opened.Add((uint)open.WorkId);
					}
				}
			}
			user.Values["work_id_list"] = opened.ToArray();
			GetItemData firstReward = first && work.FirstRewardItemType != ITEM_TYPE.NON ? new GetItemData((int)work.FirstRewardItemType, (uint)work.FirstRewardItemId, (uint)work.FirstRewardItemCount, 1) : new GetItemData();
			user.Values["first_reward"] = Serializer.push_get_item_data(firstReward);
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// A continue after the life ran out (ACTION_CONTINUE_LIVE): its price (the client sends stars, the crystals of
		/// pay_money) is taken from the record; refused when the user has too few.
		/// </summary>
		private static RESULT_CODE ContinueLive(UserRecord user, object request)
		{
			JsonUseItemData price = Replies.Field(request, "use_item") as JsonUseItemData;
			if (price == null || price.a != (int)ITEM_TYPE.PAY_MONEY)
			{
				return RESULT_CODE.ERROR_GENERIC;
			}
			if (user.Player.pay_money < price.c)
			{
				return RESULT_CODE.ERROR_UNDER_PAY_MONEY;
			}
			user.Player.pay_money -= price.c;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>The server clock as the client reads it: "yyyy/MM/dd HH:mm:ss", on the local clock (UnixTime.NowDateTime).</summary>
		public static string Clock()
		{
			return DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The songs a new player can play: every song of the music master for each of its characters (the music select
		/// lists the centre's), with a level for each rank the master has of the song, at the dance rank the music rank
		/// master gives no dance exp.
		/// </summary>
		private static void GiveSongs(UserRecord user)
		{
			if (MusicTable.Items == null || MusicRankTable.Items == null)
			{
				MusicTable.Load();
				MusicRankTable.Load();
			}
			foreach (CharacterData chara in user.Chars)
			{
				foreach (IGrouping<int, MusicMst> song in MusicTable.Items.GroupBy(m => m.MusicId))
				{
					MusicRankMst rank = MusicRankTable.Find((int)chara.char_id, song.Key, 0);
					MusicLevelData[] levels = song.Select(m => new MusicLevelData((int)m.MusicRank, 0, 0, 0, (int)DISP_FLAG.NON)).ToArray();
					user.Musics.Add(new MusicData((uint)song.Key, chara.char_id, rank == null ? 0u : (uint)rank.DanceRank, 0, levels));
				}
			}
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The players the user's last live list offered as its support.</summary>
		public List<FriendData> Supports = new List<FriendData>();
	}
}
