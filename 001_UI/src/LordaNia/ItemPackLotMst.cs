/*
 * Holds one row of the item pack lot master as read-only values. The table class builds it through
 * the five-argument constructor, while Unity serialization can fill the private SerializeField
 * fields through the empty constructor. ToString renders the record through CJSONDataManager for
 * logs and table dumps.
 */
using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class ItemPackLotMst
	{
		[SerializeField] int				_effectParam;
		/// <summary>
		/// 商品効果（詰め合わせid）
		/// </summary>
		public int	EffectParam			{ get { return _effectParam; } }
		[SerializeField] ITEM_TYPE			_itemType;
		/// <summary>
		/// アイテムの種類
		/// </summary>
		public ITEM_TYPE	ItemType			{ get { return _itemType; } }
		[SerializeField] int				_itemId;
		/// <summary>
		/// アイテムID
		/// </summary>
		public int	ItemId			{ get { return _itemId; } }
		[SerializeField] int				_itemCount;
		/// <summary>
		/// 個数
		/// </summary>
		public int	ItemCount			{ get { return _itemCount; } }
		[SerializeField] int				_lot;
		/// <summary>
		/// ロット
		/// </summary>
		public int	Lot			{ get { return _lot; } }

		/// <summary>
		/// Leaves every field at its default, 0 for the ints and the zero value of ITEM_TYPE, until
		/// a serializer fills them.
		/// </summary>
		public ItemPackLotMst(){
		}

		public ItemPackLotMst(int effect_param, ITEM_TYPE item_type, int item_id, int item_count, int lot){
			_effectParam = effect_param;
			_itemType = item_type;
			_itemId = item_id;
			_itemCount = item_count;
			_lot = lot;
		}

		public override string ToString(){
			return CJSONDataManager.ToJson (this, 4).Unescape().ToShiftJis();
		}
	}
}
