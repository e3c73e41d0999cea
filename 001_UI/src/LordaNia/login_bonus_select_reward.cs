/*
 * Defines LoginBonusSelectRewardMst, a row with a select reward id, an ITEM_TYPE, an item id, an
 * item count and Lot, and LoginBonusSelectRewardTable, which keeps a static array of such rows.
 * LoadFromCsv parses five positional columns per line. The second column goes through
 * EnumUtils.Parse, and the rest go through ToInt. The Load methods differ only in where the text
 * comes from, and each one replaces the whole array. Lookups scan the array in order, so one must
 * be loaded or set first.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel; // StringExtensions.Unescape

namespace LordaNia
{
	//----------------------------------------------------------------
	//	DATA
	//----------------------------------------------------------------
	
	//	マスタデータ構造
	[System.Serializable]
	public sealed class LoginBonusSelectRewardMst
	{
		/// <summary>
		/// Can be matched against SelectRewardId in LoginBonusSelectTable. Several rows here may
		/// share one id.
		/// </summary>
		[SerializeField] private int _selectRewardId;
		[SerializeField] private ITEM_TYPE _itemType;
		[SerializeField] private int _itemId;
		[SerializeField] private int _itemCount;
		/// <summary>
		/// Lot is only stored, printed and searched in this code, and nothing here computes with
		/// it.
		/// </summary>
		[SerializeField] private int _lot;
	
		/// <summary>
		/// Leaves every field at its default: 0 for the integers and the zero value of ITEM_TYPE.
		/// </summary>
		public LoginBonusSelectRewardMst(){}

		public LoginBonusSelectRewardMst(
			int select_reward_id,
			ITEM_TYPE item_type,
			int item_id,
			int item_count,
			int lot
		)
		{
			_selectRewardId = select_reward_id;
			_itemType = item_type;
			_itemId = item_id;
			_itemCount = item_count;
			_lot = lot;
		}

		public int SelectRewardId { get { return _selectRewardId; } }
		public ITEM_TYPE ItemType { get { return _itemType; } }
		public int ItemId { get { return _itemId; } }
		public int ItemCount { get { return _itemCount; } }
		public int Lot { get { return _lot; } }
		
		//	出力
		public override string ToString()
		{
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}
	
	
	//----------------------------------------------------------------
	//	TABLE
	//----------------------------------------------------------------
	
	//	マスタデータテーブル
	public static class LoginBonusSelectRewardTable
	{
		private static LoginBonusSelectRewardMst[] mTable;
		
	
		//	TABLEデータを無理やりセット
		public static void SetTable( LoginBonusSelectRewardMst[] table )
		{
			mTable = table;
		}
		
		//	CSVを読み込んでTABLEに変換
		public static void LoadFromCsv( string csv )
		{
			var rows = csv.Split( '\n' );
			int indexMax = rows.Length - 1;
			// The array is swapped in before any row is parsed. A failing row therefore leaves
			// null slots after it, and any later lookup that reaches those slots throws
			// NullReferenceException.
			mTable = new LoginBonusSelectRewardMst[indexMax];
			for( int index = 0; index < indexMax; ++index )
			{
				// Expects exactly the order select_reward_id, item_type, item_id, item_count, lot.
				// Extra columns are ignored, and fewer than five throw IndexOutOfRangeException.
				string[] v = rows[index].Split( ',' );
				var select_reward_id = v[0].ToInt();
				// This is the only column parsed as ITEM_TYPE rather than as an integer.
				var item_type = EnumUtils.Parse<ITEM_TYPE>(v[1]);
				var item_id = v[2].ToInt();
				var item_count = v[3].ToInt();
				var lot = v[4].ToInt();

				mTable[index] = new LoginBonusSelectRewardMst
				(
					select_reward_id,
					item_type,
					item_id,
					item_count,
					lot
				);
			}
		}
	
		/// <summary>
		/// AssetBundle等から読み込んだ TextAsset からロード
		/// </summary>
		public static void LoadFromTextAsset( TextAsset textAsset )
		{
			LoadFromCsv( textAsset.text );
		}

		/// <summary>
		/// AssetBundleからの非同期ロード
		/// </summary>
		public static void LoadFromAssetBundle( Action onCompleted = null )
		{
	        Loader.LoadAsyncTextAsset(
				"Master/login_bonus_select_reward",
				( textAsset ) =>
				{
	                LoadFromTextAsset( textAsset );
					// Runs after LoadFromTextAsset has replaced the table.
					onCompleted.Call();
				}
			);
		}
	
		//	CSVを読み込んでTABLEに変換
		public static void Load()
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("Master/login_bonus_select_reward").text );
		}

		/// <summary>
		/// ローカルデータをロード
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null )
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/login_bonus_select_reward").text );
			// Parses synchronously and then runs the callback, so the callback sees the new table.
			onCompleted.Call();
		}

		public static LoginBonusSelectRewardMst[] Items { get { return mTable; } }
	
		public static LoginBonusSelectRewardMst FindAtSelectRewardId( int select_reward_id )
		{
			// Several rows may share one select reward id. This returns only the first of them,
			// and FindAllAtSelectRewardId returns them all.
			return Array.Find( mTable , ( c ) => c.SelectRewardId == select_reward_id );
		}
	
		public static LoginBonusSelectRewardMst FindAtItemType( ITEM_TYPE item_type )
		{
			// Returns the first row of that type in table order, whatever its select reward id.
			return Array.Find( mTable , ( c ) => c.ItemType == item_type );
		}
	
		public static LoginBonusSelectRewardMst FindAtItemId( int item_id )
		{
			return Array.Find( mTable , ( c ) => c.ItemId == item_id );
		}
	
		public static LoginBonusSelectRewardMst FindAtItemCount( int item_count )
		{
			return Array.Find( mTable , ( c ) => c.ItemCount == item_count );
		}
	
		public static LoginBonusSelectRewardMst FindAtLot( int lot )
		{
			return Array.Find( mTable , ( c ) => c.Lot == lot );
		}
	
		//列挙用
		public static LoginBonusSelectRewardMst[] FindAllAtSelectRewardId( int select_reward_id )
		{
			// With rows "7,…,1,…" and "7,…,2,…", FindAllAtSelectRewardId(7) returns both in file
			// order, and FindAllAtSelectRewardId(8) returns an empty array.
			return Array.FindAll( mTable , ( c ) => c.SelectRewardId == select_reward_id );
		}
	
		public static LoginBonusSelectRewardMst[] FindAllAtItemType( ITEM_TYPE item_type )
		{
			return Array.FindAll( mTable , ( c ) => c.ItemType == item_type );
		}
	
		public static LoginBonusSelectRewardMst[] FindAllAtItemId( int item_id )
		{
			return Array.FindAll( mTable , ( c ) => c.ItemId == item_id );
		}
	
		public static LoginBonusSelectRewardMst[] FindAllAtItemCount( int item_count )
		{
			return Array.FindAll( mTable , ( c ) => c.ItemCount == item_count );
		}
	
		public static LoginBonusSelectRewardMst[] FindAllAtLot( int lot )
		{
			return Array.FindAll( mTable , ( c ) => c.Lot == lot );
		}
	
		public static string ToString()
		{
			if( mTable == null ) return string.Empty;
			// Joins each row's JSON-like text with "\n". A null table gives an empty string.
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}
	
		public static string[] ToStrings()
		{
			if( mTable == null ) return new string[0];
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	
	}
}
