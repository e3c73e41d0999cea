/*
 * Loads the item master from a headerless 16-column CSV into one static array and offers linear
 * lookups on each column. The loaders differ only in where the text comes from. The asset bundle
 * path is asynchronous and swaps the array when its callback runs, while Load and
 * LoadFromLocalData read Resources synchronously from different paths. Find methods return the
 * first match or null, and FindAll methods return every match in file order. Find and Any are
 * shortcuts on the item id, and all lookups assume a table has been loaded or set.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Linq;

namespace LordaNia
{
	public static class ItemTable
	{
		/// <summary>
		/// Starts as null; Array.Find, Array.FindAll and Any all throw ArgumentNullException if
		/// they are queried before a load or SetTable.
		/// </summary>
		private static ItemMst[] mTable = null;

		public static void SetTable(ItemMst[] table){
			// Keeps the given array reference rather than a copy.
			mTable = table;
		}
		/// <summary>
		/// Csvから読込む
		/// UnityのTextAssetに限らない
		/// CSVでもResourcesPathでもない場合使用
		/// </summary>
		/// <param name="csv">Csv.</param>
		public static void LoadFromCsv(string csv){
			string[] lines = csv.Split('\n'); // 最終行にEOLが含まれているはず
			// Treats the piece after the final '\n' as empty. "1,...\n2,...\n" yields two rows,
			// but text without a trailing newline loses its last row, and an empty string yields
			// an empty table.
			int rows = lines.Length - 1;
			// The array is replaced before parsing, so an exception in any row leaves a table
			// whose later slots are null.
			mTable = new ItemMst[rows];

			// ヘッダが無い前提でのCsv内容解析処理
			for( int i=0; i<rows; ++i ){
				// This is a plain comma split with no quoting, so a name or description that
				// contains a comma shifts every later column. With CRLF line ends, the '\r' stays
				// on the last token.
				string[] tokens = lines[i].Split(',');

 				int item_id = tokens[0].ToInt ();
 				string name = tokens[1];
 				string desc = tokens[2];
 				ITEM_EFFECT_TYPE item_effect_type = tokens[3].Parse<ITEM_EFFECT_TYPE> ();
 				string effect_param = tokens[4];
 				string effect_level = tokens[5];
 				int price = tokens[6].ToInt ();
 				// uint.Parse throws on a non-numeric, negative or out-of-range timestamp, which
 				// aborts the whole load.
 				DateTime st_date = UnixTime.FromUnixTime( uint.Parse( tokens[7] ) );
 				DateTime ed_date = UnixTime.FromUnixTime( uint.Parse( tokens[8] ) );
 				int use_flag = tokens[9].ToInt ();
 				int sell_flag = tokens[10].ToInt ();
 				int star_num = tokens[11].ToInt ();
 				int atlas_id = tokens[12].ToInt ();
 				string frame_img = tokens[13];
 				string icon_img = tokens[14];
 				int name_sort_id = tokens[15].ToInt ();

				mTable[i] = new ItemMst(item_id, name, desc, item_effect_type, effect_param, effect_level, price, st_date, ed_date, use_flag, sell_flag, star_num, atlas_id, frame_img, icon_img, name_sort_id);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset){
			LoadFromCsv (textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null){
			// The table is replaced only when this callback runs, so code that runs before it
			// still sees the previous table or null.
			Loader.LoadAsyncTextAsset ("Master/item", (textAsset) =>{
				LoadFromTextAsset (textAsset);
				onCompleted.Call();
			});
		}

		public static void Load(){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("Master/item").text);
		}

		public static void LoadFromLocalData(Action onCompleted = null){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("LocalData/Master/item").text);
			onCompleted.Call ();
		}

		public static ItemMst[] Items{
			get{
				return mTable;
			}
		}

		public static ItemMst FindAtItemId( int item_id ) {
			return Array.Find( mTable, (c)=> c.ItemId == item_id );
		}
		/// <summary>
		/// String lookups use ordinal equality, so case and whitespace must match the CSV text
		/// exactly.
		/// </summary>
		public static ItemMst FindAtName( string name ) {
			return Array.Find( mTable, (c)=> c.Name == name );
		}
		public static ItemMst FindAtDesc( string desc ) {
			return Array.Find( mTable, (c)=> c.Desc == desc );
		}
		public static ItemMst FindAtItemEffectType( ITEM_EFFECT_TYPE item_effect_type ) {
			return Array.Find( mTable, (c)=> c.ItemEffectType == item_effect_type );
		}
		public static ItemMst FindAtEffectParam( string effect_param ) {
			return Array.Find( mTable, (c)=> c.EffectParam == effect_param );
		}
		public static ItemMst FindAtEffectLevel( string effect_level ) {
			return Array.Find( mTable, (c)=> c.EffectLevel == effect_level );
		}
		public static ItemMst FindAtPrice( int price ) {
			return Array.Find( mTable, (c)=> c.Price == price );
		}
		/// <summary>
		/// DateTime equality compares ticks only, so the argument must match the converted time to
		/// the tick.
		/// </summary>
		public static ItemMst FindAtStDate( DateTime st_date ) {
			return Array.Find( mTable, (c)=> c.StDate == st_date );
		}
		public static ItemMst FindAtEdDate( DateTime ed_date ) {
			return Array.Find( mTable, (c)=> c.EdDate == ed_date );
		}
		public static ItemMst FindAtUseFlag( int use_flag ) {
			return Array.Find( mTable, (c)=> c.UseFlag == use_flag );
		}
		public static ItemMst FindAtSellFlag( int sell_flag ) {
			return Array.Find( mTable, (c)=> c.SellFlag == sell_flag );
		}
		public static ItemMst FindAtStarNum( int star_num ) {
			return Array.Find( mTable, (c)=> c.StarNum == star_num );
		}
		public static ItemMst FindAtAtlasId( int atlas_id ) {
			return Array.Find( mTable, (c)=> c.AtlasId == atlas_id );
		}
		public static ItemMst FindAtFrameImg( string frame_img ) {
			return Array.Find( mTable, (c)=> c.FrameImg == frame_img );
		}
		public static ItemMst FindAtIconImg( string icon_img ) {
			return Array.Find( mTable, (c)=> c.IconImg == icon_img );
		}
		public static ItemMst FindAtNameSortId( int name_sort_id ) {
			return Array.Find( mTable, (c)=> c.NameSortId == name_sort_id );
		}

		public static ItemMst[] FindAllAtItemId( int item_id ) {
			return Array.FindAll( mTable, (c)=> c.ItemId == item_id );
		}
		public static ItemMst[] FindAllAtName( string name ) {
			return Array.FindAll( mTable, (c)=> c.Name == name );
		}
		public static ItemMst[] FindAllAtDesc( string desc ) {
			return Array.FindAll( mTable, (c)=> c.Desc == desc );
		}
		public static ItemMst[] FindAllAtItemEffectType( ITEM_EFFECT_TYPE item_effect_type ) {
			return Array.FindAll( mTable, (c)=> c.ItemEffectType == item_effect_type );
		}
		public static ItemMst[] FindAllAtEffectParam( string effect_param ) {
			return Array.FindAll( mTable, (c)=> c.EffectParam == effect_param );
		}
		public static ItemMst[] FindAllAtEffectLevel( string effect_level ) {
			return Array.FindAll( mTable, (c)=> c.EffectLevel == effect_level );
		}
		public static ItemMst[] FindAllAtPrice( int price ) {
			return Array.FindAll( mTable, (c)=> c.Price == price );
		}
		public static ItemMst[] FindAllAtStDate( DateTime st_date ) {
			return Array.FindAll( mTable, (c)=> c.StDate == st_date );
		}
		public static ItemMst[] FindAllAtEdDate( DateTime ed_date ) {
			return Array.FindAll( mTable, (c)=> c.EdDate == ed_date );
		}
		public static ItemMst[] FindAllAtUseFlag( int use_flag ) {
			return Array.FindAll( mTable, (c)=> c.UseFlag == use_flag );
		}
		public static ItemMst[] FindAllAtSellFlag( int sell_flag ) {
			return Array.FindAll( mTable, (c)=> c.SellFlag == sell_flag );
		}
		public static ItemMst[] FindAllAtStarNum( int star_num ) {
			return Array.FindAll( mTable, (c)=> c.StarNum == star_num );
		}
		public static ItemMst[] FindAllAtAtlasId( int atlas_id ) {
			return Array.FindAll( mTable, (c)=> c.AtlasId == atlas_id );
		}
		public static ItemMst[] FindAllAtFrameImg( string frame_img ) {
			return Array.FindAll( mTable, (c)=> c.FrameImg == frame_img );
		}
		public static ItemMst[] FindAllAtIconImg( string icon_img ) {
			return Array.FindAll( mTable, (c)=> c.IconImg == icon_img );
		}
		public static ItemMst[] FindAllAtNameSortId( int name_sort_id ) {
			return Array.FindAll( mTable, (c)=> c.NameSortId == name_sort_id );
		}
		/// <summary>
		/// Gives the same result as FindAtItemId: the first row whose id matches, or null.
		/// </summary>
		public static ItemMst Find(int item_id) {
			var data = Array.Find (mTable, (c) => c.ItemId == item_id);
			return data;
		}

		/// <summary>
		/// Scans linearly like the lookups and returns true if any row has this id. When no table
		/// is loaded it throws rather than returning false.
		/// </summary>
		public static bool Any(int item_id) {
			return mTable.Any (c => c.ItemId == item_id);
		}

		/// <summary>
		/// This method is static and parameterless, so callers invoke it as ItemTable.ToString().
		/// It returns an empty string when no table is loaded; otherwise it joins each record's
		/// dump through ConcatWith with a newline separator.
		/// </summary>
		public static string ToString(){
			if (mTable == null) return string.Empty;
			return mTable.Select (c => c.ToString()).ConcatWith ("\n");
		}

		/// <summary>
		/// Returns a fresh empty array when no table is loaded, so callers can iterate without a
		/// null check.
		/// </summary>
		public static string[] ToStrings(){
			if (mTable == null) return new string[]{};
			return mTable.Select (c => c.ToString ()).ToArray ();
		}
	}
}
