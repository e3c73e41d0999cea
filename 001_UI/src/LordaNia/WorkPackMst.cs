#pragma warning disable 1591
using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace LordaNia
{
	/// <summary>
	///  WorkPack Master Data Class
	/// </summary>
	[Serializable]
	public sealed class WorkPackMst
	{
		/// <summary>
		/// Each field is private and set only by the constructor or Unity serialization; the
		/// getters expose it read-only.
		/// </summary>
		[SerializeField]
		private WORK_OPEN_TYPE _workOpenType;
		/// <summary>
		/// WorkOpenType
		/// </summary>
		public WORK_OPEN_TYPE WorkOpenType{get{ return _workOpenType; }}
	
		[SerializeField]
		private int _typeId = 0;
		/// <summary>
		/// TypeId
		/// </summary>
		public int TypeId{get{ return _typeId; }}
	
		/// <summary>
		/// The only string column; it is kept as is and not converted to a number.
		/// </summary>
		[SerializeField]
		private string _typeParam;
		/// <summary>
		/// TypeParam
		/// </summary>
		public string TypeParam{get{ return _typeParam; }}
	
		[SerializeField]
		private int _openOdds = 0;
		/// <summary>
		/// OpenOdds
		/// </summary>
		public int OpenOdds{get{ return _openOdds; }}
	
		[SerializeField]
		private OPEN_TYPE _openType;
		/// <summary>
		/// OpenType
		/// </summary>
		public OPEN_TYPE OpenType{get{ return _openType; }}
	
		[SerializeField]
		private int _openId = 0;
		/// <summary>
		/// OpenId
		/// </summary>
		public int OpenId{get{ return _openId; }}
	
		/// <summary>
		/// Slot10 comes before Slot0 here and in the constructor, so a loader must supply columns
		/// in this order, not numeric order.
		/// </summary>
		[SerializeField]
		private int _slot10 = 0;
		/// <summary>
		/// Slot10
		/// </summary>
		public int Slot10{get{ return _slot10; }}
	
		[SerializeField]
		private int _slot0 = 0;
		/// <summary>
		/// Slot0
		/// </summary>
		public int Slot0{get{ return _slot0; }}
	
		[SerializeField]
		private int _slot1 = 0;
		/// <summary>
		/// Slot1
		/// </summary>
		public int Slot1{get{ return _slot1; }}
	
		[SerializeField]
		private int _slot2 = 0;
		/// <summary>
		/// Slot2
		/// </summary>
		public int Slot2{get{ return _slot2; }}
	
		[SerializeField]
		private int _slot3 = 0;
		/// <summary>
		/// Slot3
		/// </summary>
		public int Slot3{get{ return _slot3; }}
	
		[SerializeField]
		private int _slot4 = 0;
		/// <summary>
		/// Slot4
		/// </summary>
		public int Slot4{get{ return _slot4; }}
	
		[SerializeField]
		private int _slot5 = 0;
		/// <summary>
		/// Slot5
		/// </summary>
		public int Slot5{get{ return _slot5; }}
	
		[SerializeField]
		private int _slot6 = 0;
		/// <summary>
		/// Slot6
		/// </summary>
		public int Slot6{get{ return _slot6; }}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkPackMst"/> class.
		/// </summary>
		public WorkPackMst(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkPackMst"/> class.
		/// </summary>
		/// <param name="work_open_type">Work open type.</param>
		/// <param name="type_id">Type identifier.</param>
		/// <param name="type_param">Type parameter.</param>
		/// <param name="open_odds">Open odds.</param>
		/// <param name="open_type">Open type.</param>
		/// <param name="open_id">Open identifier.</param>
		/// <param name="slot_10">Slot 10.</param>
		/// <param name="slot_0">Slot 0.</param>
		/// <param name="slot_1">Slot 1.</param>
		/// <param name="slot_2">Slot 2.</param>
		/// <param name="slot_3">Slot 3.</param>
		/// <param name="slot_4">Slot 4.</param>
		/// <param name="slot_5">Slot 5.</param>
		/// <param name="slot_6">Slot 6.</param>
		public WorkPackMst
		(
			/* WorkOpenType */
			WORK_OPEN_TYPE work_open_type,
			/* TypeId */
			int type_id,
			/* TypeParam */
			string type_param,
			/* OpenOdds */
			int open_odds,
			/* OpenType */
			OPEN_TYPE open_type,
			/* OpenId */
			int open_id,
			/* Slot10 */
			int slot_10,
			/* Slot0 */
			int slot_0,
			/* Slot1 */
			int slot_1,
			/* Slot2 */
			int slot_2,
			/* Slot3 */
			int slot_3,
			/* Slot4 */
			int slot_4,
			/* Slot5 */
			int slot_5,
			/* Slot6 */
			int slot_6
		){
			// The assignments follow the parameter order, which places slot_10 ahead of slot_0
			// through slot_6.
			_workOpenType = work_open_type;
			_typeId = type_id;
			_typeParam = type_param;
			_openOdds = open_odds;
			_openType = open_type;
			_openId = open_id;
			_slot10 = slot_10;
			_slot0 = slot_0;
			_slot1 = slot_1;
			_slot2 = slot_2;
			_slot3 = slot_3;
			_slot4 = slot_4;
			_slot5 = slot_5;
			_slot6 = slot_6;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="WorkPackMst"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="WorkPackMst"/>.</returns>
		public override string ToString()
		{
			// Renders this record as JSON with indent 4, unescaped and converted, for readable
			// dumps.
			return CJSONDataManager.ToJson(this,4).Unescape().ToShiftJis();
		}
		
	}
}
