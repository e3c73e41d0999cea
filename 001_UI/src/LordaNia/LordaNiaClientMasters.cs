/*
 * Defines read-only row types for gacha orders, integer game settings and invites, plus static
 * tables that load and search the first two. A table's load methods turn CSV text, from a
 * TextAsset supplied through Resources or an asynchronous loader, into row objects and store the
 * new array in one static field. Every lookup, Any and string dump reads that field, so a load or
 * SetTable call must come first. Each reload swaps in a whole new array rather than merging rows.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
#region GachaOrderMst

	/// <summary>
	/// Immutable after construction: the values are set only by the full constructor or by
	/// serialization into the private [SerializeField] fields, and the properties expose them
	/// read-only.
	/// </summary>
	[System.Serializable]
	public sealed class GachaOrderMst
	{
	[SerializeField]
	private int _gachaId;

	[SerializeField]
	private int _sortId;

	[SerializeField]
	private GACHA_TYPE _gachaType;

	[SerializeField]
	private GACHA_OUT_TYPE _gachaOutType;

	[SerializeField]
	private int _limitFlag;

	[SerializeField]
	private int _lineupId;

	[SerializeField]
	private int _lineupNum;

	[SerializeField]
	private int _spLineupId;

	[SerializeField]
	private int _spLineupNum;

	[SerializeField]
	private MONEY_TYPE _moneyType;

	[SerializeField]
	private int _price;

	[SerializeField]
	private int _gachaDiscountId;

	[SerializeField]
	private string _gachaTicketId;

	[SerializeField]
	private string _title;

	[SerializeField]
	private string _desc;

	[SerializeField]
	private string _img;

	[SerializeField]
	private int _isLineup;

	[SerializeField]
	private int _consumableTicketCount;

	[SerializeField]
	private int _sortNum;

		/// <summary>
		/// Leaves every field at its default (0, null or the enum's zero value); the values arrive
		/// only when a serializer fills the [SerializeField] fields.
		/// </summary>
		public GachaOrderMst() {}

		public GachaOrderMst(
			int gacha_id,
			int sort_id,
			GACHA_TYPE gacha_type,
			GACHA_OUT_TYPE gacha_out_type,
			int limit_flag,
			int lineup_id,
			int lineup_num,
			int sp_lineup_id,
			int sp_lineup_num,
			MONEY_TYPE money_type,
			int price,
			int gacha_discount_id,
			string gacha_ticket_id,
			string title,
			string desc,
			string img,
			int is_lineup,
			int consumable_ticket_count,
			int sort_num
		)
		{
			_gachaId = gacha_id;
			_sortId = sort_id;
			_gachaType = gacha_type;
			_gachaOutType = gacha_out_type;
			_limitFlag = limit_flag;
			_lineupId = lineup_id;
			_lineupNum = lineup_num;
			_spLineupId = sp_lineup_id;
			_spLineupNum = sp_lineup_num;
			_moneyType = money_type;
			_price = price;
			_gachaDiscountId = gacha_discount_id;
			_gachaTicketId = gacha_ticket_id;
			_title = title;
			_desc = desc;
			_img = img;
			_isLineup = is_lineup;
			_consumableTicketCount = consumable_ticket_count;
			_sortNum = sort_num;
		}

		// カラムの値の取得用プロパティ
		public int GachaId {get { return _gachaId; }}
		public int SortId {get { return _sortId; }}
		public GACHA_TYPE GachaType {get { return _gachaType; }}
		public GACHA_OUT_TYPE GachaOutType {get { return _gachaOutType; }}
		public int LimitFlag {get { return _limitFlag; }}
		public int LineupId {get { return _lineupId; }}
		public int LineupNum {get { return _lineupNum; }}
		public int SpLineupId {get { return _spLineupId; }}
		public int SpLineupNum {get { return _spLineupNum; }}
		public MONEY_TYPE MoneyType {get { return _moneyType; }}
		public int Price {get { return _price; }}
		public int GachaDiscountId {get { return _gachaDiscountId; }}
		public string GachaTicketId {get { return _gachaTicketId; }}
		public string Title {get { return _title; }}
		public string Desc {get { return _desc; }}
		public string Img {get { return _img; }}
		public int IsLineup {get { return _isLineup; }}
		public int ConsumableTicketCount {get { return _consumableTicketCount; }}
		public int SortNum {get { return _sortNum; }}

		/// <summary>
		/// Serializes this row through CJSONDataManager, then runs the Unescape and ToShiftJis
		/// string extensions on the result, so the output is one text record per row.
		/// </summary>
		public override string ToString()
		{
			return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// All members are static, so the loaded table is shared process-wide; a load from any caller
	/// replaces what every other caller sees.
	/// </summary>
	public static class GachaOrderTable
	{
		/// <summary>
		/// Stays null until a load or SetTable call; Find, FindAll and Any pass it straight to
		/// Array or LINQ methods, which throw ArgumentNullException on a null array.
		/// </summary>
		private static GachaOrderMst[] mTable;



		/// <summary>
		/// Stores the caller's array reference itself, so later edits to that array show up in
		/// every lookup.
		/// </summary>
		public static void SetTable(GachaOrderMst[] table)
		{
			mTable = table;
		}

		/// <summary>
		/// Every line, including the first, is treated as a data row; there is no header skip.
		/// Columns are read purely by position, 19 per row, and a short row throws
		/// IndexOutOfRangeException at the first missing index.
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n');
			// Drops the text after the last '\n', which assumes the CSV ends with a newline:
			// "a\nb\n" splits into 3 parts and yields 2 rows. Text with no trailing newline loses
			// its final row, and an empty string yields an empty table.
			int length = lines.Length - 1;
			mTable = new GachaOrderMst[length];
			for (int i = 0; i < length; i++)
			{
				// A plain comma split with no quoting, so a title or description that contains a
				// comma shifts every later column.
				string[] values = lines[i].Split(',');
				int gacha_id = values[0].ToInt();
				int sort_id = values[1].ToInt();
				// Enum columns go through EnumUtils.Parse while the integer columns go through the
				// ToInt extension, so a change to the enum names must match the CSV text.
				GACHA_TYPE gacha_type = EnumUtils.Parse<GACHA_TYPE>(values[2]);
				GACHA_OUT_TYPE gacha_out_type = EnumUtils.Parse<GACHA_OUT_TYPE>(values[3]);
				int limit_flag = values[4].ToInt();
				int lineup_id = values[5].ToInt();
				int lineup_num = values[6].ToInt();
				int sp_lineup_id = values[7].ToInt();
				int sp_lineup_num = values[8].ToInt();
				MONEY_TYPE money_type = EnumUtils.Parse<MONEY_TYPE>(values[9]);
				int price = values[10].ToInt();
				int gacha_discount_id = values[11].ToInt();
				// The ticket id and the text columns are kept as raw strings, exactly as split.
				string gacha_ticket_id = values[12];
				string title = values[13];
				string desc = values[14];
				string img = values[15];
				int is_lineup = values[16].ToInt();
				int consumable_ticket_count = values[17].ToInt();
				int sort_num = values[18].ToInt();
				mTable[i] = new GachaOrderMst(
					gacha_id
					, sort_id
					, gacha_type
					, gacha_out_type
					, limit_flag
					, lineup_id
					, lineup_num
					, sp_lineup_id
					, sp_lineup_num
					, money_type
					, price
					, gacha_discount_id
					, gacha_ticket_id
					, title
					, desc
					, img
					, is_lineup
					, consumable_ticket_count
					, sort_num
				);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>
		/// Asynchronous: mTable keeps its old value, or null, until the callback runs, so callers
		/// must wait for onCompleted before searching.
		/// </summary>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			Loader.LoadAsyncTextAsset("Master/gacha_order", (TextAsset textAsset)=>
			{
				LoadFromTextAsset(textAsset);
				// Runs only after the new table has been stored, so code in onCompleted can query
				// it right away.
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Synchronous counterpart that reads the same "Master/gacha_order" path through Resources,
		/// as the Japanese note says this data is not kept in asset bundles.
		/// </summary>
		public static void Load()
		{
			// アセットバンドルからは置いていない
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/gacha_order").text);
		}

		/// <summary>
		/// Same as Load but reads the "LocalData/Master" copy, and it calls onCompleted
		/// synchronously before returning.
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// アセットバンドルからは置いていない
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/gacha_order").text);
			onCompleted.Call();
		}

		/// <summary>
		/// Returns the live array, not a copy, so writing to its elements changes the shared table.
		/// </summary>
		public static GachaOrderMst[] Items { get { return mTable; } }

		/// <summary>
		/// Each FindAt method scans linearly and returns the first match in file order, or null
		/// when none matches. For columns that can repeat, such as Price, later rows with the same
		/// value are never returned.
		/// </summary>
		public static GachaOrderMst FindAtGachaId(int gacha_id) { return Array.Find(mTable, c => c.GachaId == gacha_id); }
		public static GachaOrderMst FindAtSortId(int sort_id) { return Array.Find(mTable, c => c.SortId == sort_id); }
		public static GachaOrderMst FindAtGachaType(GACHA_TYPE gacha_type) { return Array.Find(mTable, c => c.GachaType == gacha_type); }
		public static GachaOrderMst FindAtGachaOutType(GACHA_OUT_TYPE gacha_out_type) { return Array.Find(mTable, c => c.GachaOutType == gacha_out_type); }
		public static GachaOrderMst FindAtLimitFlag(int limit_flag) { return Array.Find(mTable, c => c.LimitFlag == limit_flag); }
		public static GachaOrderMst FindAtLineupId(int lineup_id) { return Array.Find(mTable, c => c.LineupId == lineup_id); }
		public static GachaOrderMst FindAtLineupNum(int lineup_num) { return Array.Find(mTable, c => c.LineupNum == lineup_num); }
		public static GachaOrderMst FindAtSpLineupId(int sp_lineup_id) { return Array.Find(mTable, c => c.SpLineupId == sp_lineup_id); }
		public static GachaOrderMst FindAtSpLineupNum(int sp_lineup_num) { return Array.Find(mTable, c => c.SpLineupNum == sp_lineup_num); }
		public static GachaOrderMst FindAtMoneyType(MONEY_TYPE money_type) { return Array.Find(mTable, c => c.MoneyType == money_type); }
		public static GachaOrderMst FindAtPrice(int price) { return Array.Find(mTable, c => c.Price == price); }
		public static GachaOrderMst FindAtGachaDiscountId(int gacha_discount_id) { return Array.Find(mTable, c => c.GachaDiscountId == gacha_discount_id); }
		public static GachaOrderMst FindAtGachaTicketId(string gacha_ticket_id) { return Array.Find(mTable, c => c.GachaTicketId == gacha_ticket_id); }
		public static GachaOrderMst FindAtTitle(string title) { return Array.Find(mTable, c => c.Title == title); }
		public static GachaOrderMst FindAtDesc(string desc) { return Array.Find(mTable, c => c.Desc == desc); }
		public static GachaOrderMst FindAtImg(string img) { return Array.Find(mTable, c => c.Img == img); }
		public static GachaOrderMst FindAtIsLineup(int is_lineup) { return Array.Find(mTable, c => c.IsLineup == is_lineup); }
		public static GachaOrderMst FindAtConsumableTicketCount(int consumable_ticket_count) { return Array.Find(mTable, c => c.ConsumableTicketCount == consumable_ticket_count); }
		public static GachaOrderMst FindAtSortNum(int sort_num) { return Array.Find(mTable, c => c.SortNum == sort_num); }

		/// <summary>
		/// Each FindAllAt method returns a new array of every match in file order, empty when there
		/// is none, so callers can change the result without touching the table.
		/// </summary>
		public static GachaOrderMst[] FindAllAtGachaId(int gacha_id) { return Array.FindAll(mTable, c => c.GachaId == gacha_id); }
		public static GachaOrderMst[] FindAllAtSortId(int sort_id) { return Array.FindAll(mTable, c => c.SortId == sort_id); }
		public static GachaOrderMst[] FindAllAtGachaType(GACHA_TYPE gacha_type) { return Array.FindAll(mTable, c => c.GachaType == gacha_type); }
		public static GachaOrderMst[] FindAllAtGachaOutType(GACHA_OUT_TYPE gacha_out_type) { return Array.FindAll(mTable, c => c.GachaOutType == gacha_out_type); }
		public static GachaOrderMst[] FindAllAtLimitFlag(int limit_flag) { return Array.FindAll(mTable, c => c.LimitFlag == limit_flag); }
		public static GachaOrderMst[] FindAllAtLineupId(int lineup_id) { return Array.FindAll(mTable, c => c.LineupId == lineup_id); }
		public static GachaOrderMst[] FindAllAtLineupNum(int lineup_num) { return Array.FindAll(mTable, c => c.LineupNum == lineup_num); }
		public static GachaOrderMst[] FindAllAtSpLineupId(int sp_lineup_id) { return Array.FindAll(mTable, c => c.SpLineupId == sp_lineup_id); }
		public static GachaOrderMst[] FindAllAtSpLineupNum(int sp_lineup_num) { return Array.FindAll(mTable, c => c.SpLineupNum == sp_lineup_num); }
		public static GachaOrderMst[] FindAllAtMoneyType(MONEY_TYPE money_type) { return Array.FindAll(mTable, c => c.MoneyType == money_type); }
		public static GachaOrderMst[] FindAllAtPrice(int price) { return Array.FindAll(mTable, c => c.Price == price); }
		public static GachaOrderMst[] FindAllAtGachaDiscountId(int gacha_discount_id) { return Array.FindAll(mTable, c => c.GachaDiscountId == gacha_discount_id); }
		public static GachaOrderMst[] FindAllAtGachaTicketId(string gacha_ticket_id) { return Array.FindAll(mTable, c => c.GachaTicketId == gacha_ticket_id); }
		public static GachaOrderMst[] FindAllAtTitle(string title) { return Array.FindAll(mTable, c => c.Title == title); }
		public static GachaOrderMst[] FindAllAtDesc(string desc) { return Array.FindAll(mTable, c => c.Desc == desc); }
		public static GachaOrderMst[] FindAllAtImg(string img) { return Array.FindAll(mTable, c => c.Img == img); }
		public static GachaOrderMst[] FindAllAtIsLineup(int is_lineup) { return Array.FindAll(mTable, c => c.IsLineup == is_lineup); }
		public static GachaOrderMst[] FindAllAtConsumableTicketCount(int consumable_ticket_count) { return Array.FindAll(mTable, c => c.ConsumableTicketCount == consumable_ticket_count); }
		public static GachaOrderMst[] FindAllAtSortNum(int sort_num) { return Array.FindAll(mTable, c => c.SortNum == sort_num); }

		/// <summary>
		/// Same result as FindAtGachaId: the first row with that id, or null.
		/// </summary>
		public static GachaOrderMst Find(int gacha_id)
		{
			var result = Array.Find(mTable, c => c.GachaId == gacha_id);
			return result;
		}
		/// <summary>
		/// Uses LINQ Any, so it stops at the first match.
		/// </summary>
		public static bool Any(int gacha_id) { return mTable.Any(c => c.GachaId == gacha_id); }



		/// <summary>
		/// Static and unrelated to object.ToString; it returns an empty string before any load,
		/// otherwise each row's JSON text passed to ConcatWith with "\n".
		/// </summary>
		public static string ToString()
		{
			return mTable == null ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		public static string[] ToStrings()
		{
			// Returns an empty array rather than null before any load, one string per row.
			return mTable == null ? new string[0] : mTable.Select(c => c.ToString()).ToArray();
		}
	}

#endregion


#region GameIntegerSettingsMst

	/// <summary>
	/// A key/value row where the string Id names a setting and Value holds its integer.
	/// </summary>
	[System.Serializable]
	public sealed class GameIntegerSettingsMst
	{
	[SerializeField]
	private string _id;

	[SerializeField]
	private int _value;

		public GameIntegerSettingsMst() {}

		public GameIntegerSettingsMst(
			string id,
			int value
		)
		{
			_id = id;
			_value = value;
		}

		// カラムの値の取得用プロパティ
		public string Id {get { return _id; }}
		public int Value {get { return _value; }}

		public override string ToString()
		{
			return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	/// <summary>
	/// Scales Value down by 100 in float arithmetic, e.g. Value 25 gives 0.25; integer division
	/// would have given 0.
	/// </summary>
	public float ToPercentage() {
		return (float)Value / 100f;
	}
	}

	/// <summary>
	/// Works like GachaOrderTable, with the same shared static array, load paths and null rules,
	/// but it is keyed by a string Id.
	/// </summary>
	public static class GameIntegerSettingsTable
	{
		private static GameIntegerSettingsMst[] mTable;



		public static void SetTable(GameIntegerSettingsMst[] table)
		{
			mTable = table;
		}

		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n');
			// Same trailing-newline rule as the gacha table: the final split segment is discarded
			// and every line is treated as data.
			int length = lines.Length - 1;
			mTable = new GameIntegerSettingsMst[length];
			for (int i = 0; i < length; i++)
			{
				string[] values = lines[i].Split(',');
				string id = values[0];
				// Only the first two columns are read; any extra columns on a line are ignored.
				int value = values[1].ToInt();
				mTable[i] = new GameIntegerSettingsMst(
					id
					, value
				);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The callback fills the table later, so settings lookups must wait for onCompleted.
			Loader.LoadAsyncTextAsset("Master/game_integer_settings", (TextAsset textAsset)=>
			{
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		public static void Load()
		{
			// アセットバンドルからは置いていない
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/game_integer_settings").text);
		}

		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// アセットバンドルからは置いていない
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/game_integer_settings").text);
			onCompleted.Call();
		}

		public static GameIntegerSettingsMst[] Items { get { return mTable; } }

		/// <summary>
		/// The string == used here is an exact, case-sensitive ordinal match, so the ids must match
		/// the CSV text character for character.
		/// </summary>
		public static GameIntegerSettingsMst FindAtId(string id) { return Array.Find(mTable, c => c.Id == id); }
		public static GameIntegerSettingsMst FindAtValue(int value) { return Array.Find(mTable, c => c.Value == value); }

		public static GameIntegerSettingsMst[] FindAllAtId(string id) { return Array.FindAll(mTable, c => c.Id == id); }
		public static GameIntegerSettingsMst[] FindAllAtValue(int value) { return Array.FindAll(mTable, c => c.Value == value); }

		/// <summary>
		/// Same as FindAtId: the first row whose Id matches, or null.
		/// </summary>
		public static GameIntegerSettingsMst Find(string id)
		{
			var result = Array.Find(mTable, c => c.Id == id);
			return result;
		}
		/// <summary>
		/// Throws on an unloaded table like the Find methods, rather than returning false.
		/// </summary>
		public static bool Any(string id) { return mTable.Any(c => c.Id == id); }



		/// <summary>
		/// Each row's JSON text passed to ConcatWith with "\n", or an empty string before any load.
		/// </summary>
		public static string ToString()
		{
			return mTable == null ? string.Empty : mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		public static string[] ToStrings()
		{
			return mTable == null ? new string[0] : mTable.Select(c => c.ToString()).ToArray();
		}
	}

#endregion


#region InviteMst

	/// <summary>
	/// Read-only row that holds two item grants, each described by a type, an item id and a count.
	/// </summary>
	[System.Serializable]
	public sealed class InviteMst
	{
	[SerializeField]
	private int _inviteId;

	/// <summary>
	/// The first grant's type, id and count, named with the Sns prefix.
	/// </summary>
	[SerializeField]
	private ITEM_TYPE _snsRewardItemType;

	[SerializeField]
	private int _snsRewardItemId;

	[SerializeField]
	private int _snsRewardItemCount;

	/// <summary>
	/// The second grant's type, id and count, named with the Invited prefix.
	/// </summary>
	[SerializeField]
	private ITEM_TYPE _invitedItemType;

	[SerializeField]
	private int _invitedItemId;

	[SerializeField]
	private int _invitedItemCount;

		public InviteMst() {}

		public InviteMst(
			int invite_id,
			ITEM_TYPE sns_reward_item_type,
			int sns_reward_item_id,
			int sns_reward_item_count,
			ITEM_TYPE invited_item_type,
			int invited_item_id,
			int invited_item_count
		)
		{
			_inviteId = invite_id;
			_snsRewardItemType = sns_reward_item_type;
			_snsRewardItemId = sns_reward_item_id;
			_snsRewardItemCount = sns_reward_item_count;
			_invitedItemType = invited_item_type;
			_invitedItemId = invited_item_id;
			_invitedItemCount = invited_item_count;
		}

		// カラムの値の取得用プロパティ
		public int InviteId {get { return _inviteId; }}
		public ITEM_TYPE SnsRewardItemType {get { return _snsRewardItemType; }}
		public int SnsRewardItemId {get { return _snsRewardItemId; }}
		public int SnsRewardItemCount {get { return _snsRewardItemCount; }}
		public ITEM_TYPE InvitedItemType {get { return _invitedItemType; }}
		public int InvitedItemId {get { return _invitedItemId; }}
		public int InvitedItemCount {get { return _invitedItemCount; }}

		public override string ToString()
		{
			return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
#endregion

}
