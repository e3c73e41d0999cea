/*
 * Holds one row of item master data: an id, display text, an effect type with its parameter and
 * level strings, a price, start and end dates, flag and star values, and image references. The
 * full constructor sets the fields once, and get-only properties read them. GetEffectIdList and
 * GetEffectLevelList turn the slash-separated effect strings into int arrays, building a new array
 * on each call.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia {
	[System.Serializable]
	public sealed class ItemMst {
		[SerializeField] int _itemId;
		[SerializeField] string _name;
		[SerializeField] string _desc;
		[SerializeField] ITEM_EFFECT_TYPE _itemEffectType;
		[SerializeField] string _effectParam;
		[SerializeField] string _effectLevel;
		[SerializeField] int _price;
		[SerializeField] DateTime _stDate;
		[SerializeField] DateTime _edDate;
		[SerializeField] int _useFlag;
		[SerializeField] int _sellFlag;
		[SerializeField] int _starNum;
		[SerializeField] int _atlasId;
		[SerializeField] string _frameImg;
		[SerializeField] string _iconImg;
		[SerializeField] int _nameSortId;
		/// <summary>
		/// Leaves every field at its default, including null strings and DateTime.MinValue dates.
		/// </summary>
		public ItemMst() { }
		public ItemMst(int item_id, string name, string desc, ITEM_EFFECT_TYPE item_effect_type, string effect_param, string effect_level, int price, DateTime st_date, DateTime ed_date, int use_flag, int sell_flag, int star_num, int atlas_id, string frame_img, string icon_img, int name_sort_id) {
			this._itemId = item_id;
			this._name = name;
			this._desc = desc;
			this._itemEffectType = item_effect_type;
			this._effectParam = effect_param;
			this._effectLevel = effect_level;
			this._price = price;
			this._stDate = st_date;
			this._edDate = ed_date;
			this._useFlag = use_flag;
			this._sellFlag = sell_flag;
			this._starNum = star_num;
			this._atlasId = atlas_id;
			this._frameImg = frame_img;
			this._iconImg = icon_img;
			this._nameSortId = name_sort_id;
		}

		public int ItemId {
			get {
				return _itemId;
			}
		}
		public string Name {
			get {
				return _name;
			}
		}
		public string Desc {
			get {
				return _desc;
			}
		}
		public ITEM_EFFECT_TYPE ItemEffectType {
			get {
				return _itemEffectType;
			}
		}
		public string EffectParam {
			get {
				return _effectParam;
			}
		}
		public string EffectLevel {
			get {
				return _effectLevel;
			}
		}
		public int Price {
			get {
				return _price;
			}
		}
		public DateTime StDate {
			get {
				return _stDate;
			}
		}
		public DateTime EdDate {
			get {
				return _edDate;
			}
		}
		public int UseFlag {
			get {
				return _useFlag;
			}
		}
		public int SellFlag {
			get {
				return _sellFlag;
			}
		}
		public int StarNum {
			get {
				return _starNum;
			}
		}
		public int AtlasId {
			get {
				return _atlasId;
			}
		}
		public string FrameImg {
			get {
				return _frameImg;
			}
		}
		public string IconImg {
			get {
				return _iconImg;
			}
		}
		public int NameSortId {
			get {
				return _nameSortId;
			}
		}

		/// <summary>
		/// Produces the same JSON-based text as the invite reward rows, through
		/// CJSONDataManager.ToJson, Unescape and ToShiftJis.
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}

		/// <summary>
		/// Splits EffectParam on '/' and drops empty pieces before converting, so "10//20/" gives
		/// {10, 20}. Each piece goes through ToIntOrDefault, and a null EffectParam throws.
		/// </summary>
		public int[] GetEffectIdList() {
			var intStrList = EffectParam.Split('/', StringSplitOptions.RemoveEmptyEntries);
			var intList = new int[intStrList.Length];
			for (int i = 0; i < intStrList.Length; i++) {
				intList[i] = intStrList[i].ToIntOrDefault();
			}
			return intList;
		}

		/// <summary>
		/// Parses EffectLevel the same way into a new array. The two lists are parsed separately,
		/// so nothing here makes their lengths agree.
		/// </summary>
		public int[] GetEffectLevelList() {
			var intStrList = EffectLevel.Split('/', StringSplitOptions.RemoveEmptyEntries);
			var intList = new int[intStrList.Length];
			for (int i = 0; i < intStrList.Length; i++) {
				intList[i] = intStrList[i].ToIntOrDefault();
			}
			return intList;
		}
	}
}
