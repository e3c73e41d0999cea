// Stand-in of the game's server: builds the client's own reply classes (RecvParam<Name>R) by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LordaNia;
using SydeRel;

namespace GameServer
{
	/// <summary>
	/// Maps a request (CJsonSendParam&lt;Name&gt;) to its reply (RecvParam&lt;Name&gt;R) and notifies by the protocol's
	/// naming: RPC.SET_USER_NAME -> "SetUserName"; fields are filled from the request, the record, or left blank.
	/// </summary>
	public static partial class Replies
	{
		private const BindingFlags NESTED = BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// The notifies each request's caller waits for (registered beside its send_* call in the client).
		/// </summary>
		private static readonly Dictionary<string, string[]> mNotifies = new Dictionary<string, string[]>
		{
			{ "USER_CREATE", new[] { "NOTIFY_USER_DATA_R" } },
			{ "LOGIN", new[] { "NOTIFY_USER_DATA_R" } },
			{ "DEBUG_LOGIN", new[] { "NOTIFY_USER_DATA_R" } },
			{ "LOGIN_CHECK", new[] { "NOTIFY_USER_DATA_R" } },
			{ "SET_BILLING_BIRTH_YEAR_MONTH", new[] { "NOTIFY_USER_DATA_R" } },
			{ "GET_VERSION", new[] { "NOTIFY_FUNCTION_FLAG_R" } },
			{ "GET_LINK_LIST", new[] { "NOTIFY_LINK_LIST_R" } },
			{ "GET_PLAYER_DATA", new[] { "NOTIFY_PLAYER_DATA_R", "NOTIFY_GROUP_DATA_R", "NOTIFY_FRIEND_COUNT_R", "NOTIFY_NOTICE_DATA_R", "NOTIFY_FUNCTION_FLAG_R", "NOTIFY_COSTUME_LIST_R" } },
			{ "SET_USER_NAME", new[] { "NOTIFY_PLAYER_DATA_R" } },
			{ "SET_USER_COMMENT", new[] { "NOTIFY_PLAYER_DATA_R" } },
			{ "SET_USER_ADDRESS", new[] { "NOTIFY_PLAYER_DATA_R" } },
			{ "SET_CENTER_CHAR", new[] { "NOTIFY_GROUP_DATA_R" } },
			{ "SET_GROUP_NAME", new[] { "NOTIFY_GROUP_DATA_R" } },
			{ "LOAD_HOME", new[] { "NOTIFY_NOTICE_DATA_R", "NOTIFY_LOGIN_BONUS_LIST_R", "NOTIFY_FEED_LIST_R", "NOTIFY_CHAR_COMMENT_LIST_R", "NOTIFY_EVENT_LIST_R", "NOTIFY_RANKING_RESULT_LIST_R" } },
			{ "GET_NOTICE_DATA", new[] { "NOTIFY_NOTICE_DATA_R", "NOTIFY_LOGIN_BONUS_LIST_R", "NOTIFY_FEED_LIST_R", "NOTIFY_CHAR_COMMENT_LIST_R", "NOTIFY_EVENT_LIST_R", "NOTIFY_RANKING_RESULT_LIST_R" } },
			{ "GET_PRESENT_LIST", new[] { "NOTIFY_PRESENT_LIST_R" } },
			{ "CHECK_PRESENT", new[] { "NOTIFY_PRESENT_LIST_R" } },
			{ "GET_PRESENT", new[] { "NOTIFY_NOT_GET_PRESENT_LIST_R" } },
			{ "GET_PRESENT_ALL", new[] { "NOTIFY_NOT_GET_PRESENT_LIST_R" } },
			{ "DELETE_PRESENT", new[] { "NOTIFY_NOT_GET_PRESENT_LIST_R" } },
			{ "DELETE_PRESENT_ALL", new[] { "NOTIFY_NOT_GET_PRESENT_LIST_R" } },
			{ "ACTION_TUTORIAL_MODIFY", new[] { "NOTIFY_TUTORIAL_REWARD_R" } },
			{ "GET_CHAR_LIST", new[] { "NOTIFY_CHAR_LIST_R" } },
			{ "GET_COSTUME_DECK_LIST", new[] { "NOTIFY_CHAR_LIST_R", "NOTIFY_COSTUME_LIST_R", "NOTIFY_DECK_LIST_R", "NOTIFY_GROUP_DATA_R", "NOTIFY_PICTURE_DECK_LIST_R", "NOTIFY_PICTURE_LIST_R" } },
			{ "GET_COSTUME_LIST", new[] { "NOTIFY_COSTUME_LIST_R" } },
			{ "ACTION_COSTUME_EVOLUTION", new[] { "NOTIFY_COSTUME_LIST_R", "NOTIFY_MISSION_CLEAR_LIST_R" } },
			{ "ACTION_COSTUME_FAVORITE", new[] { "NOTIFY_MISSION_CLEAR_LIST_R" } },
			{ "ACTION_SELL_COSTUME", new[] { "NOTIFY_COSTUME_LIST_R", "NOTIFY_MISSION_CLEAR_LIST_R" } },
			{ "ACTION_PICTURE_EVOLUTION", new[] { "NOTIFY_MISSION_CLEAR_LIST_R", "NOTIFY_PICTURE_DECK_LIST_R", "NOTIFY_PICTURE_LIST_R" } },
			{ "ACTION_PICTURE_FAVORITE", new[] { "NOTIFY_MISSION_CLEAR_LIST_R" } },
			{ "ACTION_SELL_PICTURE", new[] { "NOTIFY_MISSION_CLEAR_LIST_R", "NOTIFY_PICTURE_DECK_LIST_R" } },
			{ "GET_PICTURE_LIST", new[] { "NOTIFY_PICTURE_DECK_LIST_R", "NOTIFY_PICTURE_LIST_R" } },
			{ "GET_SCHEDULE_LIST", new[] { "NOTIFY_SCHEDULE_LIST_R", "NOTIFY_WORK_LIST_R", "NOTIFY_STORY_LIST_R", "NOTIFY_LARGE_LIVE_R" } },
			{ "ACTION_SET_SCHEDULES", new[] { "NOTIFY_SCHEDULE_LIST_R", "NOTIFY_WORK_LIST_R", "NOTIFY_STORY_LIST_R", "NOTIFY_LARGE_LIVE_R" } },
			{ "ACTION_END_WORK", new[] { "NOTIFY_LESSON_PARAM_REWARD_R", "NOTIFY_MISSION_CLEAR_LIST_R", "NOTIFY_PLAYER_PARAM_REWARD_R", "NOTIFY_STORY_LIST_R", "NOTIFY_WORK_FIRST_REWARD_R", "NOTIFY_WORK_REWARD_R" } },
			{ "ACTION_END_LIVE", new[] { "NOTIFY_MISSION_CLEAR_LIST_R", "NOTIFY_PLAYER_PARAM_REWARD_R", "NOTIFY_STORY_LIST_R", "NOTIFY_WORK_FIRST_REWARD_R", "NOTIFY_WORK_OPEN_LIST_R", "NOTIFY_WORK_REWARD_R" } },
			{ "ACTION_END_EVENT_LIVE", new[] { "NOTIFY_EVENT_WORK_REWARD_R", "NOTIFY_MISSION_CLEAR_LIST_R", "NOTIFY_PLAYER_PARAM_REWARD_R", "NOTIFY_WORK_FIRST_REWARD_R", "NOTIFY_WORK_REWARD_R" } },
			{ "GET_LIVE_LIST", new[] { "NOTIFY_CHAR_LIST_R", "NOTIFY_DECK_LIST_R", "NOTIFY_FRIEND_LIST_R", "NOTIFY_ITEM_LIST_R", "NOTIFY_LIVE_ITEM_LIST_R", "NOTIFY_MUSIC_LIST_R" } },
			{ "GET_ARCADE_LIVE_LIST", new[] { "NOTIFY_ITEM_LIST_R", "NOTIFY_LIVE_ITEM_LIST_R", "NOTIFY_MUSIC_LIST_R", "NOTIFY_STAGE_LIST_R" } },
			{ "ACTION_END_ARCADE_LIVE", new[] { "NOTIFY_ARCADE_PLAYER_PARAM_REWARD_R", "NOTIFY_ARCADE_REWARD_R" } },
			{ "GET_ITEM_LIST", new[] { "NOTIFY_ITEM_LIST_R" } },
			{ "CHECK_ITEM", new[] { "NOTIFY_ITEM_LIST_R" } },
			{ "ACTION_USE_ITEM", new[] { "NOTIFY_AFTER_ENERGY_R", "NOTIFY_ITEM_LIST_R" } },
			{ "ACTION_USE_ITEM_EXTRA", new[] { "NOTIFY_AFTER_ARCADE_ENERGY_R", "NOTIFY_AFTER_ENERGY_R", "NOTIFY_ITEM_LIST_R" } },
			{ "ACTION_SELL_ITEM", new[] { "NOTIFY_AFTER_ARCADE_ENERGY_R", "NOTIFY_AFTER_ENERGY_R", "NOTIFY_AFTER_MONEY_R", "NOTIFY_ITEM_LIST_R" } },
			{ "GET_FRIEND_LIST", new[] { "NOTIFY_FRIEND_ACCEPT_LIST_R", "NOTIFY_FRIEND_LIST_R", "NOTIFY_FRIEND_REQUEST_LIST_R" } },
			{ "FRIEND_CONFIRM", new[] { "NOTIFY_OTHER_FRIEND_DATA_R" } },
			{ "FRIEND_JOIN_ACCEPT", new[] { "NOTIFY_FRIEND_STATUS_UPDATE_R" } },
			{ "FRIEND_JOIN_REQUEST", new[] { "NOTIFY_FRIEND_STATUS_UPDATE_R" } },
			{ "GET_OTHER_PLAYER_DATA", new[] { "NOTIFY_OTHER_FRIEND_DATA_R" } },
			{ "GET_GACHA_INFO", new[] { "NOTIFY_GACHA_INFO_R" } },
			{ "GET_GACHA_ORDER", new[] { "NOTIFY_GACHA_INFO_R", "NOTIFY_GACHA_ORDER_LIST_R" } },
			{ "GACHA_RUN", new[] { "NOTIFY_GACHA_REWARD_LIST_R" } },
			{ "GET_MISSION_LIST", new[] { "NOTIFY_EVENT_MISSION_LIST_R", "NOTIFY_MISSION_LIST_R" } },
			{ "GET_EVENT_LIST", new[] { "NOTIFY_WORK_TYPE_EVENT_LIST_R" } },
			{ "GET_EVENT_DETAIL", new[] { "NOTIFY_EVENT_WORK_LIST_R" } },
			{ "GET_RANKING_ALL", new[] { "NOTIFY_RANKING_LIST_R" } },
			{ "GET_RANKING_ME", new[] { "NOTIFY_RANKING_LIST_R" } },
			{ "GET_RANKING_DETAIL", new[] { "NOTIFY_RANKING_DATA_R" } },
			{ "GET_RANKING_EVENT_LIST", new[] { "NOTIFY_WORK_TYPE_RANKING_LIST_R" } },
			{ "GET_RANKING_POINT_LIST", new[] { "NOTIFY_RANKING_POINT_LIST_R" } },
			{ "GET_SHOP_LIST", new[] { "NOTIFY_USER_SHOP_LIST_R" } },
			{ "GET_TICKET_SHOP_LIST", new[] { "NOTIFY_PLAYER_TICKET_DATA_R", "NOTIFY_USER_TICKET_SHOP_LIST_R" } },
			{ "ACTION_BUY_TICKET_SHOP", new[] { "NOTIFY_PLAYER_TICKET_DATA_R", "NOTIFY_USER_TICKET_SHOP_LIST_R" } },
			{ "GET_STORY_LOG_ALL", new[] { "NOTIFY_EVENT_STORY_LOG_R", "NOTIFY_MAIN_STORY_LOG_R", "NOTIFY_SP_STORY_LOG_R" } },
		};

		/// <summary>The notify rpcs (names) sent before the reply to this request.</summary>
		public static IEnumerable<string> NotifiesOf(string requestName)
		{
			string[] notifies;
			return mNotifies.TryGetValue(requestName, out notifies) ? notifies : new string[0];
		}

		/// <summary>RPC.SET_USER_NAME_R -> "SetUserNameR".</summary>
		public static string Pascal(string rpcName)
		{
			return string.Concat(rpcName.Split('_').Where(w => w.Length > 0).Select(w => w.Substring(0, 1) + w.Substring(1).ToLowerInvariant()));
		}

		/// <summary>
		/// Reads the request's param JSON into the client's CJsonSendParam&lt;Name&gt; (null if it has none).
		/// </summary>
		public static object ParseRequest(string rpcName, string json)
		{
			Type type = typeof(GameClientProtocol).GetNestedType("CJsonSendParam" + Pascal(rpcName), NESTED);
			if (type == null)
			{
				return null;
			}
			if (string.IsNullOrEmpty(json))
			{
				return Activator.CreateInstance(type, true);
			}
			return Json("parseJSONData", type, json);
		}

		/// <summary>
		/// Makes the reply class of this rpc (RecvParam&lt;Name&gt;) with every field filled.
		/// </summary>
		public static object Build(string rpcName, object request, UserRecord user)
		{
			Type type = typeof(GameClientProtocol).GetNestedType("RecvParam" + Pascal(rpcName), NESTED);
			if (type == null)
			{
				return null;
			}
			object reply = Activator.CreateInstance(type, true);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				field.SetValue(reply, FieldValue(field, request, user));
			}
			return reply;
		}

		/// <summary>A reply of the given class holding only a result.</summary>
		public static object Result(RESULT_CODE result, string pascalName)
		{
			object reply = Activator.CreateInstance(typeof(GameClientProtocol).GetNestedType("RecvParam" + pascalName, NESTED), true);
			SetResult(reply, result);
			return reply;
		}

		public static void SetResult(object reply, RESULT_CODE result)
		{
			FieldInfo field = reply.GetType().GetField("result");
			if (field != null && field.FieldType == typeof(int))
			{
				field.SetValue(reply, (int)result);
			}
		}

		/// <summary>One frame: "&lt;rpc id&gt;;&lt;Base64 JSON&gt;#".</summary>
		public static string Frame(RPC rpc, object reply)
		{
			string json = (string)Json("toJSONData", reply.GetType(), reply);
			return (int)rpc + ";" + Base64Encoder.Encode(json) + "#";
		}

		/// <summary>A public field of an object (null if none).</summary>
		public static object Field(object obj, string name)
		{
			if (obj == null)
			{
				return null;
			}
			FieldInfo field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return field == null ? null : field.GetValue(obj);
		}

		/// <summary>Sets a public field of an object (if it has one).</summary>
		public static void Set(object obj, string name, object value)
		{
			FieldInfo field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
			if (field != null && (value == null || field.FieldType.IsInstanceOfType(value)))
			{
				field.SetValue(obj, value);
			}
		}

		/// <summary>A number field of the request (0 if it has none).</summary>
		public static uint UInt(object obj, string name)
		{
			object value = Field(obj, name);
			return value == null ? 0u : Convert.ToUInt32(value);
		}

		/// <summary>A number field of the request (0 if it has none).</summary>
		public static int Int(object obj, string name)
		{
			object value = Field(obj, name);
			return value == null ? 0 : Convert.ToInt32(value);
		}

		private static object FieldValue(FieldInfo field, object request, UserRecord user)
		{
			Type type = field.FieldType;
			if (field.Name == "result")
			{
				return Convert.ChangeType((int)RESULT_CODE.SUCCESS, type);
			}
			if (user != null)
			{
				object shop = ShopValue(field, user);
				if (shop != null)
				{
					return shop;
				}
				object home = HomeValue(field, user);
				if (home != null)
				{
					return home;
				}
				object arcade = ArcadeValue(field, user);
				if (arcade != null)
				{
					return arcade;
				}
				object invite = InviteValue(field, user);
				if (invite != null)
				{
					return invite;
				}
				if (type == typeof(JsonUserData))
				{
					return Serializer.push_user_data(user.User);
				}
				if (type == typeof(JsonPlayerData))
				{
					return Serializer.push_player_data(user.Player);
				}
				if (type == typeof(JsonGroupData))
				{
					return Serializer.push_group_data(user.Group);
				}
				if (type == typeof(JsonDeckData[]))
				{
					return user.Decks.Values.ToArray();
				}
				if (type == typeof(JsonCharacterData[]))
				{
					return user.Chars.Select(Serializer.push_character_data).ToArray();
				}
				if (type == typeof(JsonCostumeData[]))
				{
					return user.Costumes.Select(Serializer.push_costume_data).ToArray();
				}
				if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyWorkListR))
				{
					return user.Works.Select(Serializer.push_work_data).ToArray();
				}
				if (type == typeof(JsonCostumeRecordData[]))
				{
					return user.SendCostumeRecords();
				}
				if (type == typeof(JsonPictureData[]))
				{
					return user.Pictures.Select(Serializer.push_picture_data).ToArray();
				}
				if (type == typeof(JsonMusicData[]))
				{
					return user.Musics.Select(Serializer.push_music_data).ToArray();
				}
				if (type == typeof(JsonFriendData[]) && request != null && request.GetType().Name == "CJsonSendParamGetLiveList")
				{
					return user.Supports.Select(Serializer.push_friend_data).ToArray();
				}
				if (type == typeof(JsonFriendData[]))
				{
					return user.Friends.Select(Serializer.push_friend_data).ToArray();
				}
				if (type == typeof(JsonPictureDeckData[]) && !user.Values.ContainsKey(field.Name))
				{
					// One picture deck of five empty slots (the client's SelectedPictureDeckList) beside each deck, until the player sets them (ACTION_SET_PICTURE_DECK).
					return user.Decks.Keys.Select(d => new JsonPictureDeckData { a = (byte)d, b = new uint[5] }).ToArray();
				}
				if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyFeedListR))
				{
					return FeedLines();
				}
				if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyStoryListR))
				{
					return DayStories(user);
				}
				if (type == typeof(JsonSpStoryData[]))
				{
					return SpecialStoryLog(user);
				}
				if (type == typeof(JsonStoryData[]) && field.Name == "main_story_log_list")
				{
					// The stories the player has read through (ACTION_END_STORY), shown as seen.
					return user.Stories.Select(id => new JsonStoryData { a = id, b = 1 }).ToArray();
				}
				if (type == typeof(JsonScheduleData[]) && user.Schedules != null)
				{
					return user.Schedules.Select(s => new JsonScheduleData { a = s.a, b = s.b, c = user.SlotResults.GetValueOrDefault(s.a) }).ToArray();
				}
				if (type == typeof(JsonGachaOrder[]) || type == typeof(JsonGachaInfo[]) || type == typeof(JsonGachaReward[]))
				{
					return GachaList(type, user);
				}
				if (type == typeof(JsonLoginBonusData[]))
				{
					return user.LoginBonuses.Select(Serializer.push_login_bonus_data).ToArray();
				}
				if (type == typeof(JsonEventInfo[]))
				{
					return user.Events.Select(Serializer.push_event_info).ToArray();
				}
				if (type == typeof(JsonRankingInfo[]))
				{
					// The ranking events, each with the user's own place in its ranking (0: not ranked).
					return user.Events.Where(e => e.is_ranking == 1)
						.Select(e => Serializer.push_ranking_info(new RankingInfo(e, Of(user.Rankings, e.event_id).Where(r => r.user_id == user.Player.user_id).Select(r => r.rank).FirstOrDefault())))
						.ToArray();
				}
				if (type == typeof(JsonWorkData[]) && field.DeclaringType.Name == "RecvParamNotifyEventWorkListR")
				{
					return Of(user.EventWorks, UInt(request, "event_id")).Select(Serializer.push_work_data).ToArray();
				}
				if (type == typeof(JsonRankingData[]))
				{
					return Of(user.Rankings, UInt(request, "event_id")).Select(Serializer.push_ranking_data).ToArray();
				}
			}
			object carried = Field(request, field.Name);
			if (carried != null && type.IsInstanceOfType(carried))
			{
				return carried;
			}
			object kept;
			if (user != null && user.Values.TryGetValue(field.Name, out kept) && type.IsInstanceOfType(kept))
			{
				return kept;
			}
			if (field.Name == "server_utc" && type == typeof(string))
			{
				return Server.Clock();
			}
			if (user != null && type == typeof(string) && field.Name == "user_name")
			{
				return user.Player.user_name;
			}
			return Blank(type, 0);
		}

		/// <summary>What the record holds for one event (nothing when it holds none).</summary>
		private static IEnumerable<T> Of<T>(Dictionary<uint, List<T>> byEvent, uint eventId)
		{
			List<T> list;
			return byEvent.TryGetValue(eventId, out list) ? list : new List<T>();
		}

		/// <summary>
		/// An empty value of a wire type: "" for text, an empty array for lists, a record made from the client's blank
		/// data class through its Serializer (so 64-bit numbers read as "0"), 0 for numbers.
		/// </summary>
		public static object Blank(Type type, int depth)
		{
			if (type == typeof(string))
			{
				return string.Empty;
			}
			if (type.IsArray)
			{
				return Array.CreateInstance(type.GetElementType(), 0);
			}
			if (type.IsValueType)
			{
				return Activator.CreateInstance(type);
			}
			if (depth > 8)
			{
				return null;
			}
			MethodInfo push = typeof(Serializer).GetMethods(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => m.ReturnType == type && m.GetParameters().Length == 1 && m.Name.StartsWith("push_"));
			if (push != null)
			{
				try
				{
					object data = Activator.CreateInstance(push.GetParameters()[0].ParameterType, true);
					FillBlanks(data, depth + 1);
					return push.Invoke(null, new object[] { data });
				}
				catch (Exception)
				{
				}
			}
			object record = Activator.CreateInstance(type, true);
			FillBlanks(record, depth + 1);
			return record;
		}

		private static void FillBlanks(object obj, int depth)
		{
			foreach (FieldInfo field in obj.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.IsInitOnly || field.GetValue(obj) != null)
				{
					continue;
				}
				object value = Blank(field.FieldType, depth);
				if (value != null)
				{
					field.SetValue(obj, value);
				}
			}
		}

		/// <summary>The client's CJSONDataManager.toJSONData&lt;T&gt; / parseJSONData&lt;T&gt; for a runtime type.</summary>
		private static object Json(string method, Type type, object arg)
		{
			MethodInfo generic = typeof(CJSONDataManager).GetMethods(BindingFlags.Public | BindingFlags.Static)
				.First(m => m.Name == method && m.IsGenericMethodDefinition && m.GetParameters().Length == 1);
			try
			{
				return generic.MakeGenericMethod(type).Invoke(null, new object[] { arg });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}
	}

	/// <summary>
	/// What the server keeps of one user: the data classes the client reads back, decks, schedules, and the last
	/// value of every field the client has sent.
	/// </summary>
	public sealed partial class UserRecord
	{
		public string Uuid;
		public readonly UserData User = new UserData();
		public readonly PlayerData Player = new PlayerData();
		public readonly GroupData Group = new GroupData();
		public readonly SortedDictionary<uint, JsonDeckData> Decks = new SortedDictionary<uint, JsonDeckData>();
		/// <summary>The characters and costumes the user has (none at creation; what the player was given).</summary>
		public readonly List<CharacterData> Chars = new List<CharacterData>();
		public readonly List<CostumeData> Costumes = new List<CostumeData>();
		/// <summary>The works open to the user in the schedule (none at creation).</summary>
		public readonly List<WorkData> Works = new List<WorkData>();
		/// <summary>The pictures the user has (none at creation).</summary>
		public readonly List<PictureData> Pictures = new List<PictureData>();
		/// <summary>The last uniq id a costume or picture took: both kinds take one sequence, as the client tells them apart by the id alone.</summary>
		public uint LastUniqId;
		/// <summary>The songs the user can play, one per character and song (every song of the music master at creation).</summary>
		public readonly List<MusicData> Musics = new List<MusicData>();
		/// <summary>The user's friends, each with the summary and accent costume it lends as a live's support (none at creation).</summary>
		public readonly List<FriendData> Friends = new List<FriendData>();
		public JsonSetScheduleData[] Schedules;
		/// <summary>The login bonuses the user has not taken yet (none at creation; GET_LOGIN_BONUS takes one).</summary>
		public readonly List<LoginBonusData> LoginBonuses = new List<LoginBonusData>();
		/// <summary>The events running for the user (none at creation), and by event id each one's works and ranking.</summary>
		public readonly List<LordaNia.EventInfo> Events = new List<LordaNia.EventInfo>();
		public readonly Dictionary<uint, List<WorkData>> EventWorks = new Dictionary<uint, List<WorkData>>();
		public readonly Dictionary<uint, List<RankingData>> Rankings = new Dictionary<uint, List<RankingData>>();
		/// <summary>The rank each schedule slot's work ended with (ACTION_END_WORK), by slot.</summary>
		public readonly Dictionary<byte, int> SlotResults = new Dictionary<byte, int>();
		public readonly List<uint> Stories = new List<uint>();
		public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		/// <summary>Keeps every field the request carried, by name.</summary>
		public void Keep(object request)
		{
			if (request == null)
			{
				return;
			}
			foreach (FieldInfo field in request.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				object value = field.GetValue(request);
				if (value != null)
				{
					Values[field.Name] = value;
				}
			}
		}

		public JsonDeckData Deck(uint deckId)
		{
			JsonDeckData deck;
			if (!Decks.TryGetValue(deckId, out deck))
			{
				deck = new JsonDeckData { d = deckId, c = new JsonDeckCharData[0] };
				Decks[deckId] = deck;
			}
			return deck;
		}

		private JsonDeckCharData DeckChar(uint deckId, uint charId)
		{
			JsonDeckData deck = Deck(deckId);
			JsonDeckCharData member = deck.c.FirstOrDefault(m => m.c == charId);
			if (member == null)
			{
				member = new JsonDeckCharData { c = charId, u = new uint[0] };
				deck.c = deck.c.Concat(new[] { member }).ToArray();
			}
			return member;
		}

		public void SetDeckUnits(JsonDeckUnitData[] units)
		{
			if (units == null)
			{
				return;
			}
			foreach (JsonDeckUnitData unit in units)
			{
				DeckChar(unit.d, unit.c).p = unit.p;
			}
			// Each deck sent comes whole: a member it no longer holds has been changed for another.
			foreach (JsonDeckData deck in units.Select(u => Deck(u.d)).Distinct())
			{
				deck.c = deck.c.Where(m => units.Any(u => u.d == deck.d && u.c == m.c)).ToArray();
			}
		}

		public void SetDeckCostumes(JsonDeckCostumeData[] costumes, JsonDeckAccentData[] accents)
		{
			if (costumes != null)
			{
				foreach (JsonDeckCostumeData costume in costumes)
				{
					DeckChar(costume.d, costume.c).u = costume.u ?? new uint[0];
				}
			}
			if (accents != null)
			{
				foreach (JsonDeckAccentData accent in accents)
				{
					Deck(accent.d).a = accent.a;
				}
			}
		}
	}
}
