/**
 *  Auto Generated File. DON'T EDIT THIS FILE!
 */

using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Holds the same fields ShopLineupTable parses from its CSV, minus the shop category and money
    /// type columns. Values are set only through the constructor or by serialization writing the
    /// [SerializeField] fields, since the properties have no setters.
    /// </summary>
    [Serializable]
    public sealed class ShopLineupTicketMst
    {
        [SerializeField] int    _lineupId;
        [SerializeField] string _lineupName;
        [SerializeField] string _desc;
        [SerializeField] int    _price;
        [SerializeField] ITEM_TYPE _itemType;
        [SerializeField] int    _itemId;
        [SerializeField] int    _itemCount;
        [SerializeField] int    _sortId;
        [SerializeField] int    _limitNum;
        /// <summary>
        /// _stDate and _edDate are set only from constructor arguments. Their getters return them
        /// unchanged, so any date comparison against them is tick-exact.
        /// </summary>
        [SerializeField] DateTime _stDate;
        [SerializeField] DateTime _edDate;
        [SerializeField] string _iconImg;
        [SerializeField] int    _atlasId;
        [SerializeField] int    _sortNum;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ShopLineupTicketMst () {}

        /// <summary>
        /// 各値を指定してコンストラクタ
        /// </summary>
        public ShopLineupTicketMst (int lineup_id, string lineup_name, string desc, int price, ITEM_TYPE item_type, int item_id, int item_count, int sort_id, int limit_num, DateTime st_date, DateTime ed_date, string icon_img, int atlas_id, int sort_num)
        {
            // Assigns each argument to its field in parameter order. There is no validation, so
            // null strings and any integer values are stored as passed.
            _lineupId = lineup_id;
            _lineupName = lineup_name;
            _desc = desc;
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
        /// Each property is a plain getter over its field, so instances cannot be changed after
        /// construction except through serialization.
        /// </summary>
        public int LineupId {
            get{ return _lineupId; } 
        }
        public string LineupName {
            get{ return _lineupName; } 
        }
        public string Desc {
            get{ return _desc; } 
        }
        public int Price {
            get{ return _price; } 
        }
        public ITEM_TYPE ItemType {
            get{ return _itemType; } 
        }
        public int ItemId {
            get{ return _itemId; } 
        }
        public int ItemCount {
            get{ return _itemCount; } 
        }
        public int SortId {
            get{ return _sortId; } 
        }
        public int LimitNum {
            get{ return _limitNum; } 
        }
        public DateTime StDate {
            get{ return _stDate; } 
        }
        public DateTime EdDate {
            get{ return _edDate; } 
        }
        public string IconImg {
            get{ return _iconImg; } 
        }
        public int AtlasId {
            get{ return _atlasId; } 
        }
        public int SortNum {
            get{ return _sortNum; } 
        }

        /// <summary>
        /// 文字列変換
        /// </summary>
        public override string ToString ()
        {
            // Serializes this record with CJSONDataManager.ToJson and a second argument of 4, then
            // applies Unescape and ToShiftJis, the same chain ShopLineupBillingMst.ToString uses.
            return CJSONDataManager.ToJson (this, 4).Unescape ().ToShiftJis ();
        }
    }
}
