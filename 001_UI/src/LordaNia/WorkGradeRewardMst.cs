#pragma warning disable 1591
using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace LordaNia
{
	/// <summary>
	///  WorkGradeReward Master Data Class
	/// </summary>
	[Serializable]
	public sealed class WorkGradeRewardMst
	{
		/// <summary>
		/// Fields are private and only set by the constructor or Unity serialization, so records
		/// are read-only to game code after loading.
		/// </summary>
		[SerializeField]
		private int _workGradeCount = 0;
		/// <summary>
		/// WorkGradeCount
		/// </summary>
		public int WorkGradeCount{get{ return _workGradeCount; }}
	
		[SerializeField]
		private ITEM_TYPE _itemType;
		/// <summary>
		/// ItemType
		/// </summary>
		public ITEM_TYPE ItemType{get{ return _itemType; }}
	
		[SerializeField]
		private int _itemId = 0;
		/// <summary>
		/// ItemId
		/// </summary>
		public int ItemId{get{ return _itemId; }}
	
		[SerializeField]
		private int _itemCount = 0;
		/// <summary>
		/// ItemCount
		/// </summary>
		public int ItemCount{get{ return _itemCount; }}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkGradeRewardMst"/> class.
		/// </summary>
		public WorkGradeRewardMst(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WorkGradeRewardMst"/> class.
		/// </summary>
		/// <param name="work_grade_count">Work grade count.</param>
		/// <param name="item_type">Item type.</param>
		/// <param name="item_id">Item identifier.</param>
		/// <param name="item_count">Item count.</param>
		public WorkGradeRewardMst
		(
			/* WorkGradeCount */
			int work_grade_count,
			/* ItemType */
			ITEM_TYPE item_type,
			/* ItemId */
			int item_id,
			/* ItemCount */
			int item_count
		){
			// The constructor parameters follow the CSV column order used by
			// WorkGradeRewardTable.LoadFromCsv.
			_workGradeCount = work_grade_count;
			_itemType = item_type;
			_itemId = item_id;
			_itemCount = item_count;
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="WorkGradeRewardMst"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="WorkGradeRewardMst"/>.</returns>
		public override string ToString()
		{
			// JSON with indent 4, unescaped and converted for display; used by the table dump
			// methods.
			return CJSONDataManager.ToJson(this,4).Unescape().ToShiftJis();
		}
		
	}
}
