/*
 * Defines LoginBonusSelectMst, a row of four integers with getters only, and
 * LoginBonusSelectTable, which keeps a static array of those rows. LoadFromCsv fills the array
 * from lines of four comma-separated integers. The other Load methods get that text from a
 * TextAsset in Resources or asynchronously through Loader, and replace the whole array. Lookups
 * scan the array linearly and need a load or SetTable first. FindHash is the only lookup here that
 * matches two columns at once.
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
	public sealed class LoginBonusSelectMst
	{
		/// <summary>
		/// Has the same name and type as the LoginSelectId column of LoginBonusMngTable, so
		/// FindAllAtLoginSelectId can gather the rows that belong to one row there.
		/// </summary>
		[SerializeField] private int _loginSelectId;
		[SerializeField] private int _loginCount;
		[SerializeField] private int _selectCount;
		/// <summary>
		/// Can be matched against SelectRewardId in LoginBonusSelectRewardTable, where one id may
		/// have several reward rows.
		/// </summary>
		[SerializeField] private int _selectRewardId;
	
		/// <summary>
		/// Leaves all four fields at 0. The private [SerializeField] fields are what Unity
		/// serialization reads and writes, since the properties have no setters.
		/// </summary>
		public LoginBonusSelectMst(){}

		public LoginBonusSelectMst(
			int login_select_id,
			int login_count,
			int select_count,
			int select_reward_id
		)
		{
			_loginSelectId = login_select_id;
			_loginCount = login_count;
			_selectCount = select_count;
			_selectRewardId = select_reward_id;
		}

		public int LoginSelectId { get { return _loginSelectId; } }
		public int LoginCount { get { return _loginCount; } }
		public int SelectCount { get { return _selectCount; } }
		public int SelectRewardId { get { return _selectRewardId; } }
		
		//	出力
		public override string ToString()
		{
			// Produces the text for one row. LoginBonusSelectTable.ToString and ToStrings collect
			// this text from every row.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}
	
	
	//----------------------------------------------------------------
	//	TABLE
	//----------------------------------------------------------------
	
	//	マスタデータテーブル
	public static class LoginBonusSelectTable
	{
		private static LoginBonusSelectMst[] mTable;
		
	
		//	TABLEデータを無理やりセット
		public static void SetTable( LoginBonusSelectMst[] table )
		{
			mTable = table;
		}
		
		//	CSVを読み込んでTABLEに変換
		public static void LoadFromCsv( string csv )
		{
			var rows = csv.Split( '\n' );
			// The final split piece is dropped. "10,1,1,5\n10,2,1,6\n" splits into 3 pieces and
			// loads 2 rows, while the same text without its trailing newline loads only the first
			// line.
			int indexMax = rows.Length - 1;
			mTable = new LoginBonusSelectMst[indexMax];
			for( int index = 0; index < indexMax; ++index )
			{
				string[] v = rows[index].Split( ',' );
				// Columns are read in the order login_select_id, login_count, select_count,
				// select_reward_id. A line with fewer than four throws IndexOutOfRangeException.
				var login_select_id = v[0].ToInt();
				var login_count = v[1].ToInt();
				var select_count = v[2].ToInt();
				var select_reward_id = v[3].ToInt();

				mTable[index] = new LoginBonusSelectMst
				(
					login_select_id,
					login_count,
					select_count,
					select_reward_id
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
				"Master/login_bonus_select",
				( textAsset ) =>
				{
	                LoadFromTextAsset( textAsset );
					// Runs after the new array is in place, so the callback can already query it.
					onCompleted.Call();
				}
			);
		}
	
		//	CSVを読み込んでTABLEに変換
		public static void Load()
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("Master/login_bonus_select").text );
		}

		/// <summary>
		/// ローカルデータをロード
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null )
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/login_bonus_select").text );
			// Unlike Load, this path reports completion through the callback.
			onCompleted.Call();
		}

		public static LoginBonusSelectMst[] Items { get { return mTable; } }
	
		public static LoginBonusSelectMst FindAtLoginSelectId( int login_select_id )
		{
			return Array.Find( mTable , ( c ) => c.LoginSelectId == login_select_id );
		}
	
		public static LoginBonusSelectMst FindAtLoginCount( int login_count )
		{
			// Returns only the first row in file order. Several select ids can share a login
			// count, so use FindHash to get one row for one id.
			return Array.Find( mTable , ( c ) => c.LoginCount == login_count );
		}
	
		public static LoginBonusSelectMst FindAtSelectCount( int select_count )
		{
			return Array.Find( mTable , ( c ) => c.SelectCount == select_count );
		}
	
		public static LoginBonusSelectMst FindAtSelectRewardId( int select_reward_id )
		{
			return Array.Find( mTable , ( c ) => c.SelectRewardId == select_reward_id );
		}
	
		//列挙用
		public static LoginBonusSelectMst[] FindAllAtLoginSelectId( int login_select_id )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginSelectId == login_select_id );
		}
	
		public static LoginBonusSelectMst[] FindAllAtLoginCount( int login_count )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginCount == login_count );
		}
	
		public static LoginBonusSelectMst[] FindAllAtSelectCount( int select_count )
		{
			return Array.FindAll( mTable , ( c ) => c.SelectCount == select_count );
		}
	
		public static LoginBonusSelectMst[] FindAllAtSelectRewardId( int select_reward_id )
		{
			return Array.FindAll( mTable , ( c ) => c.SelectRewardId == select_reward_id );
		}
	
		//検索用
		public static LoginBonusSelectMst FindHash( int login_select_id, int login_count )
		{
			// Both columns must match. With the two rows above, FindHash(10, 2) returns the row
			// with select reward id 6, and FindHash(10, 3) returns null. If the same pair appears
			// twice, the first one in the table wins.
			LoginBonusSelectMst data = Array.Find( mTable , ( c ) => c.LoginSelectId == login_select_id && c.LoginCount == login_count );
			return data;
		}

		public static string ToString()
		{
			if( mTable == null ) return string.Empty;
			// A null table gives an empty string instead of throwing.
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}
	
		public static string[] ToStrings()
		{
			if( mTable == null ) return new string[0];
			// Gives one string per row, in table order, and an empty array when the table is null.
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	
	}
}
