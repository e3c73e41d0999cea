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
    /// Row type for the billing lineup table: it has no setters, so its values come only from the
    /// eight-argument constructor, or from Unity serialization writing the [SerializeField] fields
    /// directly. LoadFromCsv builds one instance per CSV line.
    /// </summary>
    [Serializable]
    public sealed class ShopLineupBillingMst
    {
        [SerializeField] int    _lineupId;
        /// <summary>
        /// Filled from CSV column 1 through EnumUtils.Parse; FindAtDeviceType and
        /// FindAllAtDeviceType compare it with enum equality.
        /// </summary>
        [SerializeField] DEVICE_TYPE _deviceType;
        /// <summary>
        /// Compared with the string == operator in FindAtProductId and FindAllAtProductId, so
        /// lookups are ordinal and case-sensitive.
        /// </summary>
        [SerializeField] string _productId;
        [SerializeField] int    _price;
        /// <summary>
        /// This and _payMoneyFree come from CSV columns 4 and 5 in that order; swapping the columns
        /// in the data would swap these values silently, since both are ints.
        /// </summary>
        [SerializeField] int    _payMoneyPay;
        [SerializeField] int    _payMoneyFree;
        [SerializeField] string _lineupName;
        [SerializeField] string _lineupDisc;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ShopLineupBillingMst () {}

        /// <summary>
        /// 各値を指定してコンストラクタ
        /// </summary>
        public ShopLineupBillingMst (int lineup_id, DEVICE_TYPE device_type, string product_id, int price, int pay_money_pay, int pay_money_free, string lineup_name, string lineup_disc)
        {
            // Assignment order mirrors the CSV column order 0 to 7 used by
            // ShopLineupBillingTable.LoadFromCsv.
            _lineupId = lineup_id;
            _deviceType = device_type;
            _productId = product_id;
            _price = price;
            _payMoneyPay = pay_money_pay;
            _payMoneyFree = pay_money_free;
            _lineupName = lineup_name;
            _lineupDisc = lineup_disc;
        }

        public int LineupId {
            get{ return _lineupId; } 
        }
        public DEVICE_TYPE DeviceType {
            get{ return _deviceType; } 
        }
        public string ProductId {
            get{ return _productId; } 
        }
        public int Price {
            get{ return _price; } 
        }
        public int PayMoneyPay {
            get{ return _payMoneyPay; } 
        }
        public int PayMoneyFree {
            get{ return _payMoneyFree; } 
        }
        public string LineupName {
            get{ return _lineupName; } 
        }
        public string LineupDisc {
            get{ return _lineupDisc; } 
        }

        /// <summary>
        /// 文字列変換
        /// </summary>
        public override string ToString ()
        {
            // Serializes this record through CJSONDataManager.ToJson with a second argument of 4,
            // then runs the result through Unescape and ToShiftJis. The table's ToString and
            // ToStrings call this once per record.
            return CJSONDataManager.ToJson (this, 4).Unescape ().ToShiftJis ();
        }
    }

    /// <summary>
    /// Keeps a single shared array in the static field mTable. Every load method replaces that
    /// whole array. The Find, FindAll, Any and Items members read it. Array.Find, Array.FindAll and
    /// Enumerable.Any throw ArgumentNullException on a null array, so one of the load methods or
    /// SetTable must run before any query.
    /// </summary>
    public static class ShopLineupBillingTable
    {
        /** Master テーブル */
        static ShopLineupBillingMst[] mTable;

        /// <summary>
        /// マスタデータをセットする
        /// </summary>
        public static void SetTable (ShopLineupBillingMst[] table)
        {
            // Stores the caller's array reference as is, so later changes to that array are seen
            // by every query.
            mTable = table;
        }

        /// <summary>
        /// CSVからロードしてテーブルをセットする
        /// </summary>
        public static void LoadFromCsv (string csv)
        {
            // Splits on '\n' only, so a '\r' before the newline stays at the end of the last
            // column of each line.
            string[] lines = csv.Split ('\n');
            // The final split element is always skipped, which fits data ending in a newline. For
            // example, "1,...\n2,...\n" splits into three elements and gives two records. Without
            // a trailing newline, the last real line would be dropped.
            int length = lines.Length - 1;
            // A new array is built on each load, so records from an earlier load never mix with
            // the new ones.
            mTable = new ShopLineupBillingMst[length];
            for (int i = 0; i < length; ++i) {
                // Columns are positional, 0 to 7, with no quoting, so a comma inside a name or
                // description would shift every later column. A line with fewer than eight cells
                // throws IndexOutOfRangeException.
                string[] split = lines [i].Split (',');
                int lineup_id = split [0].ToInt ();
                DEVICE_TYPE device_type = EnumUtils.Parse<DEVICE_TYPE> (split [1]);
                string product_id = split [2];
                int price = split [3].ToInt ();
                int pay_money_pay = split [4].ToInt ();
                int pay_money_free = split [5].ToInt ();
                string lineup_name = split [6];
                string lineup_disc = split [7];
                // Records keep file order, which decides which record the single-result FindAt
                // methods return when several match.
                mTable [i] = new ShopLineupBillingMst (lineup_id, device_type, product_id, price, pay_money_pay, pay_money_free, lineup_name, lineup_disc);
            }
        }

        /// <summary>
        /// TextAssetからロードしてテーブルをセットする
        /// </summary>
        public static void LoadFromTextAsset (TextAsset textAsset)
        {
            // Reads the asset's text and passes it to the CSV parser; a null textAsset throws
            // NullReferenceException here.
            LoadFromCsv (textAsset.text);
        }

        /// <summary>
        /// AssetBundleからロードしてテーブルをセットする
        /// </summary>
        public static void LoadFromAssetBundle (Action onCompleted = null)
        {
            // The table is replaced only when the asynchronous callback runs. Until then, queries
            // still see the previous table, or null if none was loaded.
            Loader.LoadAsyncTextAsset ("Master/shop_lineup_billing", delegate(TextAsset textAsset) {
                LoadFromTextAsset (textAsset);
                // Invoked only after the table has been set, so code in onCompleted can query the
                // new data.
                onCompleted.Call ();
            });
        }

        /// <summary>
        /// テーブルをロードする
        /// </summary>
        public static void Load ()
        {
            // Synchronous load from the "Master/shop_lineup_billing" path, the same key the asset
            // bundle path uses. It has no completion callback.
            var textAsset = ResourcesUtils.LoadWithLog<TextAsset> ("Master/shop_lineup_billing");
            LoadFromCsv (textAsset.text);
        }

        /// <summary>
        /// ローカルデータからロードしてテーブルをセットする
        /// </summary>
        public static void LoadFromLocalData (Action onCompleted = null)
        {
            // Reads the same table name under a "LocalData/" prefix. onCompleted runs
            // synchronously before this method returns.
            var textAsset = ResourcesUtils.LoadWithLog<TextAsset> ("LocalData/Master/shop_lineup_billing");
            LoadFromTextAsset (textAsset);
            onCompleted.Call ();
        }

        /// <summary>
        /// テーブルの全レコードを取得する
        /// </summary>
        public static ShopLineupBillingMst[] Items {
            // Returns the live array, not a copy, and null if nothing has been loaded yet.
            get { return mTable; }
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtLineupId (int lineup_id)
        {
            // Linear scan in file order. It returns the first record whose LineupId matches, or
            // null when none matches.
            return Array.Find (mTable, c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtDeviceType (DEVICE_TYPE device_type)
        {
            // Only the first matching record is returned, even when several share this device
            // type. Use FindAllAtDeviceType to get all of them.
            return Array.Find (mTable, c => c.DeviceType == device_type);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtProductId (string product_id)
        {
            return Array.Find (mTable, c => c.ProductId == product_id);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtPrice (int price)
        {
            return Array.Find (mTable, c => c.Price == price);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtPayMoneyPay (int pay_money_pay)
        {
            return Array.Find (mTable, c => c.PayMoneyPay == pay_money_pay);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtPayMoneyFree (int pay_money_free)
        {
            return Array.Find (mTable, c => c.PayMoneyFree == pay_money_free);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtLineupName (string lineup_name)
        {
            return Array.Find (mTable, c => c.LineupName == lineup_name);
        }

        /// <summary>
        /// テーブルからレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst FindAtLineupDisc (string lineup_disc)
        {
            return Array.Find (mTable, c => c.LineupDisc == lineup_disc);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtLineupId (int lineup_id)
        {
            // Array.FindAll returns a new array, which is empty rather than null when nothing
            // matches.
            return Array.FindAll (mTable, c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtDeviceType (DEVICE_TYPE device_type)
        {
            return Array.FindAll (mTable, c => c.DeviceType == device_type);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtProductId (string product_id)
        {
            return Array.FindAll (mTable, c => c.ProductId == product_id);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtPrice (int price)
        {
            return Array.FindAll (mTable, c => c.Price == price);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtPayMoneyPay (int pay_money_pay)
        {
            return Array.FindAll (mTable, c => c.PayMoneyPay == pay_money_pay);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtPayMoneyFree (int pay_money_free)
        {
            return Array.FindAll (mTable, c => c.PayMoneyFree == pay_money_free);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtLineupName (string lineup_name)
        {
            return Array.FindAll (mTable, c => c.LineupName == lineup_name);
        }

        /// <summary>
        /// テーブルから全てのレコードを検索して取得する
        /// </summary>
        public static ShopLineupBillingMst[] FindAllAtLineupDisc (string lineup_disc)
        {
            return Array.FindAll (mTable, c => c.LineupDisc == lineup_disc);
        }

        /// <summary>
        /// IDでテーブルから検索して取得する
        /// </summary>
        public static ShopLineupBillingMst Find (int lineup_id)
        {
            // Same predicate as FindAtLineupId, so both return the same record for the same id.
            return Array.Find (mTable, c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// IDが含まれているか
        /// </summary>
        public static bool Any (int lineup_id)
        {
            // Stops at the first match. It returns false for an empty table and throws if mTable
            // is null.
            return mTable.Any (c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// テーブルの文字列変換
        /// </summary>
        public static string ToString ()
        {
            // Unlike the query methods, the string conversions check for a missing table and
            // return an empty result instead of throwing.
            if (mTable == null) {
                return String.Empty;
            }
            // Each record's JSON text from ShopLineupBillingMst.ToString is combined through
            // ConcatWith with "\n", in table order.
            return mTable.Select (c => c.ToString ()).ConcatWith ("\n");
        }

        /// <summary>
        /// テーブルの文字列変換
        /// </summary>
        public static string[] ToStrings ()
        {
            if (mTable == null) {
                // Returns an empty array rather than null, so callers can iterate without a null
                // check.
                return new string[0];
            }
            return mTable.Select (c => c.ToString ()).ToArray ();
        }
    }
}
