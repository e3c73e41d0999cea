using SydeRel;
using System;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// 衣装進化マスタクラス
	/// </summary>
	[Serializable]
	public sealed class CostumeEvolutionMst
	{
		/// <summary>
		/// 衣装聹嫴ID
		/// </summary>
		[SerializeField]
		private int _costumeId;
		/// <summary>
		/// 進化後の衣装聹嫴ID
		/// </summary>
		[SerializeField]
		private int _nextCostumeId;
		/// <summary>
		/// 進化に必要なお金
		/// </summary>
		[SerializeField]
		private int _lostMoney;
		/// <summary>
		/// 進化に必要なアイテム種別1
		/// </summary>
		[SerializeField]
		private ITEM_TYPE _needItemType1;
		/// <summary>
		/// 進化に必要なアイテム1
		/// </summary>
		[SerializeField]
		private int _needItemId1;
		/// <summary>
		/// 必要アイテム1の個聹
		/// </summary>
		[SerializeField]
		private int _needItemCount1;
		/// <summary>
		/// 進化に必要なアイテム種別2
		/// </summary>
		[SerializeField]
		private ITEM_TYPE _needItemType2;
		/// <summary>
		/// 進化に必要なアイテム2
		/// </summary>
		[SerializeField]
		private int _needItemId2;
		/// <summary>
		/// 必要アイテム2の個聹
		/// </summary>
		[SerializeField]
		private int _needItemCount2;
		/// <summary>
		/// 進化に必要なアイテム種別3
		/// </summary>
		[SerializeField]
		private ITEM_TYPE _needItemType3;
		/// <summary>
		/// 進化に必要なアイテム3
		/// </summary>
		[SerializeField]
		private int _needItemId3;
		/// <summary>
		/// 必要アイテム3の個聹
		/// </summary>
		[SerializeField]
		private int _needItemCount3;
		/// <summary>
		/// 進化に必要なアイテム種別4
		/// </summary>
		[SerializeField]
		private ITEM_TYPE _needItemType4;
		/// <summary>
		/// 進化に必要なアイテム4
		/// </summary>
		[SerializeField]
		private int _needItemId4;
		/// <summary>
		/// 必要アイテム4の個聹
		/// </summary>
		[SerializeField]
		private int _needItemCount4;
		/// <summary>
		/// 引数なしコンストラクタ
		/// </summary>
		public CostumeEvolutionMst()
		{
		}
		/// <summary>
		/// 引数ありコンストラクタ
		/// </summary>
		/// <param name="costume_id">聹嫴ID[衣装聹嫴ID]</param>
		/// <param name="next_costume_id">聹嫴ID[進化後の衣装聹嫴ID]</param>
		/// <param name="lost_money">進化に必要なお金</param>
		/// <param name="need_item_type1">進化に必要なアイテム種別1</param>
		/// <param name="need_item_id1">進化に必要なアイテム1</param>
		/// <param name="need_item_count1">必要アイテム1の個聹</param>
		/// <param name="need_item_type2">進化に必要なアイテム種別2</param>
		/// <param name="need_item_id2">進化に必要なアイテム2</param>
		/// <param name="need_item_count2">必要アイテム2の個聹</param>
		/// <param name="need_item_type3">進化に必要なアイテム種別3</param>
		/// <param name="need_item_id3">進化に必要なアイテム3</param>
		/// <param name="need_item_count3">必要アイテム3の個聹</param>
		/// <param name="need_item_type4">進化に必要なアイテム種別4</param>
		/// <param name="need_item_id4">進化に必要なアイテム4</param>
		/// <param name="need_item_count4">必要アイテム4の個聹</param>
		public CostumeEvolutionMst(int costume_id, int next_costume_id, int lost_money, ITEM_TYPE need_item_type1, int need_item_id1, int need_item_count1, ITEM_TYPE need_item_type2, int need_item_id2, int need_item_count2, ITEM_TYPE need_item_type3, int need_item_id3, int need_item_count3, ITEM_TYPE need_item_type4, int need_item_id4, int need_item_count4)
		{
			// The four item slots are stored as given, with no check that each slot's type, id and
			// count are consistent, or that unused slots are blank.
			_costumeId = costume_id;
			_nextCostumeId = next_costume_id;
			_lostMoney = lost_money;
			_needItemType1 = need_item_type1;
			_needItemId1 = need_item_id1;
			_needItemCount1 = need_item_count1;
			_needItemType2 = need_item_type2;
			_needItemId2 = need_item_id2;
			_needItemCount2 = need_item_count2;
			_needItemType3 = need_item_type3;
			_needItemId3 = need_item_id3;
			_needItemCount3 = need_item_count3;
			_needItemType4 = need_item_type4;
			_needItemId4 = need_item_id4;
			_needItemCount4 = need_item_count4;
		}
		/// <summary>
		/// 聹嫴ID[衣装聹嫴ID]プロパティ（getter専用）
		/// </summary>
		public int CostumeId
		{
			get
			{
				return _costumeId;
			}
		}
		/// <summary>
		/// 聹嫴ID[進化後の衣装聹嫴ID]プロパティ（getter専用）
		/// </summary>
		public int NextCostumeId
		{
			get
			{
				return _nextCostumeId;
			}
		}
		/// <summary>
		/// 進化に必要なお金プロパティ（getter専用）
		/// </summary>
		public int LostMoney
		{
			get
			{
				return _lostMoney;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム種別1プロパティ（getter専用）
		/// </summary>
		public ITEM_TYPE NeedItemType1
		{
			get
			{
				return _needItemType1;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム1プロパティ（getter専用）
		/// </summary>
		public int NeedItemId1
		{
			get
			{
				return _needItemId1;
			}
		}
		/// <summary>
		/// 必要アイテム1の個聹プロパティ（getter専用）
		/// </summary>
		public int NeedItemCount1
		{
			get
			{
				return _needItemCount1;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム種別2プロパティ（getter専用）
		/// </summary>
		public ITEM_TYPE NeedItemType2
		{
			get
			{
				return _needItemType2;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム2プロパティ（getter専用）
		/// </summary>
		public int NeedItemId2
		{
			get
			{
				return _needItemId2;
			}
		}
		/// <summary>
		/// 必要アイテム2の個聹プロパティ（getter専用）
		/// </summary>
		public int NeedItemCount2
		{
			get
			{
				return _needItemCount2;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム種別3プロパティ（getter専用）
		/// </summary>
		public ITEM_TYPE NeedItemType3
		{
			get
			{
				return _needItemType3;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム3プロパティ（getter専用）
		/// </summary>
		public int NeedItemId3
		{
			get
			{
				return _needItemId3;
			}
		}
		/// <summary>
		/// 必要アイテム3の個聹プロパティ（getter専用）
		/// </summary>
		public int NeedItemCount3
		{
			get
			{
				return _needItemCount3;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム種別4プロパティ（getter専用）
		/// </summary>
		public ITEM_TYPE NeedItemType4
		{
			get
			{
				return _needItemType4;
			}
		}
		/// <summary>
		/// 進化に必要なアイテム4プロパティ（getter専用）
		/// </summary>
		public int NeedItemId4
		{
			get
			{
				return _needItemId4;
			}
		}
		/// <summary>
		/// 必要アイテム4の個聹プロパティ（getter専用）
		/// </summary>
		public int NeedItemCount4
		{
			get
			{
				return _needItemCount4;
			}
		}
		/// <summary>
		/// Json文字列変換
		/// </summary>
		/// <returns>Json文字列</returns>
		public override string ToString()
		{
			// The JSON is produced from this instance with the argument 4, then unescaped and
			// converted to Shift_JIS, so the result is meant for display or logging, not for
			// parsing back.
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	}
}
