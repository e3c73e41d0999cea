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
	public static class WorkTable
	{
		/// <summary>
		///  Table Data
		/// </summary>
		static WorkMst[] mTable;
	
		/// <summary>
		/// Sets the table.
		/// </summary>
		/// <param name="table">Table.</param>
		public static void SetTable( WorkMst[] table )
		{
			// Replaces the whole table with the given array as is; every later lookup reads this
			// reference, so passing null makes the Find, FindAll and Any calls fail until a load
			// runs.
			mTable = table;
		}

		/// <summary>
		/// Load from CSV.
		/// </summary>
		/// <param name="csv">CSV.</param>
		public static void LoadFromCsv( string csv )
		{
			// Rows are split only on '\n', so a file saved with CRLF endings leaves a trailing
			// '\r' on the last column of each row, which then reaches the EventId parse.
			var rows = csv.Split( '\n' );
			// The last split piece is always dropped, on the assumption that the text ends with a
			// newline. For "a\nb\n" the split gives three pieces and two rows are built; without
			// the final newline the last real row is lost, and an empty string gives zero rows.
			var rowCount = rows.Length - 1;
			// The old table is replaced before any row is parsed, so if a row throws partway
			// through, the table is left holding nulls from that row onward and lookups over it
			// can fail.
			mTable = new WorkMst[ rowCount ];
		
			// There is no header skip: the first line of the text is read as data, so the shipped
			// files must start directly with records.
			for( var rowIndex = 0; rowIndex < rowCount; rowIndex++ )
			{
				// A plain comma split with no quote handling, so a comma inside the title or
				// comment text shifts every later column. Each row needs at least 18 fields or
				// indexing past the end throws.
				var datas    = rows[ rowIndex ].Split( ',' );
				// The column order here must match the file exactly: index 0 is WorkId through
				// index 17 EventId, and reordering either side silently mislabels fields.
				mTable[ rowIndex ] = new WorkMst(
					/* WorkId */
					datas[ 0 ].ToInt(),
					/* WorkGroupId */
					datas[ 1 ].ToInt(),
					/* OpenId */
					datas[ 2 ].ToInt(),
					/* WorkType */
					datas[ 3 ].Parse<WORK_TYPE>(),
					/* TypeId */
					datas[ 4 ].ToInt(),
					/* WorkTitle */
					datas[ 5 ],
					/* WorkComment */
					datas[ 6 ],
					/* WorkRank */
					datas[ 7 ].ToInt(),
					/* LostEnergy */
					datas[ 8 ].ToInt(),
					/* LostMoney */
					datas[ 9 ].ToInt(),
					/* FirstStoryId */
					datas[ 10 ].ToInt(),
					/* FirstRewardItemType */
					datas[ 11 ].Parse<ITEM_TYPE>(),
					/* FirstRewardItemId */
					datas[ 12 ].ToInt(),
					/* FirstRewardItemCount */
					datas[ 13 ].ToInt(),
					/* CanGetWorkGrade */
					datas[ 14 ].ToInt(),
					/* LoopType */
					datas[ 15 ].Parse<LOOP_TYPE>(),
					/* WorkRewardId */
					datas[ 16 ].ToInt(),
					/* EventId */
					datas[ 17 ].ToInt()
				);
			}

		}

		/// <summary>
		/// Loads from TextAsset.
		/// </summary>
		/// <param name="textAsset">Text asset.</param>
		public static void LoadFromTextAsset( UnityEngine.TextAsset textAsset )
		{
			// A TextAsset reads as one string; the CSV rules of LoadFromCsv apply unchanged.
			LoadFromCsv( textAsset.text );
		}
	
		/// <summary>
		/// The table is only replaced once the asynchronous load calls back, so lookups made before
		/// that see the previous table, or null if nothing was loaded yet.
		/// </summary>
		public static void LoadFromAssetBundle( Action onCompleted = null)
		{
			// Uses the same "Master/work" path as Load, but resolved through the bundle loader
			// rather than Resources.
			Loader.LoadAsyncTextAsset( "Master/work", textAsset => {
				LoadFromTextAsset( textAsset );
				// Runs only after the table is rebuilt, so callers can query the table inside the
				// callback.
				onCompleted.Call();
			} );
		}

		/// <summary>
		/// Load this instance.
		/// </summary>
		public static void Load()
		{
			// Synchronous load from Resources; if the asset is missing, reading .text on the
			// result throws here.
			LoadFromCsv( ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>( "Master/work" ).text );
		}

		/// <summary>
		/// Load from local data.
		/// </summary>
		public static void LoadFromLocalData( Action onCompleted = null)
		{
			// Reads from the LocalData folder; the callback runs synchronously right after
			// parsing, not on a later frame.
			LoadFromCsv( ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>( "LocalData/Master/work" ).text );
			// onCompleted defaults to null, so this relies on the Call extension accepting a null
			// action.
			onCompleted.Call();

		}
		/// <summary>
		///  All of Table Data
		///  For Readonly
		/// </summary>
		public static WorkMst[] Items { get{ return mTable; } }


		/// <summary>
		/// Find the specified work_id. AtWorkId
		/// </summary>
		/// <param name="work_id">Work identifier.</param>
		public static WorkMst FindAtWorkId( int work_id ) { return Array.Find( mTable, c => c.WorkId == work_id ); }

		/// <summary>
		/// Find the specified work_group_id. AtWorkGroupId
		/// </summary>
		/// <param name="work_group_id">Work group identifier.</param>
		public static WorkMst FindAtWorkGroupId( int work_group_id ) { return Array.Find( mTable, c => c.WorkGroupId == work_group_id ); }

		/// <summary>
		/// Find the specified open_id. AtOpenId
		/// </summary>
		/// <param name="open_id">Open identifier.</param>
		public static WorkMst FindAtOpenId( int open_id ) { return Array.Find( mTable, c => c.OpenId == open_id ); }

		/// <summary>
		/// Find the specified work_type. AtWorkType
		/// </summary>
		/// <param name="work_type">Work type.</param>
		public static WorkMst FindAtWorkType( WORK_TYPE work_type ) { return Array.Find( mTable, c => c.WorkType == work_type ); }

		/// <summary>
		/// Find the specified type_id. AtTypeId
		/// </summary>
		/// <param name="type_id">Type identifier.</param>
		public static WorkMst FindAtTypeId( int type_id ) { return Array.Find( mTable, c => c.TypeId == type_id ); }

		/// <summary>
		/// Find the specified work_title. AtWorkTitle
		/// </summary>
		/// <param name="work_title">Work title.</param>
		public static WorkMst FindAtWorkTitle( string work_title ) { return Array.Find( mTable, c => c.WorkTitle == work_title ); }

		/// <summary>
		/// Find the specified work_comment. AtWorkComment
		/// </summary>
		/// <param name="work_comment">Work comment.</param>
		public static WorkMst FindAtWorkComment( string work_comment ) { return Array.Find( mTable, c => c.WorkComment == work_comment ); }

		/// <summary>
		/// Find the specified work_rank. AtWorkRank
		/// </summary>
		/// <param name="work_rank">Work rank.</param>
		public static WorkMst FindAtWorkRank( int work_rank ) { return Array.Find( mTable, c => c.WorkRank == work_rank ); }

		/// <summary>
		/// Find the specified lost_energy. AtLostEnergy
		/// </summary>
		/// <param name="lost_energy">Lost energy.</param>
		public static WorkMst FindAtLostEnergy( int lost_energy ) { return Array.Find( mTable, c => c.LostEnergy == lost_energy ); }

		/// <summary>
		/// Find the specified lost_money. AtLostMoney
		/// </summary>
		/// <param name="lost_money">Lost money.</param>
		public static WorkMst FindAtLostMoney( int lost_money ) { return Array.Find( mTable, c => c.LostMoney == lost_money ); }

		/// <summary>
		/// Find the specified first_story_id. AtFirstStoryId
		/// </summary>
		/// <param name="first_story_id">First story identifier.</param>
		public static WorkMst FindAtFirstStoryId( int first_story_id ) { return Array.Find( mTable, c => c.FirstStoryId == first_story_id ); }

		/// <summary>
		/// Find the specified first_reward_item_type. AtFirstRewardItemType
		/// </summary>
		/// <param name="first_reward_item_type">First reward item type.</param>
		public static WorkMst FindAtFirstRewardItemType( ITEM_TYPE first_reward_item_type ) { return Array.Find( mTable, c => c.FirstRewardItemType == first_reward_item_type ); }

		/// <summary>
		/// Find the specified first_reward_item_id. AtFirstRewardItemId
		/// </summary>
		/// <param name="first_reward_item_id">First reward item identifier.</param>
		public static WorkMst FindAtFirstRewardItemId( int first_reward_item_id ) { return Array.Find( mTable, c => c.FirstRewardItemId == first_reward_item_id ); }

		/// <summary>
		/// Find the specified first_reward_item_count. AtFirstRewardItemCount
		/// </summary>
		/// <param name="first_reward_item_count">First reward item count.</param>
		public static WorkMst FindAtFirstRewardItemCount( int first_reward_item_count ) { return Array.Find( mTable, c => c.FirstRewardItemCount == first_reward_item_count ); }

		/// <summary>
		/// Find the specified can_get_work_grade. AtCanGetWorkGrade
		/// </summary>
		/// <param name="can_get_work_grade">Can get work grade.</param>
		public static WorkMst FindAtCanGetWorkGrade( int can_get_work_grade ) { return Array.Find( mTable, c => c.CanGetWorkGrade == can_get_work_grade ); }

		/// <summary>
		/// Find the specified loop_type. AtLoopType
		/// </summary>
		/// <param name="loop_type">Loop type.</param>
		public static WorkMst FindAtLoopType( LOOP_TYPE loop_type ) { return Array.Find( mTable, c => c.LoopType == loop_type ); }

		/// <summary>
		/// Find the specified work_reward_id. AtWorkRewardId
		/// </summary>
		/// <param name="work_reward_id">Work reward identifier.</param>
		public static WorkMst FindAtWorkRewardId( int work_reward_id ) { return Array.Find( mTable, c => c.WorkRewardId == work_reward_id ); }

		/// <summary>
		/// Find the specified event_id. AtEventId
		/// </summary>
		/// <param name="event_id">Event identifier.</param>
		public static WorkMst FindAtEventId( int event_id ) { return Array.Find( mTable, c => c.EventId == event_id ); }




		/// <summary>
		/// Find the specified work_id. AllAtWorkId
		/// </summary>
		/// <param name="work_id">Work identifier.</param>
		public static WorkMst[] FindAllAtWorkId( int work_id ) { return Array.FindAll( mTable, c => c.WorkId == work_id ); }

		/// <summary>
		/// Find the specified work_group_id. AllAtWorkGroupId
		/// </summary>
		/// <param name="work_group_id">Work group identifier.</param>
		public static WorkMst[] FindAllAtWorkGroupId( int work_group_id ) { return Array.FindAll( mTable, c => c.WorkGroupId == work_group_id ); }

		/// <summary>
		/// Find the specified open_id. AllAtOpenId
		/// </summary>
		/// <param name="open_id">Open identifier.</param>
		public static WorkMst[] FindAllAtOpenId( int open_id ) { return Array.FindAll( mTable, c => c.OpenId == open_id ); }

		/// <summary>
		/// Find the specified work_type. AllAtWorkType
		/// </summary>
		/// <param name="work_type">Work type.</param>
		public static WorkMst[] FindAllAtWorkType( WORK_TYPE work_type ) { return Array.FindAll( mTable, c => c.WorkType == work_type ); }

		/// <summary>
		/// Find the specified type_id. AllAtTypeId
		/// </summary>
		/// <param name="type_id">Type identifier.</param>
		public static WorkMst[] FindAllAtTypeId( int type_id ) { return Array.FindAll( mTable, c => c.TypeId == type_id ); }

		/// <summary>
		/// Find the specified work_title. AllAtWorkTitle
		/// </summary>
		/// <param name="work_title">Work title.</param>
		public static WorkMst[] FindAllAtWorkTitle( string work_title ) { return Array.FindAll( mTable, c => c.WorkTitle == work_title ); }

		/// <summary>
		/// Find the specified work_comment. AllAtWorkComment
		/// </summary>
		/// <param name="work_comment">Work comment.</param>
		public static WorkMst[] FindAllAtWorkComment( string work_comment ) { return Array.FindAll( mTable, c => c.WorkComment == work_comment ); }

		/// <summary>
		/// Find the specified work_rank. AllAtWorkRank
		/// </summary>
		/// <param name="work_rank">Work rank.</param>
		public static WorkMst[] FindAllAtWorkRank( int work_rank ) { return Array.FindAll( mTable, c => c.WorkRank == work_rank ); }

		/// <summary>
		/// Find the specified lost_energy. AllAtLostEnergy
		/// </summary>
		/// <param name="lost_energy">Lost energy.</param>
		public static WorkMst[] FindAllAtLostEnergy( int lost_energy ) { return Array.FindAll( mTable, c => c.LostEnergy == lost_energy ); }

		/// <summary>
		/// Find the specified lost_money. AllAtLostMoney
		/// </summary>
		/// <param name="lost_money">Lost money.</param>
		public static WorkMst[] FindAllAtLostMoney( int lost_money ) { return Array.FindAll( mTable, c => c.LostMoney == lost_money ); }

		/// <summary>
		/// Find the specified first_story_id. AllAtFirstStoryId
		/// </summary>
		/// <param name="first_story_id">First story identifier.</param>
		public static WorkMst[] FindAllAtFirstStoryId( int first_story_id ) { return Array.FindAll( mTable, c => c.FirstStoryId == first_story_id ); }

		/// <summary>
		/// Find the specified first_reward_item_type. AllAtFirstRewardItemType
		/// </summary>
		/// <param name="first_reward_item_type">First reward item type.</param>
		public static WorkMst[] FindAllAtFirstRewardItemType( ITEM_TYPE first_reward_item_type ) { return Array.FindAll( mTable, c => c.FirstRewardItemType == first_reward_item_type ); }

		/// <summary>
		/// Find the specified first_reward_item_id. AllAtFirstRewardItemId
		/// </summary>
		/// <param name="first_reward_item_id">First reward item identifier.</param>
		public static WorkMst[] FindAllAtFirstRewardItemId( int first_reward_item_id ) { return Array.FindAll( mTable, c => c.FirstRewardItemId == first_reward_item_id ); }

		/// <summary>
		/// Find the specified first_reward_item_count. AllAtFirstRewardItemCount
		/// </summary>
		/// <param name="first_reward_item_count">First reward item count.</param>
		public static WorkMst[] FindAllAtFirstRewardItemCount( int first_reward_item_count ) { return Array.FindAll( mTable, c => c.FirstRewardItemCount == first_reward_item_count ); }

		/// <summary>
		/// Find the specified can_get_work_grade. AllAtCanGetWorkGrade
		/// </summary>
		/// <param name="can_get_work_grade">Can get work grade.</param>
		public static WorkMst[] FindAllAtCanGetWorkGrade( int can_get_work_grade ) { return Array.FindAll( mTable, c => c.CanGetWorkGrade == can_get_work_grade ); }

		/// <summary>
		/// Find the specified loop_type. AllAtLoopType
		/// </summary>
		/// <param name="loop_type">Loop type.</param>
		public static WorkMst[] FindAllAtLoopType( LOOP_TYPE loop_type ) { return Array.FindAll( mTable, c => c.LoopType == loop_type ); }

		/// <summary>
		/// Find the specified work_reward_id. AllAtWorkRewardId
		/// </summary>
		/// <param name="work_reward_id">Work reward identifier.</param>
		public static WorkMst[] FindAllAtWorkRewardId( int work_reward_id ) { return Array.FindAll( mTable, c => c.WorkRewardId == work_reward_id ); }

		/// <summary>
		/// Find the specified event_id. AllAtEventId
		/// </summary>
		/// <param name="event_id">Event identifier.</param>
		public static WorkMst[] FindAllAtEventId( int event_id ) { return Array.FindAll( mTable, c => c.EventId == event_id ); }




		/// <summary>
		/// Find the specified work_id
		/// </summary>
		/// <param name="work_id">Work identifier.</param>
		public static WorkMst Find( int work_id ) { WorkMst m = Array.Find( mTable, c => c.WorkId == work_id ); return m; }

		/// <summary>
		/// Any the specified work_id.
		/// </summary>
		/// <param name="work_id">Work identifier.</param>
		public static bool Any( int work_id ) { return mTable.Any( c => c.WorkId == work_id ); }
	
		/// <summary>
		/// Convert All data to String
		/// </summary>
		public static string ToString() {
			// A null table (nothing loaded yet) gives an empty string rather than throwing; the
			// lookups above have no such guard.
			if (mTable == null) return string.Empty;
			// One record per line, joined by newlines, each rendered by the record's own ToString.
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		/// <summary>
		/// Convert All data to Strings
		/// </summary>
		public static string[] ToStrings()
		{
			// Returns an empty array when nothing is loaded, so callers can iterate without a null
			// check.
			if (mTable == null) return new string[0];
			return mTable.Select(c => c.ToString()).ToArray();
		}
	}
}
