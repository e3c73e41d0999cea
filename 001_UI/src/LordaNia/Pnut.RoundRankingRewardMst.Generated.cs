/*
 * Holds one row of round ranking reward master data: an event id, an up number, a down number, and
 * ten reward slots. Each slot is an item type, an item id and a count. Values are set by the full
 * constructor or by deserialization into the serialized private fields, and are read back only
 * through getter-only properties. Nothing in the class marks a slot as empty; every slot always
 * carries a type, an id and a count.
 */
using System;
using SydeRel;


// Begin your namespace region here
namespace LordaNia
{
	//
	// 解説：
	//
	// モデルクラス
	// ラウンドランキング報酬を一行分保持する。
	//
	[Serializable]
	public sealed class RoundRankingRewardMst
	{
		// 値
		[UnityEngine.SerializeField] private int _eventId;
		/// <summary>
		/// _upNumber and _downNumber are stored and returned exactly as given; nothing here checks
		/// their order or range.
		/// </summary>
		[UnityEngine.SerializeField] private int _upNumber;
		[UnityEngine.SerializeField] private int _downNumber;
		/// <summary>
		/// Each reward slot is three fields sharing one suffix. Slot N is _itemTypeN, _itemIdN and
		/// _itemCountN, with N from 1 to 10.
		/// </summary>
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType1;
		[UnityEngine.SerializeField] private int _itemId1;
		[UnityEngine.SerializeField] private int _itemCount1;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType2;
		[UnityEngine.SerializeField] private int _itemId2;
		[UnityEngine.SerializeField] private int _itemCount2;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType3;
		[UnityEngine.SerializeField] private int _itemId3;
		[UnityEngine.SerializeField] private int _itemCount3;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType4;
		[UnityEngine.SerializeField] private int _itemId4;
		[UnityEngine.SerializeField] private int _itemCount4;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType5;
		[UnityEngine.SerializeField] private int _itemId5;
		[UnityEngine.SerializeField] private int _itemCount5;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType6;
		[UnityEngine.SerializeField] private int _itemId6;
		[UnityEngine.SerializeField] private int _itemCount6;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType7;
		[UnityEngine.SerializeField] private int _itemId7;
		[UnityEngine.SerializeField] private int _itemCount7;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType8;
		[UnityEngine.SerializeField] private int _itemId8;
		[UnityEngine.SerializeField] private int _itemCount8;
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType9;
		[UnityEngine.SerializeField] private int _itemId9;
		[UnityEngine.SerializeField] private int _itemCount9;
		/// <summary>
		/// Slot 10 is the last. An eleventh reward would need new fields, constructor parameters
		/// and properties.
		/// </summary>
		[UnityEngine.SerializeField] private ITEM_TYPE _itemType10;
		[UnityEngine.SerializeField] private int _itemId10;
		[UnityEngine.SerializeField] private int _itemCount10;


		//
		// コンストラクタ（引数がないとjson→インスタンスができないので必ず必要）
		//
		public RoundRankingRewardMst(){}


		//
		// コンストラクタ
		//
		public RoundRankingRewardMst(
			int event_id,
			int up_number,
			int down_number,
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
			int item_count6,
			ITEM_TYPE item_type7,
			int item_id7,
			int item_count7,
			ITEM_TYPE item_type8,
			int item_id8,
			int item_count8,
			ITEM_TYPE item_type9,
			int item_id9,
			int item_count9,
			ITEM_TYPE item_type10,
			int item_id10,
			int item_count10){

			// 値を保持
			_eventId = event_id;
			_upNumber = up_number;
			_downNumber = down_number;
			// After the first three parameters, the constructor takes one triple per slot, in slot
			// order. Id and count are both int, so swapping them within a slot still compiles and
			// stores wrong values. A misplaced ITEM_TYPE fails to compile.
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
			_itemType7 = item_type7;
			_itemId7 = item_id7;
			_itemCount7 = item_count7;
			_itemType8 = item_type8;
			_itemId8 = item_id8;
			_itemCount8 = item_count8;
			_itemType9 = item_type9;
			_itemId9 = item_id9;
			_itemCount9 = item_count9;
			// Slot 10's assignments close the list. Each field is written once, and the
			// constructor does no validation or defaulting.
			_itemType10 = item_type10;
			_itemId10 = item_id10;
			_itemCount10 = item_count10;
		}


		//
		// プロパティ
		//
		public int EventId			{get{return _eventId;}}
		/// <summary>
		/// The properties have getters only, so once a row is constructed or deserialized, callers
		/// cannot change it.
		/// </summary>
		public int UpNumber			{get{return _upNumber;}}
		public int DownNumber			{get{return _downNumber;}}
		/// <summary>
		/// ItemTypeN, ItemIdN and ItemCountN with the same N describe one reward. Read them
		/// together, never across slots.
		/// </summary>
		public ITEM_TYPE ItemType1			{get{return _itemType1;}}
		public int ItemId1			{get{return _itemId1;}}
		public int ItemCount1			{get{return _itemCount1;}}
		public ITEM_TYPE ItemType2			{get{return _itemType2;}}
		public int ItemId2			{get{return _itemId2;}}
		public int ItemCount2			{get{return _itemCount2;}}
		public ITEM_TYPE ItemType3			{get{return _itemType3;}}
		public int ItemId3			{get{return _itemId3;}}
		public int ItemCount3			{get{return _itemCount3;}}
		public ITEM_TYPE ItemType4			{get{return _itemType4;}}
		public int ItemId4			{get{return _itemId4;}}
		public int ItemCount4			{get{return _itemCount4;}}
		public ITEM_TYPE ItemType5			{get{return _itemType5;}}
		public int ItemId5			{get{return _itemId5;}}
		public int ItemCount5			{get{return _itemCount5;}}
		public ITEM_TYPE ItemType6			{get{return _itemType6;}}
		public int ItemId6			{get{return _itemId6;}}
		public int ItemCount6			{get{return _itemCount6;}}
		public ITEM_TYPE ItemType7			{get{return _itemType7;}}
		public int ItemId7			{get{return _itemId7;}}
		public int ItemCount7			{get{return _itemCount7;}}
		public ITEM_TYPE ItemType8			{get{return _itemType8;}}
		public int ItemId8			{get{return _itemId8;}}
		public int ItemCount8			{get{return _itemCount8;}}
		public ITEM_TYPE ItemType9			{get{return _itemType9;}}
		public int ItemId9			{get{return _itemId9;}}
		public int ItemCount9			{get{return _itemCount9;}}
		public ITEM_TYPE ItemType10			{get{return _itemType10;}}
		public int ItemId10			{get{return _itemId10;}}
		public int ItemCount10			{get{return _itemCount10;}}
		

		//
		// json文字列変換（json化させたいならMonobehaviorに書くこと。エディタでみるように）
		//
		public override string ToString()
		{
			// Returns pretty JSON of every field, including all ten slots, passed through the
			// Unescape and ToShiftJis extensions for debug display.
			return CJSONDataManager.ToJson(this, CJSONDataManager.JsonType.Pretty).Unescape().ToShiftJis();
		}
	}


}
