// Stand-in of the game's server: Home's missions, friends, present box and login bonus, kept per user and changed by
// the shipped masters (Master/mission, login_bonus_*, player_level) and what the client sent; the idols' comments of
// the portrait's speech bubble (a plain shipped list, char_comments.csv: char_id, comment, voice_name, lot).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using LordaNia;
using SydeRel;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// The rpcs of the present box, the friends and the login bonus: keeps what they change in the records.
		/// </summary>
		private RESULT_CODE ApplyHome(string name, object requestParam, UserRecord user)
		{
			switch (name)
			{
			case "GET_LOGIN_BONUS":
				return TakeLoginBonus(user, Replies.UInt(requestParam, "login_bonus_id"), Replies.Field(requestParam, "item_list") as JsonGetItemData[]);
			case "GET_MISSION_LIST":
				user.MissionsUnseen = 0;
				return RESULT_CODE.SUCCESS;
			case "CHECK_PRESENT":
			case "GET_PRESENT":
			case "DELETE_PRESENT":
				{
					ulong id;
					ulong.TryParse(Replies.Field(requestParam, "present_uniq_id") as string, out id);
					PresentData present = user.Presents.Find(p => p.present_uniq_id == id);
					if (present == null)
					{
						return RESULT_CODE.ERROR_PRESENT_NOT_FOUND;
					}
					if (name == "CHECK_PRESENT")
					{
						present.disp_flag = (byte)Math.Max((int)present.disp_flag, (int)DISP_FLAG.LOOK);
						return RESULT_CODE.SUCCESS;
					}
					if (name == "DELETE_PRESENT")
					{
						user.Presents.Remove(present);
						return RESULT_CODE.SUCCESS;
					}
					return ReceivePresents(user, Enumerable.Repeat(present, 1));
				}
			case "GET_PRESENT_ALL":
				return ReceivePresents(user, user.Presents);
			case "DELETE_PRESENT_ALL":
				user.Presents.RemoveAll(p => p.disp_flag == (byte)DISP_FLAG.GET);
				return RESULT_CODE.SUCCESS;
			case "GET_FRIEND_LIST":
				// Each entry shows the other player as its record is now.
				foreach (FriendData friend in user.Friends.Concat(user.FriendRequests).Concat(user.FriendAccepts))
				{
					UserRecord other = User(friend.friend_user_id);
					if (other != null)
					{
						friend.player_data = other.Summary();
						friend.accent_costume_data = other.AccentCostume();
					}
				}
				return RESULT_CODE.SUCCESS;
			case "GET_OTHER_PLAYER_DATA":
				{
					// The other player whose search id was typed (the player's own is no other player); none found: a
					// player of no user id (the client's INVALID_USER_ID), so the client's handler of each search has its notify.
					string searchId = Replies.Field(requestParam, "search_id") as string;
					UserRecord other = mUsers.Values.FirstOrDefault(u => u != user && u.Player.search_id == searchId);
					FriendData known = other == null ? null : user.FindFriend(other.Player.user_id);
					user.Values["friend_data"] = Serializer.push_friend_data(other == null ? new FriendData() : other.AsFriend(known == null ? FRIEND_STATUS.NONE : (FRIEND_STATUS)known.friend_status));
					return RESULT_CODE.SUCCESS;
				}
			case "FRIEND_JOIN_REQUEST":
			case "FRIEND_JOIN_ACCEPT":
				return JoinFriend(name == "FRIEND_JOIN_ACCEPT", user, User(Replies.UInt(requestParam, "friend_id")));
			case "FRIEND_DELETE":
				{
					UserRecord other = User(Replies.UInt(requestParam, "friend_id"));
					if (other == null || user.FindFriend(other.Player.user_id) == null)
					{
						return RESULT_CODE.ERROR_FRIEND_NOT_FOUND;
					}
					user.DropFriend(other.Player.user_id);
					other.DropFriend(user.Player.user_id);
					return RESULT_CODE.SUCCESS;
				}
			case "FRIEND_CONFIRM":
				foreach (uint id in Replies.Field(requestParam, "friend_id_list") as uint[] ?? new uint[0])
				{
					FriendData friend = user.FindFriend(id);
					if (friend != null)
					{
						friend.disp_flag = 1;
					}
				}
				return RESULT_CODE.SUCCESS;
			}
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// A work or live that the client reports ended with a rank (ACTION_END_WORK, ACTION_END_LIVE) counts for the
		/// missions of works cleared, and of works of its category (the work master's type; a live's is LIVE). The
		/// missions cleared that an rpc's answer tells of are those it cleared.
		/// </summary>
		private static void CountEnds(string name, object requestParam, UserRecord user)
		{
			user.MissionClears.Clear();
			string category = null;
			if (name == "ACTION_END_LIVE" && Replies.Int(requestParam, "live_clear_rank") != (int)LIVE_CLEAR_RANK.NON)
			{
				category = WORK_TYPE.LIVE.ToString();
			}
			else if (name == "ACTION_END_WORK" && Replies.Int(requestParam, "work_result_type") >= (int)WORK_RESULT_TYPE.D)
			{
				// The work of the slot last started (ACTION_DO_SCHEDULE).
				object slot;
				user.Values.TryGetValue("slot_id", out slot);
				JsonSetScheduleData schedule = (user.Schedules ?? new JsonSetScheduleData[0]).FirstOrDefault(s => slot != null && s.a == Convert.ToByte(slot));
				WorkMst work = schedule == null ? null : WorkTable.FindAtWorkId((int)schedule.b);
				category = work == null ? null : work.WorkType.ToString();
			}
			else
			{
				return;
			}
			user.CountMissions(MISSION_CLEAR_TYPE.WORK_CLEAR);
			if (category != null)
			{
				user.CountMissions(MISSION_CLEAR_TYPE.WORK_CATEGORY_CLEAR, category);
			}
		}

		/// <summary>
		/// A friend request to another player (the player's REQUEST, the other's ACCEPT), or the approval of one the
		/// other sent (both FRIEND); within both players' friend maxima (player level master).
		/// </summary>
		private static RESULT_CODE JoinFriend(bool accept, UserRecord user, UserRecord other)
		{
			if (other == null || other == user)
			{
				return RESULT_CODE.ERROR_FRIEND_NOT_FOUND;
			}
			FriendData known = user.FindFriend(other.Player.user_id);
			FRIEND_STATUS status = known == null ? FRIEND_STATUS.NONE : (FRIEND_STATUS)known.friend_status;
			if (status == FRIEND_STATUS.FRIEND)
			{
				return RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_FRIEND;
			}
			if (!accept && status != FRIEND_STATUS.NONE)
			{
				return status == FRIEND_STATUS.REQUEST ? RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_REQUEST : RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_RECEIVE;
			}
			if (accept && status != FRIEND_STATUS.ACCEPT)
			{
				return status == FRIEND_STATUS.REQUEST ? RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_REQUEST : RESULT_CODE.ERROR_FRIEND_NOT_FOUND;
			}
			if (user.FriendMax() <= user.Friends.Count + (accept ? 0 : user.FriendRequests.Count))
			{
				return RESULT_CODE.ERROR_FRIEND_IS_MAX_SELF;
			}
			if (other.FriendMax() <= other.Friends.Count)
			{
				return RESULT_CODE.ERROR_FRIEND_IS_MAX_OTHERS;
			}
			user.DropFriend(other.Player.user_id);
			other.DropFriend(user.Player.user_id);
			FriendData mine = other.AsFriend(accept ? FRIEND_STATUS.FRIEND : FRIEND_STATUS.REQUEST);
			(accept ? user.Friends : user.FriendRequests).Add(mine);
			(accept ? other.Friends : other.FriendAccepts).Add(user.AsFriend(accept ? FRIEND_STATUS.FRIEND : FRIEND_STATUS.ACCEPT));
			user.Values["friend_data"] = Serializer.push_friend_data(mine);
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// Pays the presents not received yet into the record; those the record cannot take stay in the box and are
		/// told back (NOTIFY_NOT_GET_PRESENT_LIST_R). None to receive: ERROR_PRESENT_NOT_FOUND.
		/// </summary>
		private static RESULT_CODE ReceivePresents(UserRecord user, IEnumerable<PresentData> presents)
		{
			List<PresentData> waiting = presents.Where(p => p.item_type != (byte)ITEM_TYPE.NON && p.disp_flag != (byte)DISP_FLAG.GET).ToList();
			if (waiting.Count == 0)
			{
				return RESULT_CODE.ERROR_PRESENT_NOT_FOUND;
			}
			user.PresentsNotGot.Clear();
			foreach (PresentData present in waiting)
			{
				if (user.Pay((ITEM_TYPE)present.item_type, present.item_id, present.item_count))
				{
					present.disp_flag = (byte)DISP_FLAG.GET;
				}
				else
				{
					user.PresentsNotGot.Add(present.present_uniq_id);
				}
			}
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// The first login of a day (LOGIN): every login bonus campaign of the masters counts the day (the masters give
		/// the campaigns no dates: all of them run) and waits for the player on Home; the daily missions start again
		/// and the login mission counts the day.
		/// </summary>
		private static void LogIn(string name, UserRecord user)
		{
			user.LastLogin = DateTime.Now;
			if (name != "LOGIN" || user.LoginDay == DateTime.Today)
			{
				return;
			}
			bool chained = user.LoginDay == DateTime.Today.AddDays(-1);
			user.LoginDay = DateTime.Today;
			if (LoginBonusMngTable.Items == null)
			{
				LoginBonusMngTable.Load();
			}
			foreach (LoginBonusMngMst campaign in LoginBonusMngTable.Items)
			{
				LoginBonusData counts;
				if (!user.LoginBonusCounts.TryGetValue((uint)campaign.LoginBonusId, out counts))
				{
					counts = new LoginBonusData((uint)campaign.LoginBonusId, 0, 0);
					user.LoginBonusCounts[counts.login_bonus_id] = counts;
				}
				counts.chain_count = chained ? counts.chain_count + 1 : 1;
				counts.total_count++;
				user.LoginBonuses.RemoveAll(b => b.login_bonus_id == counts.login_bonus_id);
				user.LoginBonuses.Add(new LoginBonusData(counts));
			}
			foreach (MissionData mission in user.MissionList().Where(m => MissionTable.Find((int)m.mission_id).MissionType == MISSION_TYPE.DAILY))
			{
				mission.param = 0;
				mission.disp_flag = (int)DISP_FLAG.NON;
			}
			user.CountMissions(MISSION_CLEAR_TYPE.TARGET_FLAG, "LOGIN");
		}

		/// <summary>
		/// The login bonus taken on its screen: the chests the player picked (each one of its campaign's select
		/// rewards) and the step reward of its total login count go to the present box.
		/// </summary>
		private static RESULT_CODE TakeLoginBonus(UserRecord user, uint loginBonusId, JsonGetItemData[] picked)
		{
			LoginBonusData bonus = user.LoginBonuses.Find(b => b.login_bonus_id == loginBonusId);
			if (bonus == null)
			{
				return RESULT_CODE.ERROR_ALREADY_DO;
			}
			if (LoginBonusSelectRewardTable.Items == null || LoginBonusStepRewardTable.Items == null)
			{
				LoginBonusSelectRewardTable.Load();
				LoginBonusStepRewardTable.Load();
			}
			LoginBonusMngMst campaign = LoginBonusMngTable.Find((int)loginBonusId);
			string title = string.IsNullOrEmpty(campaign.LoginBonusName) ? "ログインボーナス" : campaign.LoginBonusName;
			foreach (JsonGetItemData item in picked ?? new JsonGetItemData[0])
			{
				if (Array.Exists(LoginBonusSelectRewardTable.Items, r => r.SelectRewardId == campaign.LoginSelectId && (int)r.ItemType == item.a && r.ItemId == item.b && r.ItemCount == item.c))
				{
					user.AddPresent((ITEM_TYPE)item.a, item.b, item.c, title, "ログインボーナスの宝箱の報酬です");
				}
			}
			foreach (LoginBonusStepRewardMst step in LoginBonusStepRewardTable.Items.Where(s => s.LoginStepId == campaign.LoginStepId && s.LoginCount == bonus.total_count))
			{
				user.AddPresent(step.ItemType, (uint)step.ItemId, (uint)step.ItemCount, title, "累計ログイン" + step.LoginCount + "日目の報酬です");
			}
			user.LoginBonuses.Remove(bonus);
			return RESULT_CODE.SUCCESS;
		}
	}

	public static partial class Replies
	{
		/// <summary>
		/// Home's values of a reply field: the badges, the friend requests and approvals apart from the friends, the
		/// friend count, the missions and those just cleared, the present box and what it could not pay (null: not one
		/// of these).
		/// </summary>
		private static object HomeValue(FieldInfo field, UserRecord user)
		{
			if (field.FieldType == typeof(JsonNoticeData))
			{
				int waiting = user.Presents.Count(p => p.item_type != (byte)ITEM_TYPE.NON && p.disp_flag != (byte)DISP_FLAG.GET);
				return Serializer.push_notice_data(new NoticeData { Present = waiting, FriendRequest = user.FriendAccepts.Count, Mission = user.MissionsUnseen, SpecialStory = user.SpecialStoriesUnseen });
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyFriendRequestListR))
			{
				return user.FriendRequests.Select(Serializer.push_friend_data).ToArray();
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyFriendAcceptListR))
			{
				return user.FriendAccepts.Select(Serializer.push_friend_data).ToArray();
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyFriendCountR))
			{
				return (uint)(field.Name == "friend_max" ? user.FriendMax() : user.Friends.Count);
			}
			if (field.Name == "mission_list")
			{
				return user.MissionList().Select(Serializer.push_mission_data).ToArray();
			}
			if (field.Name == "mission_clear_list")
			{
				return user.MissionClears.Select(Serializer.push_mission_clear_data).ToArray();
			}
			if (field.FieldType == typeof(JsonPresentData[]))
			{
				return user.Presents.Select(Serializer.push_present_data).ToArray();
			}
			if (field.Name == "not_get_present_id_list")
			{
				return user.PresentsNotGot.Select(id => id.ToString(CultureInfo.InvariantCulture)).ToArray();
			}
			if (field.FieldType == typeof(JsonCharCommentData[]))
			{
				return File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "char_comments.csv")).Select(row => row.Split(','))
					.Select(c => Serializer.push_char_comment_data(new CharCommentData(c[0].ToUInt(), c[1], c[2], c[3].ToUInt()))).ToArray();
			}
			return null;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The present box: rewards wait here until received (none at creation).</summary>
		public readonly List<PresentData> Presents = new List<PresentData>();
		/// <summary>The presents the last receive could not pay into the record.</summary>
		public readonly List<ulong> PresentsNotGot = new List<ulong>();
		/// <summary>The missions of the mission master, each with its count and whether it is cleared.</summary>
		private readonly List<MissionData> mMissions = new List<MissionData>();
		/// <summary>The missions the rpc being answered cleared (NOTIFY_MISSION_CLEAR_LIST_R).</summary>
		public readonly List<MissionClearData> MissionClears = new List<MissionClearData>();
		/// <summary>The missions cleared since the player last looked at the list (Home's badge).</summary>
		public int MissionsUnseen;
		/// <summary>The friend requests the player sent (REQUEST) and those sent to the player, waiting for approval (ACCEPT).</summary>
		public readonly List<FriendData> FriendRequests = new List<FriendData>();
		public readonly List<FriendData> FriendAccepts = new List<FriendData>();
		/// <summary>The last login, the day of the last LOGIN, and each login bonus campaign's chain and total counts.</summary>
		public DateTime LastLogin = DateTime.Now;
		public DateTime LoginDay;
		public readonly Dictionary<uint, LoginBonusData> LoginBonusCounts = new Dictionary<uint, LoginBonusData>();

		/// <summary>The user's missions: every mission of the master that no other opens, none cleared at first.</summary>
		public List<MissionData> MissionList()
		{
			if (MissionTable.Items == null)
			{
				MissionTable.Load();
			}
			if (mMissions.Count == 0)
			{
				mMissions.AddRange(MissionTable.Items.Where(m => m.OpenMissionId == 0).Select(m => new MissionData((uint)m.MissionId, 0, (int)DISP_FLAG.NON)));
			}
			return mMissions;
		}

		/// <summary>
		/// Counts one more for the missions of that clear type (and first param, when given) not cleared yet; one
		/// that reaches its third param is cleared, its rewards go to the present box and the missions it opens are added.
		/// </summary>
		public void CountMissions(MISSION_CLEAR_TYPE clearType, string param1 = null)
		{
			foreach (MissionData mission in MissionList().Where(m => m.disp_flag != (int)DISP_FLAG.GET).ToList())
			{
				MissionMst mst = MissionTable.Find((int)mission.mission_id);
				if (mst.MissionClearType != clearType || (param1 != null && mst.Param1 != param1))
				{
					continue;
				}
				mission.param++;
				if (mission.param < StringParseExtensions.ToInt(mst.Param3))
				{
					continue;
				}
				mission.disp_flag = (int)DISP_FLAG.GET;
				uint[] opened = MissionTable.FindAllAtOpenMissionId((int)mission.mission_id).Select(m => (uint)m.MissionId).ToArray();
				mMissions.AddRange(opened.Select(id => new MissionData(id, 0, (int)DISP_FLAG.NON)));
				MissionClears.Add(new MissionClearData(mission.mission_id, opened));
				MissionsUnseen++;
				string message = "ミッション「" + mst.Desc + "」達成の報酬です";
				AddPresent(mst.ItemType1, (uint)mst.ItemId1, (uint)mst.ItemCount1, "ミッション達成報酬", message);
				AddPresent(mst.ItemType2, (uint)mst.ItemId2, (uint)mst.ItemCount2, "ミッション達成報酬", message);
				AddPresent(mst.ItemType3, (uint)mst.ItemId3, (uint)mst.ItemCount3, "ミッション達成報酬", message);
			}
		}

		/// <summary>Puts a reward in the present box (no item: nothing).</summary>
		public void AddPresent(ITEM_TYPE type, uint itemId, uint count, string title, string message)
		{
			if (type == ITEM_TYPE.NON)
			{
				return;
			}
			Presents.Add(new PresentData
			{
				present_uniq_id = Presents.Count == 0 ? 1 : Presents.Max(p => p.present_uniq_id) + 1,
				present_type = (byte)PRESENT_TYPE.ADMIN,
				from_name = "運営",
				title = title,
				message = message,
				message_detail = message,
				item_type = (byte)type,
				item_id = itemId,
				item_count = count,
				disp_flag = (byte)DISP_FLAG.NON,
				present_date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture),
			});
		}

		/// <summary>Pays a reward into the record: false for one the record does not keep, or a costume with no room.</summary>
		public bool Pay(ITEM_TYPE type, uint itemId, uint count)
		{
			switch (type)
			{
			case ITEM_TYPE.FREE_MONEY:
				Player.free_money += count;
				return true;
			case ITEM_TYPE.PAY_MONEY:
				Player.pay_money += count;
				return true;
			case ITEM_TYPE.FRIEND_POINT:
				Player.friend_point += count;
				return true;
			case ITEM_TYPE.CONSUMABLE:
				Give(type, itemId, count);
				return true;
			case ITEM_TYPE.COSTUME:
				if (Player.costume_max < Costumes.Count + count)
				{
					return false;
				}
				for (uint i = 0; i < count; i++)
				{
					Costumes.Add(new CostumeData(++LastUniqId, itemId, 1, 0, 0, 0, 0));
				}
				return true;
			}
			return false;
		}

		/// <summary>The player's friend maximum at its level (player level master).</summary>
		public int FriendMax()
		{
			if (PlayerLevelTable.Items == null)
			{
				PlayerLevelTable.Load();
			}
			return PlayerLevelTable.GetFriendLimit(Player.level);
		}

		/// <summary>The player's entry for another player: a friend, a request or an approval waiting (null: none).</summary>
		public FriendData FindFriend(uint userId)
		{
			return Friends.Concat(FriendRequests).Concat(FriendAccepts).FirstOrDefault(f => f.friend_user_id == userId);
		}

		public void DropFriend(uint userId)
		{
			Friends.RemoveAll(f => f.friend_user_id == userId);
			FriendRequests.RemoveAll(f => f.friend_user_id == userId);
			FriendAccepts.RemoveAll(f => f.friend_user_id == userId);
		}

		/// <summary>This player as another player's friend entry of that status.</summary>
		public FriendData AsFriend(FRIEND_STATUS status)
		{
			return new FriendData(Player.user_id, (byte)status, 0, 0, Summary(), AccentCostume());
		}

		/// <summary>What other players see of this one.</summary>
		public PlayerSummaryData Summary()
		{
			return new PlayerSummaryData
			{
				user_id = Player.user_id,
				user_name = Player.user_name,
				level = Player.level,
				address_id = Player.address_id,
				user_comment = Player.user_comment ?? string.Empty,
				search_id = Player.search_id,
				last_updated = LastLogin.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture),
			};
		}

		/// <summary>The costume the player shows others: its main deck's accent (else its first costume).</summary>
		public CostumeData AccentCostume()
		{
			JsonDeckData deck;
			Decks.TryGetValue(Group.deck_id, out deck);
			return Costumes.Find(c => deck != null && c.costume_id == deck.a) ?? Costumes.FirstOrDefault() ?? new CostumeData();
		}
	}
}
