#pragma warning disable 1591
using System;
using System.Linq;
using LordaNia;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	///  Master Table Class
	/// </summary>
	public static class WorkGradeRewardTable
	{
		/// <summary>
		///  Table Data
		/// </summary>
		static WorkGradeRewardMst[] mTable;
	
		/// <summary>
		/// Sets the table.
		/// </summary>
		/// <param name="table">Table.</param>
		public static void SetTable( WorkGradeRewardMst[] table )
		{
			// Swaps in the caller's array directly; a null array makes Find and Any fail until the
			// next load.
			mTable = table;
		}

		/// <summary>
		/// Load from CSV.
		/// </summary>
		/// <param name="csv">CSV.</param>
		public static void LoadFromCsv( string csv )
		{
			// Split on '\n' only, so CRLF files leave '\r' on the ItemCount column of every row.
			var rows = csv.Split( '\n' );
			// Drops the final split piece, expecting a trailing newline: "1,…\n2,…\n" yields two
			// rows. Without a trailing newline the last record is lost.
			var rowCount = rows.Length - 1;
			// The table is reassigned before parsing, so a bad row leaves later entries null.
			mTable = new WorkGradeRewardMst[ rowCount ];
		
			// Every line, including the first, is parsed as data; there is no header row.
			for( var rowIndex = 0; rowIndex < rowCount; rowIndex++ )
			{
				// Each row needs four comma-separated fields; fewer makes the indexing throw.
				var datas    = rows[ rowIndex ].Split( ',' );
				mTable[ rowIndex ] = new WorkGradeRewardMst(
					/* WorkGradeCount */
					datas[ 0 ].ToInt(),
					/* ItemType */
					datas[ 1 ].Parse<ITEM_TYPE>(),
					/* ItemId */
					datas[ 2 ].ToInt(),
					/* ItemCount */
					datas[ 3 ].ToInt()
				);
			}

		}

		/// <summary>
		/// Loads from TextAsset.
		/// </summary>
		/// <param name="textAsset">Text asset.</param>
		public static void LoadFromTextAsset( UnityEngine.TextAsset textAsset )
		{
			// Applies the same parsing rules to the asset's text.
			LoadFromCsv( textAsset.text );
		}
	
		/// <summary>
		/// The table changes only when the asynchronous callback runs; until then queries see the
		/// previous data or null.
		/// </summary>
		public static void LoadFromAssetBundle( Action onCompleted = null)
		{
			// Bundle path matches the Resources path used by Load.
			Loader.LoadAsyncTextAsset( "Master/work_grade_reward", textAsset => {
				LoadFromTextAsset( textAsset );
				// Invoked after the table is rebuilt; the default null callback relies on Call
				// accepting null.
				onCompleted.Call();
			} );
		}

		/// <summary>
		/// Load this instance.
		/// </summary>
		public static void Load()
		{
			// Synchronous; a missing asset makes .text throw.
			LoadFromCsv( ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>( "Master/work_grade_reward" ).text );
		}

		/// <summary>
		/// Load from local data.
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null)
		{
			// Loads from LocalData and then fires the callback synchronously.
			LoadFromCsv( ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>( "LocalData/Master/work_grade_reward" ).text );
			onCompleted.Call();

		}
		/// <summary>
		///  All of Table Data
		///  For Readonly
		/// </summary>
		public static WorkGradeRewardMst[] Items { get{ return mTable; } }


		/// <summary>
		/// Find the specified work_grade_count. AtWorkGradeCount
		/// </summary>
		/// <param name="work_grade_count">Work grade count.</param>
		public static WorkGradeRewardMst FindAtWorkGradeCount( int work_grade_count ) { return Array.Find( mTable, c => c.WorkGradeCount == work_grade_count ); }

		/// <summary>
		/// Find the specified item_type. AtItemType
		/// </summary>
		/// <param name="item_type">Item type.</param>
		public static WorkGradeRewardMst FindAtItemType( ITEM_TYPE item_type ) { return Array.Find( mTable, c => c.ItemType == item_type ); }

		/// <summary>
		/// Find the specified item_id. AtItemId
		/// </summary>
		/// <param name="item_id">Item identifier.</param>
		public static WorkGradeRewardMst FindAtItemId( int item_id ) { return Array.Find( mTable, c => c.ItemId == item_id ); }

		/// <summary>
		/// Find the specified item_count. AtItemCount
		/// </summary>
		/// <param name="item_count">Item count.</param>
		public static WorkGradeRewardMst FindAtItemCount( int item_count ) { return Array.Find( mTable, c => c.ItemCount == item_count ); }




		/// <summary>
		/// Find the specified work_grade_count. AllAtWorkGradeCount
		/// </summary>
		/// <param name="work_grade_count">Work grade count.</param>
		public static WorkGradeRewardMst[] FindAllAtWorkGradeCount( int work_grade_count ) { return Array.FindAll( mTable, c => c.WorkGradeCount == work_grade_count ); }

		/// <summary>
		/// Find the specified item_type. AllAtItemType
		/// </summary>
		/// <param name="item_type">Item type.</param>
		public static WorkGradeRewardMst[] FindAllAtItemType( ITEM_TYPE item_type ) { return Array.FindAll( mTable, c => c.ItemType == item_type ); }

		/// <summary>
		/// Find the specified item_id. AllAtItemId
		/// </summary>
		/// <param name="item_id">Item identifier.</param>
		public static WorkGradeRewardMst[] FindAllAtItemId( int item_id ) { return Array.FindAll( mTable, c => c.ItemId == item_id ); }

		/// <summary>
		/// Find the specified item_count. AllAtItemCount
		/// </summary>
		/// <param name="item_count">Item count.</param>
		public static WorkGradeRewardMst[] FindAllAtItemCount( int item_count ) { return Array.FindAll( mTable, c => c.ItemCount == item_count ); }




		/// <summary>
		/// Find the specified work_grade_count
		/// </summary>
		/// <param name="work_grade_count">Work grade count.</param>
		public static WorkGradeRewardMst Find( int work_grade_count ) { WorkGradeRewardMst m = Array.Find( mTable, c => c.WorkGradeCount == work_grade_count ); return m; }

		/// <summary>
		/// Any the specified work_grade_count.
		/// </summary>
		/// <param name="work_grade_count">Work grade count.</param>
		public static bool Any( int work_grade_count ) { return mTable.Any( c => c.WorkGradeCount == work_grade_count ); }
	
		/// <summary>
		/// Convert All data to String
		/// </summary>
		public static string ToString() {
			// Guards the not-yet-loaded case with an empty string; the lookups do not guard it.
			if (mTable == null) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		/// <summary>
		/// Convert All data to Strings
		/// </summary>
		public static string[] ToStrings()
		{
			// Empty array when unloaded, so callers can loop safely.
			if (mTable == null) return new string[0];
			return mTable.Select(c => c.ToString()).ToArray();
		}
	}
}
