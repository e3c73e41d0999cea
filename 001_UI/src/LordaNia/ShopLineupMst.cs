/*
 * Holds one shop lineup entry, with its category, currency and price, granted item and count, sort
 * keys, purchase limit, open and close times and icon data. The full constructor sets every field,
 * and the getters expose them read-only. The parameterless constructor leaves every field at its
 * default so the serializer can fill the fields instead.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Marked Serializable so that Unity and other serializers can store instances and restore them
	/// field by field.
	/// </summary>
	[Serializable]
	public sealed class ShopLineupMst
    {
		/// <summary>
		/// These private fields carry SerializeField so that Unity's serializer includes them even
		/// though they are private; no code here writes them after construction.
		/// </summary>
		[SerializeField] int _lineupId;
		[SerializeField] SHOP_CATEGORY _shopCategory;
		[SerializeField] string _lineupName;
		[SerializeField] string _desc;
		[SerializeField] MONEY_TYPE _moneyType;
		[SerializeField] int _price;
		[SerializeField] ITEM_TYPE _itemType;
		[SerializeField] int _itemId;
		[SerializeField] int _itemCount;
		[SerializeField] int _sortId;
		[SerializeField] int _limitNum;
		[SerializeField] DateTime _stDate;
		[SerializeField] DateTime _edDate;
		[SerializeField] string _iconImg;
		[SerializeField] int _atlasId;
		[SerializeField] int _sortNum;

		/// <summary>
		/// Leaves every field at its default (zero, null or DateTime.MinValue); the fields are set
		/// only by the full constructor or by a serializer.
		/// </summary>
		public ShopLineupMst()
        {
        }

		/// <summary>
		/// Parameters map one to one onto the fields in declaration order, so adding a column means
		/// changing both the field list and this signature.
		/// </summary>
		public ShopLineupMst(int lineup_id,
							SHOP_CATEGORY shop_category,
							string lineup_name,
							string desc,
							MONEY_TYPE money_type,
							int price,
							ITEM_TYPE item_type,
							int item_id,
							int item_count,
							int sort_id,
							int limit_num,
							DateTime st_date,
							DateTime ed_date,
							string icon_img,
							int atlas_id,
							int sort_num
							)
        {
			_lineupId = lineup_id;
			_shopCategory = shop_category;
			_lineupName = lineup_name;
			_desc = desc;
			_moneyType = money_type;
			_price = price;
			_itemType = item_type;
			_itemId = item_id;
			_itemCount = item_count;
			_sortId = sort_id;
			_limitNum = limit_num;
			_stDate = st_date;
			_edDate = ed_date;
			_iconImg = icon_img;
			_atlasId = atlas_id;
			_sortNum = sort_num;
        }

		/// <summary>
		/// ラインナップID
		/// </summary>
		public int LineupId
		{
			get { return _lineupId; }
		}
		/// <summary>
		/// ショップカテゴリ
		/// </summary>
		public SHOP_CATEGORY ShopCategory
		{
			get { return _shopCategory; }
		}
		/// <summary>
		/// ラインナップ名
		/// </summary>
		public string LineupName
		{
			get { return _lineupName; }
		}
		/// <summary>
		/// 説明
		/// </summary>
		public string Desc
		{
			get { return _desc; }
		}
		/// <summary>
		/// 金貨の種類
		/// </summary>
		public MONEY_TYPE MoneyType
		{
			get { return _moneyType; }
		}
		/// <summary>
		/// 価格
		/// </summary>
		public int Price
		{
			get { return _price; }
		}
		/// <summary>
		/// アイテムの種類
		/// </summary>
		public ITEM_TYPE ItemType
		{
			get { return _itemType; }
		}
		/// <summary>
		/// アイテムID
		/// </summary>
		public int ItemId
		{
			get { return _itemId; }
		}
		/// <summary>
		/// アイテム数
		/// </summary>
		public int ItemCount
		{
			get { return _itemCount; }
		}
		/// <summary>
		/// ソートID
		/// </summary>
		public int SortId
		{
			get { return _sortId; }
		}
		/// <summary>
		/// 制限回数(0：なし)
		/// </summary>
		public int LimitNum
		{
			get { return _limitNum; }
		}
		/// <summary>
		/// OPENDATETIME
		/// </summary>
		public DateTime StDate
		{
			get { return _stDate; }
		}
		/// <summary>
		/// CLOSEDATETIME
		/// </summary>
		public DateTime EdDate
		{
			get { return _edDate; }
		}
		/// <summary>
		/// アイコン画像
		/// </summary>
		public string IconImg
		{
			get { return _iconImg; }
		}
		/// <summary>
		/// アトラスID
		/// </summary>
		public int AtlasId
		{
			get { return _atlasId; }
		}
		/// <summary>
		/// 並び順
		/// </summary>
		public int SortNum
		{
			get { return _sortNum; }
		}

		/// <summary>
		/// Serializes the instance with CJSONDataManager.ToJson and the argument 4, then passes the
		/// result through Unescape and ToShiftJis; the result is text output only and is not read
		/// back anywhere in this class.
		/// </summary>
		public override string ToString()
		{
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
    }
}
