/*
 * Defines LoginBonusStepRewardMst, a row holding a login step id, a login count and an item given
 * by type, id and count, and LoginBonusStepRewardTable, a static array of such rows. LoadFromCsv
 * parses five positional columns per line, with the third column parsed as ITEM_TYPE. The Load
 * methods fetch that text from Resources or through Loader and replace the whole array. Every
 * lookup here matches a single column. To get the reward for one step id at one login count, use
 * FindAllAtLoginStepId and then pick by LoginCount.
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
	public sealed class LoginBonusStepRewardMst
	{
		/// <summary>
		/// Shares its name and type with LoginStepId in LoginBonusMngTable, so rows there can be
		/// matched to their rows here.
		/// </summary>
		[SerializeField] private int _loginStepId;
		/// <summary>
		/// Combined with LoginStepId, this tells rows of the same step apart. No lookup here
		/// matches the two together.
		/// </summary>
		[SerializeField] private int _loginCount;
		[SerializeField] private ITEM_TYPE _itemType;
		[SerializeField] private int _itemId;
		[SerializeField] private int _itemCount;
	
		/// <summary>
		/// Leaves all fields at defaults. The [SerializeField] fields are what Unity serialization
		/// writes, since the properties have no setters.
		/// </summary>
		public LoginBonusStepRewardMst(){}

		public LoginBonusStepRewardMst(
			int login_step_id,
			int login_count,
			ITEM_TYPE item_type,
			int item_id,
			int item_count
		)
		{
			_loginStepId = login_step_id;
			_loginCount = login_count;
			_itemType = item_type;
			_itemId = item_id;
			_itemCount = item_count;
		}

		public int LoginStepId { get { return _loginStepId; } }
		public int LoginCount { get { return _loginCount; } }
		public ITEM_TYPE ItemType { get { return _itemType; } }
		public int ItemId { get { return _itemId; } }
		public int ItemCount { get { return _itemCount; } }
		
		//	出力
		public override string ToString()
		{
			// Gives the per-row text that LoginBonusStepRewardTable.ToString and ToStrings
			// collect.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}
	
	
	//----------------------------------------------------------------
	//	TABLE
	//----------------------------------------------------------------
	
	//	マスタデータテーブル
	public static class LoginBonusStepRewardTable
	{
		private static LoginBonusStepRewardMst[] mTable;
		
	
		//	TABLEデータを無理やりセット
		public static void SetTable( LoginBonusStepRewardMst[] table )
		{
			mTable = table;
		}
		
		//	CSVを読み込んでTABLEに変換
		public static void LoadFromCsv( string csv )
		{
			// Only '\n' separates rows, and the piece after the last '\n' is ignored. So
			// "3,1,…\n3,2,…\n" loads two rows, and without the final newline it loads one.
			var rows = csv.Split( '\n' );
			int indexMax = rows.Length - 1;
			// The old array is dropped here. A parse failure in a later row leaves nulls in the
			// remaining slots.
			mTable = new LoginBonusStepRewardMst[indexMax];
			for( int index = 0; index < indexMax; ++index )
			{
				// Columns are read in the order login_step_id, login_count, item_type, item_id,
				// item_count. Values cannot contain commas, and short rows throw
				// IndexOutOfRangeException.
				string[] v = rows[index].Split( ',' );
				var login_step_id = v[0].ToInt();
				var login_count = v[1].ToInt();
				// Only the third column is parsed as ITEM_TYPE. The others go through ToInt.
				var item_type = EnumUtils.Parse<ITEM_TYPE>(v[2]);
				var item_id = v[3].ToInt();
				var item_count = v[4].ToInt();

				mTable[index] = new LoginBonusStepRewardMst
				(
					login_step_id,
					login_count,
					item_type,
					item_id,
					item_count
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
				"Master/login_bonus_step_reward",
				( textAsset ) =>
				{
	                LoadFromTextAsset( textAsset );
					// Runs only after the new table is in place, so the callback can query it.
					onCompleted.Call();
				}
			);
		}
	
		//	CSVを読み込んでTABLEに変換
		public static void Load()
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("Master/login_bonus_step_reward").text );
		}

		/// <summary>
		/// ローカルデータをロード
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null )
		{
			// Unlike Load, this reads from the "LocalData/Master" path and reports completion
			// through the callback.
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/login_bonus_step_reward").text );
			onCompleted.Call();
		}

		public static LoginBonusStepRewardMst[] Items { get { return mTable; } }
	
		public static LoginBonusStepRewardMst FindAtLoginStepId( int login_step_id )
		{
			// Returns the first row of the step in table order, or null. Use FindAllAtLoginStepId
			// to get every login count of that step.
			return Array.Find( mTable , ( c ) => c.LoginStepId == login_step_id );
		}
	
		/// <summary>
		/// Several steps can share a login count, so the row returned belongs to whichever step
		/// comes first in the table.
		/// </summary>
		public static LoginBonusStepRewardMst FindAtLoginCount( int login_count )
		{
			return Array.Find( mTable , ( c ) => c.LoginCount == login_count );
		}
	
		public static LoginBonusStepRewardMst FindAtItemType( ITEM_TYPE item_type )
		{
			return Array.Find( mTable , ( c ) => c.ItemType == item_type );
		}
	
		public static LoginBonusStepRewardMst FindAtItemId( int item_id )
		{
			return Array.Find( mTable , ( c ) => c.ItemId == item_id );
		}
	
		public static LoginBonusStepRewardMst FindAtItemCount( int item_count )
		{
			return Array.Find( mTable , ( c ) => c.ItemCount == item_count );
		}
	
		//列挙用
		public static LoginBonusStepRewardMst[] FindAllAtLoginStepId( int login_step_id )
		{
			// With rows for step 3 at counts 1, 2 and 3, this returns all three in file order.
			// Filtering that result by LoginCount == 2 leaves one row.
			return Array.FindAll( mTable , ( c ) => c.LoginStepId == login_step_id );
		}
	
		public static LoginBonusStepRewardMst[] FindAllAtLoginCount( int login_count )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginCount == login_count );
		}
	
		public static LoginBonusStepRewardMst[] FindAllAtItemType( ITEM_TYPE item_type )
		{
			return Array.FindAll( mTable , ( c ) => c.ItemType == item_type );
		}
	
		public static LoginBonusStepRewardMst[] FindAllAtItemId( int item_id )
		{
			return Array.FindAll( mTable , ( c ) => c.ItemId == item_id );
		}
	
		public static LoginBonusStepRewardMst[] FindAllAtItemCount( int item_count )
		{
			// Returns an empty array, not null, when nothing matches. It throws only when the
			// table is null.
			return Array.FindAll( mTable , ( c ) => c.ItemCount == item_count );
		}
	
		public static string ToString()
		{
			if( mTable == null ) return string.Empty;
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}
	
		public static string[] ToStrings()
		{
			// Gives one string per row, in table order, and an empty array when the table is null.
			if( mTable == null ) return new string[0];
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	
	}
}
