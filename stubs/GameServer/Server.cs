// Stand-in of the game's server, on 127.0.0.1 only: answers each rpc with the client's own reply class (no game logic).
//
// What the client's code says of the wire (LordaNia/GameClientProtocol*.cs, CWWWNetworkGameEngine.cs):
// - Every rpc is one HTTP POST to the entry point (GameClientProtocol.getEntryPoint() = GlobalSettings.DebugEntryPoint).
//   The body is the WWWForm's url-encoded fields act, rpc, seq, ct, req, ver, rver, param, packed by the engine's
//   private Packer (GZipCompressor then RijndaelCryptor); param is Base64 of the JSON of CJsonSendParam<Name>.
// - The answer body is packed the same way; unpacked it is one or more frames "<rpc id>;<Base64 JSON>#", each read
//   by GameClientProtocol.dispatch into RecvParam<Name>R. Reply ids are the request id + 1 (RPC.X -> RPC.X_R);
//   NOTIFY_*_R frames carry the data the client keeps (user data, player data, group, decks, lists ...).
// - The session id is the "connect.sid=..." piece of the Set-Cookie header (onCookieProcess); the client sends it
//   back as its Cookie header.
// - Besides rpcs the title GETs <entry point>/?gver=<version> (TitleUIRoot.JsonApplyData: entry points) and
//   /?tips=1 (a list of tip ids); the first loading GETs resource lists from the resource entry point
//   (<platform>/AssetBundle/AssetBundleVersionList.csv, SoundData/SoundVersionList.csv).
// Title sequence: GET ?gver -> GET ?tips -> GET_VERSION -> (tap) -> FirstLoading downloads -> SESSION_CREATE ->
//   new user: CHECK_USER_NAME -> USER_CREATE (+ DEVICE_INFO) -> PING -> Tutorial (ACTION_TUTORIAL_MODIFY ...) or Home;
//   known user: LOGIN -> GET_PLAYER_DATA -> PING -> Tutorial or Home (LOAD_HOME ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LordaNia;
using SydeRel;

namespace GameServer
{
	/// <summary>
	/// The server stand-in: an HTTP listener on 127.0.0.1 that answers the client's protocol.
	/// </summary>
	public partial class Server
	{
		private const string SESSION_KEY = "connect.sid";

		/// <summary>
		/// The time a device waits for an answer over the network (a game server is not on the device): the client's
		/// flows count on answers not coming back within the same few frames (e.g. the title's login runs while the
		/// screen's fade-in ends).
		/// </summary>
		private static readonly TimeSpan LATENCY = TimeSpan.FromMilliseconds(100);

		private HttpListener mListener;
		private Thread mThread;
		private int mPort;
		private readonly object mLock = new object();
		private readonly Dictionary<string, Session> mSessions = new Dictionary<string, Session>();
		private readonly Dictionary<string, UserRecord> mUsers = new Dictionary<string, UserRecord>();
		private uint mNextUserId = 1;
		private int mNextSessionId = 1;

		/// <summary>The user records (what each player has), by user id.</summary>
		public UserRecord User(uint userId)
		{
			lock (mLock)
			{
				foreach (UserRecord user in mUsers.Values)
				{
					if (user.Player.user_id == userId)
					{
						return user;
					}
				}
				return null;
			}
		}

		/// <summary>The entry point the client is to use.</summary>
		public string Url { get { return "http://127.0.0.1:" + mPort; } }

		/// <summary>
		/// Starts listening on 127.0.0.1:port (0 = a free port) and returns the bound port.
		/// </summary>
		public int Start(int port)
		{
			if (port == 0)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			mPort = port;
			mListener = new HttpListener();
			mListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			mListener.Start();
			mThread = new Thread(Listen);
			mThread.IsBackground = true;
			mThread.Name = "GameServer";
			mThread.Start();
			return port;
		}

		/// <summary>
		/// Stops listening.
		/// </summary>
		public void Stop()
		{
			if (mListener == null)
			{
				return;
			}
			HttpListener listener = mListener;
			mListener = null;
			try
			{
				listener.Stop();
				listener.Close();
			}
			catch (Exception)
			{
			}
		}

		private void Listen()
		{
			while (true)
			{
				HttpListener listener = mListener;
				if (listener == null || !listener.IsListening)
				{
					return;
				}
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					Handle(context);
				}
				catch (Exception e)
				{
					Console.Error.WriteLine("GameServer: " + e);
					try
					{
						context.Response.StatusCode = 500;
						context.Response.Close();
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private void Handle(HttpListenerContext context)
		{
			HttpListenerRequest request = context.Request;
			HttpListenerResponse response = context.Response;
			byte[] body;
			using (MemoryStream stream = new MemoryStream())
			{
				request.InputStream.CopyTo(stream);
				body = stream.ToArray();
			}
			string setCookie;
			string contentType;
			byte[] answer = Answer(request.HttpMethod, request.Url.PathAndQuery, request.Headers["Cookie"], body, out setCookie, out contentType);
			Thread.Sleep(LATENCY);
			if (setCookie != null)
			{
				response.Headers.Add("Set-Cookie", setCookie);
			}
			response.StatusCode = 200;
			response.ContentType = contentType;
			response.ContentLength64 = answer.Length;
			response.OutputStream.Write(answer, 0, answer.Length);
			response.Close();
		}

		/// <summary>
		/// Answers one HTTP request (what the listener does for each; callable directly by a test).
		/// </summary>
		public byte[] Answer(string method, string pathAndQuery, string cookie, byte[] body, out string setCookie, out string contentType)
		{
			lock (mLock)
			{
				setCookie = null;
				if (method != "POST" || body == null || body.Length == 0)
				{
					contentType = "text/plain; charset=utf-8";
					return Encoding.UTF8.GetBytes(AnswerGet(pathAndQuery));
				}
				contentType = "application/octet-stream";
				Dictionary<string, string> form = ParseForm(Encoding.UTF8.GetString(Wire.Unpack(body)));
				Session session = FindSession(cookie);
				string frames = AnswerRpc(form, ref session);
				if (session != null && session.IsNew)
				{
					session.IsNew = false;
					setCookie = SESSION_KEY + "=" + session.Id + "; Path=/";
				}
				Console.Error.WriteLine("GameServer: rpc " + Get(form, "rpc") + " -> " + frames.Length + " chars");
				return Wire.Pack(Encoding.UTF8.GetBytes(frames));
			}
		}

		/// <summary>
		/// GETs the client makes on its entry points: the apply data, the tips list, resource lists and their files.
		/// </summary>
		private string AnswerGet(string pathAndQuery)
		{
			if (pathAndQuery.Contains("gver="))
			{
				UI.Startup.TitleUIRoot.JsonApplyData data = new UI.Startup.TitleUIRoot.JsonApplyData();
				data.entry_point = Url;
				data.resources_entry_point = Url;
				data.cdn_entry_point = Url;
				data.is_apply = 0;
				return CJSONDataManager.toJSONData<UI.Startup.TitleUIRoot.JsonApplyData>(data);
			}
			if (pathAndQuery.Contains("tips="))
			{
				return TipIds();
			}
			if (pathAndQuery.EndsWith("/AssetBundle/AssetBundleVersionList.csv"))
			{
				// The CDN's bundle list (path,version,group): it holds one bundle, the first loading's list of
				// bundles for that platform (no other bundle is held).
				string platform = pathAndQuery.TrimStart('/').Split('/')[0];
				return "AssetBundleList_" + platform + ",1," + UI.Startup.FirstLoadingUIRoot.FIRST_LOADING_DATA_GROUP_STRING + "\n";
			}
			if (pathAndQuery.EndsWith("/SoundData/SoundVersionList.csv"))
			{
				// The CDN's sound list (file,version,group): each song of the shipped music master has its cue sheet
				// (the song's data name in capitals, .acb and .awb) in the download group of its data name, and in the
				// first loading's group (the tutorial's first live plays the shipped song right after the first
				// loading, with no download of its own). The files themselves are blank (any other path answers empty).
				StringBuilder list = new StringBuilder();
				HashSet<string> listed = new HashSet<string>();
				foreach (string row in UnityEngine.Resources.Load<UnityEngine.TextAsset>("Master/music").text.Split('\n'))
				{
					string[] values = row.Split(',');
					if (values.Length > 5 && listed.Add(values[5]))
					{
						foreach (string group in new[] { values[5], UI.Startup.FirstLoadingUIRoot.FIRST_LOADING_DATA_GROUP_STRING })
						{
							list.Append(values[5].ToUpper() + ".acb,1," + group + "\n" + values[5].ToUpper() + ".awb,1," + group + "\n");
						}
					}
				}
				return list.ToString();
			}
			return string.Empty;
		}

		private static Dictionary<string, string> ParseForm(string text)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (string pair in text.Split('&'))
			{
				if (pair.Length == 0)
				{
					continue;
				}
				int eq = pair.IndexOf('=');
				string key = eq < 0 ? pair : pair.Substring(0, eq);
				string value = eq < 0 ? string.Empty : pair.Substring(eq + 1);
				form[WebUtility.UrlDecode(key)] = WebUtility.UrlDecode(value);
			}
			return form;
		}

		private static string Get(Dictionary<string, string> form, string key)
		{
			string value;
			return form.TryGetValue(key, out value) ? value : string.Empty;
		}

		private Session FindSession(string cookie)
		{
			if (string.IsNullOrEmpty(cookie))
			{
				return null;
			}
			foreach (string piece in cookie.Split(';'))
			{
				string trimmed = piece.Trim();
				if (trimmed.StartsWith(SESSION_KEY + "=", StringComparison.OrdinalIgnoreCase))
				{
					Session session;
					if (mSessions.TryGetValue(trimmed.Substring(SESSION_KEY.Length + 1), out session))
					{
						return session;
					}
				}
			}
			return null;
		}

		private Session NewSession()
		{
			Session session = new Session();
			session.Id = "s" + (mNextSessionId++) + "." + Guid.NewGuid().ToString("N");
			session.IsNew = true;
			mSessions[session.Id] = session;
			return session;
		}

		private string AnswerRpc(Dictionary<string, string> form, ref Session session)
		{
			int rpc;
			int.TryParse(Get(form, "rpc"), out rpc);
			string json = string.Empty;
			string param = Get(form, "param");
			if (param.Length > 0)
			{
				json = Base64Encoder.Decode(param);
			}
			string name = Enum.IsDefined(typeof(RPC), rpc) ? ((RPC)rpc).ToString() : null;
			if (name == null || !Enum.IsDefined(typeof(RPC), name + "_R"))
			{
				return Replies.Frame(RPC.UNDEFINED_NOTIFY, Replies.Result(RESULT_CODE.ERROR_GENERIC, "UndefinedNotify"));
			}
			// A session begins with SESSION_CREATE (a client that skipped it gets one at its first rpc).
			if (session == null || name == "SESSION_CREATE")
			{
				session = NewSession();
			}
			object requestParam = Replies.ParseRequest(name, json);
			RESULT_CODE result = Apply(name, requestParam, session);
			UserRecord user = session.User;
			user?.NoteCostumeRecords();

			StringBuilder frames = new StringBuilder();
			// Notifies first: the reply's handler goes on with the data already set.
			if (result == RESULT_CODE.SUCCESS)
			{
				foreach (string notify in Replies.NotifiesOf(name))
				{
					RPC notifyRpc;
					if (Enum.TryParse<RPC>(notify, out notifyRpc))
					{
						object notifyParam = Replies.Build(notify, requestParam, user);
						if (notifyParam != null)
						{
							frames.Append(Replies.Frame(notifyRpc, notifyParam));
						}
					}
				}
			}
			object reply = Replies.Build(name + "_R", requestParam, user);
			if (reply == null)
			{
				return frames.Append(Replies.Frame(RPC.UNDEFINED_NOTIFY, Replies.Result(RESULT_CODE.ERROR_GENERIC, "UndefinedNotify"))).ToString();
			}
			Replies.SetResult(reply, result);
			if (name == "GET_VERSION")
			{
				// The latest version is the one the client carried ("ver": the version's digits), so it is up to date.
				string version = string.Join(".", Get(form, "ver").ToCharArray());
				Replies.Set(reply, "android_version", version);
				Replies.Set(reply, "ios_version", version);
			}
			frames.Append(Replies.Frame((RPC)Enum.Parse(typeof(RPC), name + "_R"), reply));
			return frames.ToString();
		}

		/// <summary>
		/// Keeps what the request sets in the record; answers the result code.
		/// </summary>
		private RESULT_CODE Apply(string name, object requestParam, Session session)
		{
			UserRecord user = session.User;
			switch (name)
			{
			case "USER_CREATE":
				{
					JsonAuthentication auth = Replies.Field(requestParam, "auth") as JsonAuthentication;
					if (auth == null || string.IsNullOrEmpty(auth.u))
					{
						return RESULT_CODE.ERROR_USER_CREATE;
					}
					RESULT_CODE invited = Invite(auth.i);
					if (invited != RESULT_CODE.SUCCESS)
					{
						return invited;
					}
					session.User = CreateUser(auth.u, auth.n, auth.a, auth.i);
					return RESULT_CODE.SUCCESS;
				}
			case "LOGIN":
			case "DEBUG_LOGIN":
			case "LOGIN_CHECK":
				{
					JsonLogin login = Replies.Field(requestParam, "login") as JsonLogin;
					if (login == null || string.IsNullOrEmpty(login.u))
					{
						return RESULT_CODE.ERROR_USER_NOT_FOUND;
					}
					UserRecord found;
					if (!mUsers.TryGetValue(login.u, out found))
					{
						if (name == "LOGIN_CHECK")
						{
							return RESULT_CODE.ERROR_OAUTH_NATIVE_USER_ID_CREATE;
						}
						// A device that kept its uuid over a server restart gets a fresh record.
						found = CreateUser(login.u, string.Empty, 0, string.Empty);
					}
					session.User = found;
					LogIn(name, found);
					return RESULT_CODE.SUCCESS;
				}
			}
			if (name == "DEPOSIT_BILLING_IOS" || name == "DEPOSIT_BILLING_ANDROID")
			{
				// No store stands behind this server: no payment is ever accepted.
				return RESULT_CODE.ERROR_GENERIC;
			}
			if (user == null)
			{
				return RESULT_CODE.SUCCESS;
			}
			user.Keep(requestParam);
			ApplySchedule(name, user, requestParam);
			HoldEvents(user);
			CountEnds(name, requestParam, user);
			if (name == "ACTION_END_LIVE" || name == "ACTION_END_EVENT_LIVE" || name == "ACTION_END_ARCADE_LIVE")
			{
				SpendLiveItems(user, requestParam);
			}
			user.Player.last_updated = Clock();
			switch (name)
			{
			case "GET_LIVE_LIST":
				user.Supports = SupportCandidates(user);
				break;
			case "ACTION_END_LIVE":
				return EndLive(user, requestParam);
			case "ACTION_CONTINUE_LIVE":
				return ContinueLive(user, requestParam);
			case "SET_USER_NAME":
				user.Player.user_name = Replies.Field(requestParam, "user_name") as string ?? user.Player.user_name;
				break;
			case "SET_USER_COMMENT":
				user.Player.user_comment = Replies.Field(requestParam, "user_comment") as string ?? user.Player.user_comment;
				break;
			case "SET_USER_ADDRESS":
				user.Player.address_id = Replies.UInt(requestParam, "address_id");
				break;
			case "SET_CENTER_CHAR":
				user.Group.center_char_id = Replies.UInt(requestParam, "char_id");
				break;
			case "SET_GROUP_NAME":
				user.Group.group_name = Replies.Field(requestParam, "name") as string ?? user.Group.group_name;
				break;
			case "SET_MAIN_DECK":
				user.Group.deck_id = Replies.UInt(requestParam, "deck_id");
				break;
			case "SET_COSTUME_DECK_ACCENT":
				user.Deck(Replies.UInt(requestParam, "deck_id")).a = Replies.UInt(requestParam, "accent_costume_id");
				break;
			case "SET_COSTUME_DECK_COSTUME":
				user.SetDeckCostumes(Replies.Field(requestParam, "deck_costume_list") as JsonDeckCostumeData[], Replies.Field(requestParam, "deck_accent_list") as JsonDeckAccentData[]);
				break;
			case "SET_COSTUME_DECK_UNIT":
				user.SetDeckUnits(Replies.Field(requestParam, "deck_unit_list") as JsonDeckUnitData[]);
				break;
			case "ACTION_SET_SCHEDULES":
				user.Schedules = Replies.Field(requestParam, "schedule_list") as JsonSetScheduleData[] ?? new JsonSetScheduleData[0];
				break;
			case "ACTION_END_EVENT_LIVE":
				return EndEventLive(user, requestParam);
			case "GET_RANKING_DETAIL":
				return RankingDetail(user, requestParam);
			case "GET_RANKING_POINT_LIST":
				return RankingPoints(user, requestParam);
			case "GET_SERIAL_CODE_REWARD":
				return TakeSerialCode(user, requestParam);
			case "ACTION_TUTORIAL_MODIFY":
				user.Player.tutorial_id |= ((TUTORIAL_FLAG)Replies.Int(requestParam, "tutorial_flag")).ToBit();
				break;
			case "GET_LOGIN_BONUS":
			case "GET_MISSION_LIST":
			case "CHECK_PRESENT":
			case "GET_PRESENT":
			case "GET_PRESENT_ALL":
			case "DELETE_PRESENT":
			case "DELETE_PRESENT_ALL":
			case "GET_FRIEND_LIST":
			case "GET_OTHER_PLAYER_DATA":
			case "FRIEND_JOIN_REQUEST":
			case "FRIEND_JOIN_ACCEPT":
			case "FRIEND_DELETE":
			case "FRIEND_CONFIRM":
				return ApplyHome(name, requestParam, user);
			case "ACTION_COSTUME_ENHANCEMENT":
				return EnhanceCostume(user, requestParam);
			case "ACTION_COSTUME_EVOLUTION":
				return EvolveCostume(user, requestParam);
			case "ACTION_PICTURE_EVOLUTION":
				return EvolvePicture(user, requestParam);
			case "GACHA_RUN":
				return RunGacha(user, requestParam);
			case "ACTION_BEGIN_ARCADE_LIVE":
				return BeginArcadeLive(user, requestParam);
			case "ACTION_END_ARCADE_LIVE":
				return EndArcadeLive(user, requestParam);
			case "ACTION_BUY_ARCADE_RECOVER":
				return BuyArcadeRecover(user);
			case "ACTION_USE_ITEM":
			case "ACTION_USE_ITEM_EXTRA":
				return UseItem(user, requestParam);
			case "CHECK_ITEM":
				user.CheckItem(Replies.UInt(requestParam, "item_uniq_id"));
				break;
			case "SET_BILLING_BIRTH_YEAR_MONTH":
				user.User.birth_year_month = Replies.Field(requestParam, "birth_year_month") as string ?? user.User.birth_year_month;
				break;
			case "ACTION_BUY_GAME_SHOP":
				return BuyGameShop(user, requestParam);
			case "ACTION_BUY_TICKET_SHOP":
				return BuyTicketShop(user, requestParam);
			case "ACTION_BUY_RECOVER":
				return BuyShopTop(user, UI.SubMenu.Shop.ShopTopUIPurchaseWindow.WindowType.Recovery);
			case "ACTION_BUY_ADDITION_COSTUME":
				return BuyShopTop(user, UI.SubMenu.Shop.ShopTopUIPurchaseWindow.WindowType.AdditionCostume);
			case "ACTION_BUY_ADDITION_ITEM":
				return BuyShopTop(user, UI.SubMenu.Shop.ShopTopUIPurchaseWindow.WindowType.AdditionItem);
			case "ACTION_BUY_ADDITION_PICTURE":
				return BuyShopTop(user, UI.SubMenu.Shop.ShopTopUIPurchaseWindow.WindowType.AdditionPicture);
			case "ACTION_END_STORY":
				if (!ReadSpecialStory(user, Replies.UInt(requestParam, "story_id")) && !user.Stories.Contains(Replies.UInt(requestParam, "story_id")))
				{
					user.Stories.Add(Replies.UInt(requestParam, "story_id"));
				}
				break;
			}
			return RESULT_CODE.SUCCESS;
		}

		private UserRecord CreateUser(string uuid, string userName, uint addressId, string inviteCode)
		{
			UserRecord user = new UserRecord();
			uint id = mNextUserId++;
			user.Uuid = uuid;
			user.User.native_user_id = id;
			user.User.invite_code = "I" + id.ToString("D8");
			user.Player.user_id = id;
			user.Player.user_name = userName ?? string.Empty;
			user.Player.address_id = addressId;
			user.Player.search_id = id.ToString("D8");
			user.Player.level = 1;
			// A plain starting amount of currency (the masters name none): crystals for a few draws and purchases, and money.
			user.Player.pay_money = 500;
			user.Player.free_money = 10000;
			// The arcade's energy, full.
			user.Player.arcade_energy = ARCADE_ENERGY_MAX;
			user.Player.arcade_recovery_time_ut = NowUnixTime();
			user.Group.group_name = string.Empty;
			// The player's deck slots (the costume screen pages through seven: CostumeUIRoot.DECK_MAX), each given its members by GiveIdols.
			for (uint deckId = 1; deckId <= 7; deckId++)
			{
				user.Deck(deckId);
			}
			// The group plays its first deck until the player picks another (SET_MAIN_DECK): deck ids start at 1.
			user.Group.deck_id = 1;
			GiveIdols(user);
			GiveGachaRoom(user);
			GiveFirstDay(user);
			GiveGroup(user);
			mUsers[uuid] = user;
			return user;
		}

		/// <summary>
		/// A new player's idols, which the client reads before any screen has set them (the tutorial's first live plays
		/// deck 1, whose members must wear a top, bottom and shoe; the centre select lists the characters): each
		/// character of the masters with its own first hair, top, bottom and shoe, the first three in every deck as left,
		/// centre and right (in the first's top, bottom and shoe, its top the deck's accent); with room for costumes and
		/// the lessons to work.
		/// </summary>
		private static void GiveIdols(UserRecord user)
		{
			if (CharTable.Items == null || CostumeTable.Items == null || PictureTable.Items == null || ItemTable.Items == null)
			{
				CharTable.Load();
				CostumeTable.Load();
				PictureTable.Load();
				ItemTable.Load();
			}
			JsonDeckData deck = user.Deck(1);
			List<JsonDeckCharData> members = new List<JsonDeckCharData>();
			foreach (CharMst chara in CharTable.Items)
			{
				user.Chars.Add(new CharacterData { char_id = (uint)chara.CharId });
				List<uint> worn = new List<uint>();
				foreach (COSTUME_TYPE type in new[] { COSTUME_TYPE.HAIR, COSTUME_TYPE.TOP, COSTUME_TYPE.BOTTOM, COSTUME_TYPE.SHOE })
				{
					CostumeMst costume = Array.Find(CostumeTable.Items, c => c.OwnershipCharId == chara.CharId && c.CostumeType == type);
					if (costume == null)
					{
						continue;
					}
					user.Costumes.Add(new CostumeData(++user.LastUniqId, (uint)costume.CostumeId, 1, 0, 0, 0, 0));
					worn.Add(user.LastUniqId);
				}
				if (members.Count < 3)
				{
					members.Add(new JsonDeckCharData { c = (uint)chara.CharId, p = members.Count + 1, u = worn.ToArray() });
				}
			}
			deck.c = members.ToArray();
			user.WearOnEveryDeck(deck);
			// Room for the costumes (the schedule's work refuses to start with the room full): one place for each
			// costume of the masters, and so for the pictures and the items. And the works that the schedule offers the player from the start: those the work master
			// opens to all (open id 0, no event; the client adds the rest itself).
			user.Player.costume_max = (uint)CostumeTable.Items.Length;
			user.Player.picture_max = (uint)PictureTable.Items.Length;
			user.Player.item_max = (uint)ItemTable.Items.Length;
			if (WorkTable.Items == null)
			{
				WorkTable.Load();
			}
			foreach (WorkMst work in Array.FindAll(WorkTable.Items, w => w.OpenId == 0 && w.EventId == 0 && w.WorkType != WORK_TYPE.REST))
			{
				user.Works.Add(new WorkData((uint)work.WorkId, 0, 0, 1, 0));
			}
			GiveSongs(user);
		}

		/// <summary>One client session (the Cookie).</summary>
		private sealed class Session
		{
			public string Id;
			public bool IsNew;
			public UserRecord User;
		}
	}

	/// <summary>
	/// The client's own packer (CWWWNetworkGameEngine's private Packer), called by reflection.
	/// </summary>
	public static class Wire
	{
		private static readonly Type mPacker = typeof(CWWWNetworkGameEngine).GetNestedType("Packer", BindingFlags.NonPublic | BindingFlags.Public);

		public static byte[] Pack(byte[] buff)
		{
			return (byte[])Call("Pack", buff);
		}

		public static byte[] Unpack(byte[] buff)
		{
			return (byte[])Call("Unpack", buff);
		}

		private static object Call(string method, byte[] buff)
		{
			try
			{
				return mPacker.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { buff });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}
	}
}
