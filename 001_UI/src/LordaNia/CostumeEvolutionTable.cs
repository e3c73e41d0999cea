/*
 * Holds one shared array of CostumeEvolutionMst rows and offers ways to fill and query it. Every
 * loader ends in LoadFromCsv, which replaces the whole array, whether the text comes from an
 * asynchronously loaded asset, a TextAsset or a synchronous Resources load; SetTable swaps in a
 * ready-made array instead. All lookups scan that shared array linearly in file order, so SetTable
 * or one of the load methods has to run before any Find, FindAll or Any call.
 */
using System;
using System.Linq;
using System.Data;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    public static class CostumeEvolutionTable
    {
        /// <summary>
        /// Shared by every member. It stays null until SetTable or a load method assigns it, and
        /// each load replaces the reference rather than merging rows.
        /// </summary>
        private static CostumeEvolutionMst[] mTable;
        
        /// <summary>
        /// Stores the caller's array itself, not a copy, so later changes the caller makes to that
        /// array show up in every lookup.
        /// </summary>
        public static void SetTable( CostumeEvolutionMst[] table )
        {
            mTable = table;
        }
        
        /// <summary>
        /// Parses one record per line with no header row skipped and no quoting support, so a comma
        /// always separates columns.
        /// </summary>
        public static void LoadFromCsv( string csv )
        {
            var lines = csv.Split( '\n' );
            
            // Dropping the final split piece discards the empty tail after a trailing newline. For
            // example, "a\nb\n" splits into three pieces and yields two records, and an empty
            // string yields an empty table.
            var linesMax = lines.Length - 1;
            
            mTable = new CostumeEvolutionMst[linesMax];
            
            for( int i = 0; i < linesMax; i++ )
            {
                // Each line needs at least 15 columns or the indexing below throws
                // IndexOutOfRangeException; extra columns are ignored.
                var cols = lines[i].Split( ',' );
                var costumeId = cols[0].ToInt();
                var nextCostumeId = cols[1].ToInt();
                var lostMoney = cols[2].ToInt();
                // Columns 3 to 14 are four repeating groups of item type, item id and item count,
                // read in that order into slots 1 to 4.
                var needItemType1 = EnumUtils.Parse<ITEM_TYPE>( cols[3] );
                var needItemId1 = cols[4].ToInt();
                var needItemCount1 = cols[5].ToInt();
                var needItemType2 = EnumUtils.Parse<ITEM_TYPE>( cols[6] );
                var needItemId2 = cols[7].ToInt();
                var needItemCount2 = cols[8].ToInt();
                var needItemType3 = EnumUtils.Parse<ITEM_TYPE>( cols[9] );
                var needItemId3 = cols[10].ToInt();
                var needItemCount3 = cols[11].ToInt();
                var needItemType4 = EnumUtils.Parse<ITEM_TYPE>( cols[12] );
                var needItemId4 = cols[13].ToInt();
                var needItemCount4 = cols[14].ToInt();
                
                // The constructor argument order must match the column order read above.
                mTable[i] = new CostumeEvolutionMst( costumeId, nextCostumeId, lostMoney, needItemType1, needItemId1, needItemCount1, needItemType2, needItemId2, needItemCount2, needItemType3, needItemId3, needItemCount3, needItemType4, needItemId4, needItemCount4 );
            }
        }
        
        public static void LoadFromTextAsset( TextAsset textAsset )
        {
            CostumeEvolutionTable.LoadFromCsv( textAsset.text );
        }
        
        /// <summary>
        /// Asynchronous: the table stays as it was until Loader invokes the callback, and
        /// onCompleted is called only after the new rows are in place, so code waiting on it sees
        /// the loaded data.
        /// </summary>
        public static void LoadFromAssetBundle( Action onCompleted = null )
        {
            Loader.LoadAsyncTextAsset( "Master/costume_evolution", (textAsset) =>
            {
                CostumeEvolutionTable.LoadFromTextAsset( textAsset );
                
                onCompleted.Call();
            });
        }
        
        /// <summary>
        /// Synchronous load of the same asset name from Resources, with no completion callback.
        /// </summary>
        public static void Load()
        {
            CostumeEvolutionTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/costume_evolution" ).text );
        }
        
        /// <summary>
        /// Reads the LocalData/Master copy instead and calls onCompleted right after parsing,
        /// before returning.
        /// </summary>
        public static void LoadFromLocalData( Action onCompleted = null )
        {
            CostumeEvolutionTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/costume_evolution" ).text );
            
            onCompleted.Call();
        }
        
        /// <summary>
        /// Returns the live shared array, so any change a caller makes to it affects every later
        /// lookup.
        /// </summary>
        public static CostumeEvolutionMst[] Items
        {
            get { return mTable; }
        }
        
        /// <summary>
        /// Each FindAt method returns the first row in file order whose column equals the argument,
        /// or the element type's default when none matches. Array.Find throws ArgumentNullException
        /// while no table has been loaded.
        /// </summary>
        public static CostumeEvolutionMst FindAtCostumeId( int costume_id )
        {
            return Array.Find( mTable, c => c.CostumeId == costume_id );
        }
        
        public static CostumeEvolutionMst FindAtNextCostumeId( int next_costume_id )
        {
            return Array.Find( mTable, c => c.NextCostumeId == next_costume_id );
        }
        
        public static CostumeEvolutionMst FindAtLostMoney( int lost_money )
        {
            return Array.Find( mTable, c => c.LostMoney == lost_money );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemType1( ITEM_TYPE need_item_type1 )
        {
            return Array.Find( mTable, c => c.NeedItemType1 == need_item_type1 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemId1( int need_item_id1 )
        {
            return Array.Find( mTable, c => c.NeedItemId1 == need_item_id1 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemCount1( int need_item_count1 )
        {
            return Array.Find( mTable, c => c.NeedItemCount1 == need_item_count1 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemType2( ITEM_TYPE need_item_type2 )
        {
            return Array.Find( mTable, c => c.NeedItemType2 == need_item_type2 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemId2( int need_item_id2 )
        {
            return Array.Find( mTable, c => c.NeedItemId2 == need_item_id2 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemCount2( int need_item_count2 )
        {
            return Array.Find( mTable, c => c.NeedItemCount2 == need_item_count2 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemType3( ITEM_TYPE need_item_type3 )
        {
            return Array.Find( mTable, c => c.NeedItemType3 == need_item_type3 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemId3( int need_item_id3 )
        {
            return Array.Find( mTable, c => c.NeedItemId3 == need_item_id3 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemCount3( int need_item_count3 )
        {
            return Array.Find( mTable, c => c.NeedItemCount3 == need_item_count3 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemType4( ITEM_TYPE need_item_type4 )
        {
            return Array.Find( mTable, c => c.NeedItemType4 == need_item_type4 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemId4( int need_item_id4 )
        {
            return Array.Find( mTable, c => c.NeedItemId4 == need_item_id4 );
        }
        
        public static CostumeEvolutionMst FindAtNeedItemCount4( int need_item_count4 )
        {
            return Array.Find( mTable, c => c.NeedItemCount4 == need_item_count4 );
        }
        
        /// <summary>
        /// Each FindAllAt method returns every matching row in file order, as a new array that is
        /// empty when nothing matches.
        /// </summary>
        public static CostumeEvolutionMst[] FindAllAtCostumeId( int costume_id )
        {
            return Array.FindAll( mTable, c => c.CostumeId == costume_id );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNextCostumeId( int next_costume_id )
        {
            return Array.FindAll( mTable, c => c.NextCostumeId == next_costume_id );
        }
        
        public static CostumeEvolutionMst[] FindAllAtLostMoney( int lost_money )
        {
            return Array.FindAll( mTable, c => c.LostMoney == lost_money );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemType1( ITEM_TYPE need_item_type1 )
        {
            return Array.FindAll( mTable, c => c.NeedItemType1 == need_item_type1 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemId1( int need_item_id1 )
        {
            return Array.FindAll( mTable, c => c.NeedItemId1 == need_item_id1 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemCount1( int need_item_count1 )
        {
            return Array.FindAll( mTable, c => c.NeedItemCount1 == need_item_count1 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemType2( ITEM_TYPE need_item_type2 )
        {
            return Array.FindAll( mTable, c => c.NeedItemType2 == need_item_type2 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemId2( int need_item_id2 )
        {
            return Array.FindAll( mTable, c => c.NeedItemId2 == need_item_id2 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemCount2( int need_item_count2 )
        {
            return Array.FindAll( mTable, c => c.NeedItemCount2 == need_item_count2 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemType3( ITEM_TYPE need_item_type3 )
        {
            return Array.FindAll( mTable, c => c.NeedItemType3 == need_item_type3 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemId3( int need_item_id3 )
        {
            return Array.FindAll( mTable, c => c.NeedItemId3 == need_item_id3 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemCount3( int need_item_count3 )
        {
            return Array.FindAll( mTable, c => c.NeedItemCount3 == need_item_count3 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemType4( ITEM_TYPE need_item_type4 )
        {
            return Array.FindAll( mTable, c => c.NeedItemType4 == need_item_type4 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemId4( int need_item_id4 )
        {
            return Array.FindAll( mTable, c => c.NeedItemId4 == need_item_id4 );
        }
        
        public static CostumeEvolutionMst[] FindAllAtNeedItemCount4( int need_item_count4 )
        {
            return Array.FindAll( mTable, c => c.NeedItemCount4 == need_item_count4 );
        }
        
        /// <summary>
        /// Same search as FindAtCostumeId.
        /// </summary>
        public static CostumeEvolutionMst Find( int costume_id )
        {
            var recode = Array.Find( mTable, c => c.CostumeId == costume_id );
            return recode;
        }
        
        /// <summary>
        /// True when at least one row has this costume id; like the Find methods, it needs a loaded
        /// table.
        /// </summary>
        public static bool Any( int costume_id )
        {
            return mTable.Any( c => c.CostumeId == costume_id );
        }
        
        /// <summary>
        /// Hides object.ToString with a static version. It returns an empty string while no table
        /// is loaded; otherwise it passes each row's own string to ConcatWith with a newline
        /// separator.
        /// </summary>
        public static new string ToString()
        {
            if( mTable == null ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }
        
        /// <summary>
        /// Returns one string per row in table order, or an empty array while no table is loaded,
        /// so callers need no null check.
        /// </summary>
        public static string[] ToStrings()
        {
            if( mTable == null ) return new string[0];
            return mTable.Select( c => c.ToString() ).ToArray();
        }
    }
}
