/*
 * Reads work-pack master rows from CSV text into one static array held by WorkPackTable, and
 * defines WorkRewardMst, a serializable row of reward values. Every loader except SetTable ends in
 * LoadFromCsv. LoadFromCsv builds a fresh array and replaces the table each time, so rows are
 * never merged. The Find helpers then scan that shared array one element at a time. One of the
 * loaders or SetTable must run before any lookup, because Array.Find and Array.FindAll throw
 * ArgumentNullException on a null array.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia {
	public static class WorkPackTable {
        /// <summary>
        /// Shared by every static member; it stays null until a loader or SetTable assigns it.
        /// </summary>
        private static WorkPackMst[] mTable;

		/// <summary>
		/// Stores the caller's array reference itself, so later changes the caller makes to that
		/// array show up in every lookup.
		/// </summary>
		public static void SetTable(WorkPackMst[] table) {
			mTable = table;
		}

		public static void LoadFromCsv(string csv) {
			// Splits on '\n' only, and the code does not treat the first line as a header, so it
			// is parsed as data like any other row.
			string[] recordCsv = csv.Split('\n');
			// Drops the last piece of the split on the assumption that the text ends with a
			// newline. For example, "a\nb\n" splits into three pieces and gives 2 rows. Without a
			// trailing newline the final row is lost, and empty text gives a zero-length table.
			int elementCount = recordCsv.Length - 1;

			mTable = new WorkPackMst[elementCount];

			for (int i = 0; i < elementCount; i++) {
				// Fields are read by position and there is no quote handling, so a value cannot
				// contain a comma. A row needs at least 14 fields, or indexing throws
				// IndexOutOfRangeException; any extra fields are ignored.
				string[] e = recordCsv[i].Split(',');

				WORK_OPEN_TYPE workOpenType = EnumUtils.Parse<WORK_OPEN_TYPE>(e[0]);
				int typeId = e[1].ToInt();
				string typeParam = e[2];
				int openOdds = e[3].ToInt();
				OPEN_TYPE openType = EnumUtils.Parse<OPEN_TYPE>(e[4]);
				int openId = e[5].ToInt();
				// Column 6 feeds slot10, and columns 7 to 13 then feed slot0 through slot6, so the
				// CSV column order differs from the slot numbering.
				int slot10 = e[6].ToInt();
				int slot0 = e[7].ToInt();
				int slot1 = e[8].ToInt();
				int slot2 = e[9].ToInt();
				int slot3 = e[10].ToInt();
				int slot4 = e[11].ToInt();
				int slot5 = e[12].ToInt();
				int slot6 = e[13].ToInt();

				// The argument order here must match the WorkPackMst constructor's parameter
				// order, since all 14 values are passed by position.
				mTable[i] = new WorkPackMst(workOpenType, typeId, typeParam, openOdds, openType, openId, slot10, slot0, slot1, slot2, slot3, slot4, slot5, slot6);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset) {
			LoadFromCsv(textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null) {
			// The table is replaced only inside the callback, after the asynchronous load
			// finishes. Until then mTable keeps its earlier contents or null, so queries should
			// wait for onCompleted.
			Loader.LoadAsyncTextAsset("Master/work_pack", textAsset => { LoadFromTextAsset(textAsset); onCompleted.Call(); });
		}

		public static void Load() {
            // Loads synchronously from Resources using the same relative name as the asset-bundle
            // path, and gives no completion callback.
            string tmp = ResourcesUtils.LoadWithLog<TextAsset>("Master/work_pack").text;
            LoadFromCsv(tmp);
		}

        public static void LoadFromLocalData(Action onCompleted = null)
        {
            // Uses a different path prefix from Load. onCompleted runs synchronously after
            // parsing, before this method returns.
            string tmp = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/work_pack").text;
            LoadFromCsv(tmp);
            onCompleted.Call();
        }

        /// <summary>
        /// Returns the live array rather than a copy, so writes through it change what the Find
        /// helpers return.
        /// </summary>
        public static WorkPackMst[] Items { get { return mTable; } }

		#region FindメソッドのヘルパーUtils
		/// <summary>
		/// Each FindAt helper returns the first match in table order, or the default value of
		/// WorkPackMst when nothing matches.
		/// </summary>
		public static WorkPackMst FindAtWorkOpenType(WORK_OPEN_TYPE work_open_type) { return Array.Find(mTable, c => c.WorkOpenType == work_open_type); }
		public static WorkPackMst FindAtTypeId(int type_id) { return Array.Find(mTable, c => c.TypeId == type_id); }
		public static WorkPackMst FindAtTypeParam(string type_param) { return Array.Find(mTable, c => c.TypeParam == type_param); }
		public static WorkPackMst FindAtOpenOdds(int open_odds) { return Array.Find(mTable, c => c.OpenOdds == open_odds); }
		public static WorkPackMst FindAtOpenType(OPEN_TYPE open_type) { return Array.Find(mTable, c => c.OpenType == open_type); }
		public static WorkPackMst FindAtOpenId(int open_id) { return Array.Find(mTable, c => c.OpenId == open_id); }
		public static WorkPackMst FindAtSlot10(int slot_10) { return Array.Find(mTable, c => c.Slot10 == slot_10); }
		public static WorkPackMst FindAtSlot0(int slot_0) { return Array.Find(mTable, c => c.Slot0 == slot_0); }
		public static WorkPackMst FindAtSlot1(int slot_1) { return Array.Find(mTable, c => c.Slot1 == slot_1); }
		public static WorkPackMst FindAtSlot2(int slot_2) { return Array.Find(mTable, c => c.Slot2 == slot_2); }
		public static WorkPackMst FindAtSlot3(int slot_3) { return Array.Find(mTable, c => c.Slot3 == slot_3); }
		public static WorkPackMst FindAtSlot4(int slot_4) { return Array.Find(mTable, c => c.Slot4 == slot_4); }
		public static WorkPackMst FindAtSlot5(int slot_5) { return Array.Find(mTable, c => c.Slot5 == slot_5); }
		public static WorkPackMst FindAtSlot6(int slot_6) { return Array.Find(mTable, c => c.Slot6 == slot_6); }
		/// <summary>
		/// Each FindAllAt helper returns a new array of every match in table order; the array is
		/// empty when nothing matches.
		/// </summary>
		public static WorkPackMst[] FindAllAtWorkOpenType(WORK_OPEN_TYPE work_open_type) { return Array.FindAll(mTable, c => c.WorkOpenType == work_open_type); }
		public static WorkPackMst[] FindAllAtTypeId(int type_id) { return Array.FindAll(mTable, c => c.TypeId == type_id); }
		/// <summary>
		/// Uses string equality, so a value must match exactly, including any whitespace left over
		/// from the CSV split.
		/// </summary>
		public static WorkPackMst[] FindAllAtTypeParam(string type_param) { return Array.FindAll(mTable, c => c.TypeParam == type_param); }
		public static WorkPackMst[] FindAllAtOpenOdds(int open_odds) { return Array.FindAll(mTable, c => c.OpenOdds == open_odds); }
		public static WorkPackMst[] FindAllAtOpenType(OPEN_TYPE open_type) { return Array.FindAll(mTable, c => c.OpenType == open_type); }
		public static WorkPackMst[] FindAllAtOpenId(int open_id) { return Array.FindAll(mTable, c => c.OpenId == open_id); }
		public static WorkPackMst[] FindAllAtSlot10(int slot_10) { return Array.FindAll(mTable, c => c.Slot10 == slot_10); }
		public static WorkPackMst[] FindAllAtSlot0(int slot_0) { return Array.FindAll(mTable, c => c.Slot0 == slot_0); }
		public static WorkPackMst[] FindAllAtSlot1(int slot_1) { return Array.FindAll(mTable, c => c.Slot1 == slot_1); }
		public static WorkPackMst[] FindAllAtSlot2(int slot_2) { return Array.FindAll(mTable, c => c.Slot2 == slot_2); }
		public static WorkPackMst[] FindAllAtSlot3(int slot_3) { return Array.FindAll(mTable, c => c.Slot3 == slot_3); }
		public static WorkPackMst[] FindAllAtSlot4(int slot_4) { return Array.FindAll(mTable, c => c.Slot4 == slot_4); }
		public static WorkPackMst[] FindAllAtSlot5(int slot_5) { return Array.FindAll(mTable, c => c.Slot5 == slot_5); }
		public static WorkPackMst[] FindAllAtSlot6(int slot_6) { return Array.FindAll(mTable, c => c.Slot6 == slot_6); }
		#endregion
		
		/// <summary>
		/// Gives an empty string before any load; otherwise it joins each row's own ToString text
		/// with "\n".
		/// </summary>
		public static string ToString() { if (mTable == null) { return string.Empty; } return mTable.Select(c => c.ToString()).ConcatWith("\n"); }
		/// <summary>
		/// Gives an empty array before any load; otherwise it returns one string per row, in table
		/// order.
		/// </summary>
		public static string[] ToStrings() { if (mTable == null) { return new string[0] { }; } return mTable.Select(c => c.ToString()).ToArray(); }
	}
	
	/// <summary>
	/// Plain data row. The private fields carry SerializeField so a serializer can fill them
	/// without setters. The public API only has getters, so values are fixed once the object is
	/// built.
	/// </summary>
	[Serializable]
    public sealed class WorkRewardMst {
      	[SerializeField] private int _workRewardId;
        [SerializeField] private WORK_RESULT_TYPE _workResultType;
        [SerializeField] private int _addFanCount;
        [SerializeField] private int _addPlayerExp;
        [SerializeField] private int _addFreeMoney;
        [SerializeField] private int _addFreeMoneyMin;
        [SerializeField] private int _addCenterConfidence;
        [SerializeField] private int _addOtherConfidence;
        /// <summary>
        /// The six odds values are stored as separate fields rather than an array, so code that
        /// reads them must name each numbered property.
        /// </summary>
        [SerializeField] private int _rewardOdds1;
        [SerializeField] private int _rewardOdds2;
        [SerializeField] private int _rewardOdds3;
        [SerializeField] private int _rewardOdds4;
        [SerializeField] private int _rewardOdds5;
        [SerializeField] private int _rewardOdds6;
        /// <summary>
        /// Item data comes in six numbered groups of type, id and count; the constructor assigns
        /// each group from its own matching parameters.
        /// </summary>
        [SerializeField] private ITEM_TYPE _itemType1;
        [SerializeField] private int _itemId1;
        [SerializeField] private int _itemCount1;
        [SerializeField] private ITEM_TYPE _itemType2;
        [SerializeField] private int _itemId2;
        [SerializeField] private int _itemCount2;
        [SerializeField] private ITEM_TYPE _itemType3;
        [SerializeField] private int _itemId3;
        [SerializeField] private int _itemCount3;
        [SerializeField] private ITEM_TYPE _itemType4;
        [SerializeField] private int _itemId4;
        [SerializeField] private int _itemCount4;
        [SerializeField] private ITEM_TYPE _itemType5;
        [SerializeField] private int _itemId5;
        [SerializeField] private int _itemCount5;
        [SerializeField] private ITEM_TYPE _itemType6;
        [SerializeField] private int _itemId6;
        [SerializeField] private int _itemCount6;
	
        /// <summary>
        /// Leaves every field at its default value, zero for ints and the zero value for the enum
        /// fields; it is used when the fields are filled by serialization.
        /// </summary>
        public WorkRewardMst() { }
	
        /// <summary>
        /// Copies all 32 arguments into fields by position with no validation, so out-of-range or
        /// negative values are stored unchanged.
        /// </summary>
        public WorkRewardMst(
            int work_reward_id,
            WORK_RESULT_TYPE work_result_type,
            int add_fan_count,
            int add_player_exp,
            int add_free_money,
            int add_free_money_min,
            int add_center_confidence,
            int add_other_confidence,
            int reward_odds1,
            int reward_odds2,
            int reward_odds3,
            int reward_odds4,
            int reward_odds5,
            int reward_odds6,
            ITEM_TYPE item_type1,
            int item_id1,
            int item_count1,
            ITEM_TYPE item_type2,
            int item_id2,
            int item_count2,
            ITEM_TYPE item_type3,
            int item_id3,
            int item_count3,
            ITEM_TYPE item_type4,
            int item_id4,
            int item_count4,
            ITEM_TYPE item_type5,
            int item_id5,
            int item_count5,
            ITEM_TYPE item_type6,
            int item_id6,
            int item_count6) {
            _workRewardId = work_reward_id;
            _workResultType = work_result_type;
            _addFanCount = add_fan_count;
            _addPlayerExp = add_player_exp;
            _addFreeMoney = add_free_money;
            _addFreeMoneyMin = add_free_money_min;
            _addCenterConfidence = add_center_confidence;
            _addOtherConfidence = add_other_confidence;
            _rewardOdds1 = reward_odds1;
            _rewardOdds2 = reward_odds2;
            _rewardOdds3 = reward_odds3;
            _rewardOdds4 = reward_odds4;
            _rewardOdds5 = reward_odds5;
            _rewardOdds6 = reward_odds6;
            _itemType1 = item_type1;
            _itemId1 = item_id1;
            _itemCount1 = item_count1;
            _itemType2 = item_type2;
            _itemId2 = item_id2;
            _itemCount2 = item_count2;
            _itemType3 = item_type3;
            _itemId3 = item_id3;
            _itemCount3 = item_count3;
            _itemType4 = item_type4;
            _itemId4 = item_id4;
            _itemCount4 = item_count4;
            _itemType5 = item_type5;
            _itemId5 = item_id5;
            _itemCount5 = item_count5;
            _itemType6 = item_type6;
            _itemId6 = item_id6;
            _itemCount6 = item_count6;
        }
	
        public int WorkRewardId { get { return _workRewardId; } }
        public WORK_RESULT_TYPE WorkResultType { get { return _workResultType; } }
        public int AddFanCount { get { return _addFanCount; } }
        public int AddPlayerExp { get { return _addPlayerExp; } }
        public int AddFreeMoney { get { return _addFreeMoney; } }
        public int AddFreeMoneyMin { get { return _addFreeMoneyMin; } }
        public int AddCenterConfidence { get { return _addCenterConfidence; } }
        public int AddOtherConfidence { get { return _addOtherConfidence; } }
        public int RewardOdds1 { get { return _rewardOdds1; } }
        public int RewardOdds2 { get { return _rewardOdds2; } }
        public int RewardOdds3 { get { return _rewardOdds3; } }
        public int RewardOdds4 { get { return _rewardOdds4; } }
        public int RewardOdds5 { get { return _rewardOdds5; } }
        public int RewardOdds6 { get { return _rewardOdds6; } }
        public ITEM_TYPE ItemType1 { get { return _itemType1; } }
        public int ItemId1 { get { return _itemId1; } }
        public int ItemCount1 { get { return _itemCount1; } }
        public ITEM_TYPE ItemType2 { get { return _itemType2; } }
        public int ItemId2 { get { return _itemId2; } }
        public int ItemCount2 { get { return _itemCount2; } }
        public ITEM_TYPE ItemType3 { get { return _itemType3; } }
        public int ItemId3 { get { return _itemId3; } }
        public int ItemCount3 { get { return _itemCount3; } }
        public ITEM_TYPE ItemType4 { get { return _itemType4; } }
        public int ItemId4 { get { return _itemId4; } }
        public int ItemCount4 { get { return _itemCount4; } }
        public ITEM_TYPE ItemType5 { get { return _itemType5; } }
        public int ItemId5 { get { return _itemId5; } }
        public int ItemCount5 { get { return _itemCount5; } }
        public ITEM_TYPE ItemType6 { get { return _itemType6; } }
        public int ItemId6 { get { return _itemId6; } }
        public int ItemCount6 { get { return _itemCount6; } }
	
        /// <summary>
        /// Serializes this row with CJSONDataManager.ToJson, passing 4, then runs Unescape and
        /// ToShiftJis on the result in that order. WorkPackTable's ToString methods call the row
        /// ToString of WorkPackMst, not this one.
        /// </summary>
        public override string ToString() { return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis(); }
    }
}
