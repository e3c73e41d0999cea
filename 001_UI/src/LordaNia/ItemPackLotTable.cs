/*
 * Keeps the item pack lot master in one static array that all callers share, and answers lookups
 * over it. Each load method, or SetTable, replaces the whole array, and every query reads
 * whichever array is current. The array starts as null, and Array.Find and Array.FindAll throw on
 * a null array, so a load must finish before lookups run. The Find methods return the first
 * matching row or null; the FindAll methods return every match in file order.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Linq;

namespace LordaNia
{
	public static class ItemPackLotTable
	{
		/// <summary>
		/// Null until a load or SetTable runs; it is always replaced as a whole, never merged.
		/// </summary>
		private static ItemPackLotMst[] mTable = null;

		public static void SetTable(ItemPackLotMst[] table){
			// Stores the caller's array reference itself, so later changes to that array show up
			// in every lookup.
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
			// The piece after the final newline is dropped. For example, "a\nb\n" splits into
			// three pieces, giving two rows. Without a trailing newline the last data row is lost,
			// and an empty string gives zero rows.
			int rows = lines.Length - 1;
			mTable = new ItemPackLotMst[rows];

			// ヘッダが無い前提でのCsv内容解析処理
			for( int i=0; i<rows; ++i ){
				// A row with fewer than five comma-separated fields throws here, leaving mTable as
				// the new array with null slots from that row on.
				string[] tokens = lines[i].Split(',');

 				int effect_param = tokens[0].ToInt ();
 				ITEM_TYPE item_type = tokens[1].Parse<ITEM_TYPE> ();
 				int item_id = tokens[2].ToInt ();
 				int item_count = tokens[3].ToInt ();
 				int lot = tokens[4].ToInt ();

				mTable[i] = new ItemPackLotMst(effect_param, item_type, item_id, item_count, lot);
			}
		}

		public static void LoadFromTextAsset(TextAsset textAsset){
			LoadFromCsv (textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null){
			// The table is replaced only inside this callback, so code that runs before it
			// completes still sees the previous table or null.
			Loader.LoadAsyncTextAsset ("Master/item_pack_lot", (textAsset) =>{
				LoadFromTextAsset (textAsset);
				onCompleted.Call();
			});
		}

		public static void Load(){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("Master/item_pack_lot").text);
		}

		public static void LoadFromLocalData(Action onCompleted = null){
			LoadFromCsv (ResourcesUtils.LoadWithLog<TextAsset> ("LocalData/Master/item_pack_lot").text);
			onCompleted.Call ();
		}

		public static ItemPackLotMst[] Items{
			get{
				return mTable;
			}
		}

		public static ItemPackLotMst FindAtEffectParam( int effect_param ) {
			return Array.Find( mTable, (c)=> c.EffectParam == effect_param );
		}
		public static ItemPackLotMst FindAtItemType( ITEM_TYPE item_type ) {
			return Array.Find( mTable, (c)=> c.ItemType == item_type );
		}
		public static ItemPackLotMst FindAtItemId( int item_id ) {
			return Array.Find( mTable, (c)=> c.ItemId == item_id );
		}
		public static ItemPackLotMst FindAtItemCount( int item_count ) {
			return Array.Find( mTable, (c)=> c.ItemCount == item_count );
		}
		public static ItemPackLotMst FindAtLot( int lot ) {
			return Array.Find( mTable, (c)=> c.Lot == lot );
		}

		public static ItemPackLotMst[] FindAllAtEffectParam( int effect_param ) {
			return Array.FindAll( mTable, (c)=> c.EffectParam == effect_param );
		}
		public static ItemPackLotMst[] FindAllAtItemType( ITEM_TYPE item_type ) {
			return Array.FindAll( mTable, (c)=> c.ItemType == item_type );
		}
		public static ItemPackLotMst[] FindAllAtItemId( int item_id ) {
			return Array.FindAll( mTable, (c)=> c.ItemId == item_id );
		}
		public static ItemPackLotMst[] FindAllAtItemCount( int item_count ) {
			return Array.FindAll( mTable, (c)=> c.ItemCount == item_count );
		}
		public static ItemPackLotMst[] FindAllAtLot( int lot ) {
			return Array.FindAll( mTable, (c)=> c.Lot == lot );
		}

		public static string ToString(){
			if (mTable == null) return string.Empty;
			return mTable.Select (c => c.ToString()).ConcatWith ("\n");
		}

		public static string[] ToStrings(){
			if (mTable == null) return new string[]{};
			return mTable.Select (c => c.ToString ()).ToArray ();
		}
	}
}
