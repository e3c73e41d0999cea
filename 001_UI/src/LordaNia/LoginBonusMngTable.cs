/*
 * Keeps one static array of LoginBonusMngMst rows, which every lookup here scans from start to
 * end. LoadFromCsv builds that array from text with six positional columns per line. The other
 * Load methods pass it text from a TextAsset, taken from Resources or fetched asynchronously
 * through Loader. SetTable installs a prepared array instead. A load or SetTable must run before
 * any Find, FindAll or Any call, because those throw ArgumentNullException while the array is
 * still null.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel; // StringExtensions.Unescape

namespace LordaNia
{
	//----------------------------------------------------------------
	//	TABLE
	//----------------------------------------------------------------
	
	//	マスタデータテーブル
	public static class LoginBonusMngTable
	{
		/// <summary>
		/// All callers share this array, and each load replaces it as a whole. Items returns this
		/// same array, so changes made to its elements show up in every later lookup.
		/// </summary>
		private static LoginBonusMngMst[] mTable;
		
	
		//	TABLEデータを無理やりセット
		public static void SetTable( LoginBonusMngMst[] table )
		{
			// Stores the caller's array reference rather than a copy, so later edits by the caller
			// are seen by every lookup.
			mTable = table;
		}
		
		//	CSVを読み込んでTABLEに変換
		public static void LoadFromCsv( string csv )
		{
			// Only '\n' splits rows, and the last piece is never parsed. So
			// "1,a,2,3,p,t\n4,b,5,6,q,u\n" gives 3 pieces and 2 rows, and an empty string gives an
			// empty table. The first line is read as data, not as a header.
			var rows = csv.Split( '\n' );
			int indexMax = rows.Length - 1;
			// The new array replaces the old one before parsing starts. If a row throws, mTable is
			// left partly filled, with null in the slots after the failing row.
			mTable = new LoginBonusMngMst[indexMax];
			for( int index = 0; index < indexMax; ++index )
			{
				// Columns are positional and unquoted, so no value may contain a comma. Extra
				// columns are ignored, and a row with fewer than six throws
				// IndexOutOfRangeException.
				string[] v = rows[index].Split( ',' );
				var login_bonus_id = v[0].ToInt();
				var login_bonus_name = v[1];
				var login_select_id = v[2].ToInt();
				var login_step_id = v[3].ToInt();
				var prefab_name = v[4];
				var char_texture_name = v[5];

				mTable[index] = new LoginBonusMngMst
				(
					login_bonus_id,
					login_bonus_name,
					login_select_id,
					login_step_id,
					prefab_name,
					char_texture_name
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
	        // The table changes only inside this callback. Until it runs, lookups still see the
	        // previous array, or null.
	        Loader.LoadAsyncTextAsset(
				"Master/login_bonus_mng",
				( textAsset ) =>
				{
	                LoadFromTextAsset( textAsset );
					onCompleted.Call();
				}
			);
		}
	
		//	CSVを読み込んでTABLEに変換
		public static void Load()
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("Master/login_bonus_mng").text );
		}

		/// <summary>
		/// ローカルデータをロード
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null )
		{
			LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/login_bonus_mng").text );
			onCompleted.Call();
		}

		public static LoginBonusMngMst[] Items { get { return mTable; } }
	
		public static LoginBonusMngMst FindAtLoginBonusId( int login_bonus_id )
		{
			// Returns the first row in table order whose id matches, or null when none does. Each
			// FindAt method below scans the same way on its own column.
			return Array.Find( mTable , ( c ) => c.LoginBonusId == login_bonus_id );
		}
	
		public static LoginBonusMngMst FindAtLoginBonusName( string login_bonus_name )
		{
			return Array.Find( mTable , ( c ) => c.LoginBonusName == login_bonus_name );
		}
	
		public static LoginBonusMngMst FindAtLoginSelectId( int login_select_id )
		{
			return Array.Find( mTable , ( c ) => c.LoginSelectId == login_select_id );
		}
	
		public static LoginBonusMngMst FindAtLoginStepId( int login_step_id )
		{
			return Array.Find( mTable , ( c ) => c.LoginStepId == login_step_id );
		}
	
		public static LoginBonusMngMst FindAtPrefabName( string prefab_name )
		{
			return Array.Find( mTable , ( c ) => c.PrefabName == prefab_name );
		}
	
		public static LoginBonusMngMst FindAtCharTextureName( string char_texture_name )
		{
			return Array.Find( mTable , ( c ) => c.CharTextureName == char_texture_name );
		}
	
		//列挙用
		public static LoginBonusMngMst[] FindAllAtLoginBonusId( int login_bonus_id )
		{
			// Returns every match in table order, or an empty array when nothing matches.
			return Array.FindAll( mTable , ( c ) => c.LoginBonusId == login_bonus_id );
		}
	
		public static LoginBonusMngMst[] FindAllAtLoginBonusName( string login_bonus_name )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginBonusName == login_bonus_name );
		}
	
		public static LoginBonusMngMst[] FindAllAtLoginSelectId( int login_select_id )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginSelectId == login_select_id );
		}
	
		public static LoginBonusMngMst[] FindAllAtLoginStepId( int login_step_id )
		{
			return Array.FindAll( mTable , ( c ) => c.LoginStepId == login_step_id );
		}
	
		public static LoginBonusMngMst[] FindAllAtPrefabName( string prefab_name )
		{
			return Array.FindAll( mTable , ( c ) => c.PrefabName == prefab_name );
		}
	
		public static LoginBonusMngMst[] FindAllAtCharTextureName( string char_texture_name )
		{
			return Array.FindAll( mTable , ( c ) => c.CharTextureName == char_texture_name );
		}
	
		//検索用
		public static LoginBonusMngMst Find( int login_bonus_id )
		{
			// Does the same lookup as FindAtLoginBonusId.
			LoginBonusMngMst data = Array.Find( mTable , ( c ) => c.LoginBonusId == login_bonus_id );
			return data;
		}

		public static bool Any( int login_bonus_id )
		{
			return mTable.Any( c => c.LoginBonusId == login_bonus_id );
		}

		public static string ToString()
		{
			if( mTable == null ) return string.Empty;
			// Joins each row's own ToString with "\n". A null table gives an empty string here,
			// whereas the lookups throw.
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}
	
		public static string[] ToStrings()
		{
			if( mTable == null ) return new string[0];
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	
	}
}
