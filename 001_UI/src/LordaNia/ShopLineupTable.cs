/**
 *  Auto Generated File. DON'T EDIT THIS FILE!
 */

using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Static holder for ShopLineupMst records parsed from the 16-column "shop_lineup" CSV. Every
	/// load path ends in LoadFromCsv, which replaces mTable. The query members read mTable and
	/// throw ArgumentNullException if it is still null.
	/// </summary>
	public static class ShopLineupTable
	{
		/** Master テーブル */
		static ShopLineupMst[] mTable;

		/// <summary>
		/// マスタデータをセットする
		/// </summary>
		public static void SetTable (ShopLineupMst[] table)
		{
			// Keeps the caller's array reference, so changes made to it later show in every query.
			mTable = table;
		}

		/// <summary>
		/// CSVからロードしてテーブルをセットする
		/// </summary>
		public static void LoadFromCsv (string csv)
		{
			// Splits on '\n' only; a preceding '\r' stays attached to column 15 of each line.
			string[] lines = csv.Split ('\n');
			// The last split element is always skipped. "a\nb\n" splits into three elements and
			// gives two records, while data without a final newline loses its last line.
			int length = lines.Length - 1;
			mTable = new ShopLineupMst[length];
			for (int i = 0; i < length; ++i) {
				// Columns 0 to 15 are positional, with no quoting. Fewer than 16 cells throws
				// IndexOutOfRangeException, and an embedded comma shifts later columns.
				string[] split = lines [i].Split (',');
				int lineup_id = split [0].ToInt ();
				// Columns 1, 4 and 6 are parsed into SHOP_CATEGORY, MONEY_TYPE and ITEM_TYPE
				// through EnumUtils.Parse.
				SHOP_CATEGORY shop_category = EnumUtils.Parse<SHOP_CATEGORY> (split [1]);
				string lineup_name = split [2];
				string desc = split [3];
				MONEY_TYPE money_type = EnumUtils.Parse<MONEY_TYPE> (split [4]);
				int price = split [5].ToInt ();
				ITEM_TYPE item_type = EnumUtils.Parse<ITEM_TYPE> (split [6]);
				int item_id = split [7].ToInt ();
				int item_count = split [8].ToInt ();
				int sort_id = split [9].ToInt ();
				int limit_num = split [10].ToInt ();
				// Unlike the ToInt columns, the date columns use uint.Parse directly. An empty,
				// negative or non-numeric cell throws FormatException or OverflowException and
				// stops the whole load. Accepted values run from 0 to 4294967295 before conversion
				// by UnixTime.FromUnixTime.
				DateTime st_date = UnixTime.FromUnixTime (uint.Parse (split [11]));
				DateTime ed_date = UnixTime.FromUnixTime (uint.Parse (split [12]));
				string icon_img = split [13];
				int atlas_id = split [14].ToInt ();
				int sort_num = split [15].ToInt ();
				// Argument order follows the column order; records keep file order, which the
				// first-match FindAt methods depend on.
				mTable [i] = new ShopLineupMst (lineup_id, shop_category, lineup_name, desc, money_type, price, item_type, item_id, item_count, sort_id, limit_num, st_date, ed_date, icon_img, atlas_id, sort_num);
			}
		}

		/// <summary>
		/// TextAssetからロードしてテーブルをセットする
		/// </summary>
		public static void LoadFromTextAsset (TextAsset textAsset)
		{
			// Passes the asset's text to the CSV parser; a null asset throws
			// NullReferenceException.
			LoadFromCsv (textAsset.text);
		}

		/// <summary>
		/// AssetBundleからロードしてテーブルをセットする
		/// </summary>
		public static void LoadFromAssetBundle (Action onCompleted = null)
		{
			// Replaces the table only when the asynchronous load delivers the asset. Queries made
			// earlier still see the old array, or null.
			Loader.LoadAsyncTextAsset ("Master/shop_lineup", delegate(TextAsset textAsset) {
				LoadFromTextAsset (textAsset);
				// Called after the new table is set, so onCompleted can query it.
				onCompleted.Call ();
			});
		}

		/// <summary>
		/// テーブルをロードする
		/// </summary>
		public static void Load ()
		{
			// Synchronous load of the same "Master/shop_lineup" key, with no completion callback.
			var textAsset = ResourcesUtils.LoadWithLog<TextAsset> ("Master/shop_lineup");
			LoadFromCsv (textAsset.text);
		}

		/// <summary>
		/// ローカルデータからロードしてテーブルをセットする
		/// </summary>
		public static void LoadFromLocalData (Action onCompleted = null)
		{
			// Uses the "LocalData/" copy of the table; the callback runs before this method
			// returns.
			var textAsset = ResourcesUtils.LoadWithLog<TextAsset> ("LocalData/Master/shop_lineup");
			LoadFromTextAsset (textAsset);
			onCompleted.Call ();
		}

		/// <summary>
		/// テーブルの全レコードを取得する
		/// </summary>
		public static ShopLineupMst[] Items {
			// Gives out the live array, not a copy, and null before any load.
			get { return mTable; }
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtLineupId (int lineup_id)
		{
			// Linear scan in file order. It returns the first matching record, or null when none
			// matches.
			return Array.Find (mTable, c => c.LineupId == lineup_id);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtShopCategory (SHOP_CATEGORY shop_category)
		{
			// Returns only the first record in this category. FindAllAtShopCategory collects all
			// of them.
			return Array.Find (mTable, c => c.ShopCategory == shop_category);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtLineupName (string lineup_name)
		{
			// String == comparison is ordinal and case-sensitive.
			return Array.Find (mTable, c => c.LineupName == lineup_name);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtDesc (string desc)
		{
			return Array.Find (mTable, c => c.Desc == desc);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtMoneyType (MONEY_TYPE money_type)
		{
			return Array.Find (mTable, c => c.MoneyType == money_type);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtPrice (int price)
		{
			return Array.Find (mTable, c => c.Price == price);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtItemType (ITEM_TYPE item_type)
		{
			return Array.Find (mTable, c => c.ItemType == item_type);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtItemId (int item_id)
		{
			return Array.Find (mTable, c => c.ItemId == item_id);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtItemCount (int item_count)
		{
			return Array.Find (mTable, c => c.ItemCount == item_count);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtSortId (int sort_id)
		{
			return Array.Find (mTable, c => c.SortId == sort_id);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtLimitNum (int limit_num)
		{
			return Array.Find (mTable, c => c.LimitNum == limit_num);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtStDate (DateTime st_date)
		{
			// DateTime equality compares Ticks only and ignores Kind, so the argument must match
			// the value from UnixTime.FromUnixTime to the tick.
			return Array.Find (mTable, c => c.StDate == st_date);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtEdDate (DateTime ed_date)
		{
			return Array.Find (mTable, c => c.EdDate == ed_date);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtIconImg (string icon_img)
		{
			return Array.Find (mTable, c => c.IconImg == icon_img);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtAtlasId (int atlas_id)
		{
			return Array.Find (mTable, c => c.AtlasId == atlas_id);
		}

		/// <summary>
		/// テーブルからレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst FindAtSortNum (int sort_num)
		{
			return Array.Find (mTable, c => c.SortNum == sort_num);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtLineupId (int lineup_id)
		{
			// Returns a new array, which is empty rather than null when nothing matches.
			return Array.FindAll (mTable, c => c.LineupId == lineup_id);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtShopCategory (SHOP_CATEGORY shop_category)
		{
			return Array.FindAll (mTable, c => c.ShopCategory == shop_category);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtLineupName (string lineup_name)
		{
			return Array.FindAll (mTable, c => c.LineupName == lineup_name);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtDesc (string desc)
		{
			return Array.FindAll (mTable, c => c.Desc == desc);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtMoneyType (MONEY_TYPE money_type)
		{
			return Array.FindAll (mTable, c => c.MoneyType == money_type);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtPrice (int price)
		{
			return Array.FindAll (mTable, c => c.Price == price);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtItemType (ITEM_TYPE item_type)
		{
			return Array.FindAll (mTable, c => c.ItemType == item_type);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtItemId (int item_id)
		{
			return Array.FindAll (mTable, c => c.ItemId == item_id);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtItemCount (int item_count)
		{
			return Array.FindAll (mTable, c => c.ItemCount == item_count);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtSortId (int sort_id)
		{
			return Array.FindAll (mTable, c => c.SortId == sort_id);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtLimitNum (int limit_num)
		{
			return Array.FindAll (mTable, c => c.LimitNum == limit_num);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtStDate (DateTime st_date)
		{
			return Array.FindAll (mTable, c => c.StDate == st_date);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtEdDate (DateTime ed_date)
		{
			return Array.FindAll (mTable, c => c.EdDate == ed_date);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtIconImg (string icon_img)
		{
			return Array.FindAll (mTable, c => c.IconImg == icon_img);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtAtlasId (int atlas_id)
		{
			return Array.FindAll (mTable, c => c.AtlasId == atlas_id);
		}

		/// <summary>
		/// テーブルから全てのレコードを検索して取得する
		/// </summary>
		public static ShopLineupMst[] FindAllAtSortNum (int sort_num)
		{
			return Array.FindAll (mTable, c => c.SortNum == sort_num);
		}

		/// <summary>
		/// IDでテーブルから検索して取得する
		/// </summary>
		public static ShopLineupMst Find (int lineup_id)
		{
			// Same predicate as FindAtLineupId, so both return the same record.
			return Array.Find (mTable, c => c.LineupId == lineup_id);
		}

		/// <summary>
		/// IDが含まれているか
		/// </summary>
		public static bool Any (int lineup_id)
		{
			// Stops at the first match. It returns false for an empty table and throws when mTable
			// is null.
			return mTable.Any (c => c.LineupId == lineup_id);
		}

		/// <summary>
		/// テーブルの文字列変換
		/// </summary>
		public static string ToString ()
		{
			// Checks for a missing table here, unlike the query methods, and returns an empty
			// string instead of throwing.
			if (mTable == null) {
				return String.Empty;
			}
			// Each record's own ToString output is combined through ConcatWith with "\n", in table
			// order.
			return mTable.Select (c => c.ToString ()).ConcatWith ("\n");
		}

		/// <summary>
		/// テーブルの文字列変換
		/// </summary>
		public static string[] ToStrings ()
		{
			if (mTable == null) {
				// An empty array rather than null when no table is loaded.
				return new string[0];
			}
			return mTable.Select (c => c.ToString ()).ToArray ();
		}
	}
}
