/*
 * Keeps one shared array of CostumeGrowthMst rows, built from three-column CSV text and queried by
 * linear scans. The text may arrive asynchronously, synchronously from Resources, or from a
 * LocalData copy. Every load path ends in LoadFromCsv, which replaces the array outright, while
 * SetTable installs an existing array by reference. Lookups need a table to be loaded first, but
 * ToString and ToStrings tolerate a missing one. FindHash is the two-column lookup, matching
 * growth id and costume level together.
 */
using System;
using System.Linq;
using System.Data;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    public static class CostumeGrowthTable
    {
        private static CostumeGrowthMst[] mTable;
        
        public static void SetTable( CostumeGrowthMst[] table )
        {
            mTable = table;
        }
        
        /// <summary>
        /// Columns are growth id, costume level and appeal bonus. The piece after the last '\n' is
        /// skipped, so only newline-terminated lines become rows.
        /// </summary>
        public static void LoadFromCsv( string csv )
        {
            var lines = csv.Split( '\n' );
            
            var linesMax = lines.Length - 1;
            
            mTable = new CostumeGrowthMst[linesMax];
            
            for( int i = 0; i < linesMax; i++ )
            {
                var cols = lines[i].Split( ',' );
                var growthId = cols[0].ToInt();
                var costumeLevel = cols[1].ToInt();
                var addAppeal = cols[2].ToInt();
                
                mTable[i] = new CostumeGrowthMst( growthId, costumeLevel, addAppeal );
            }
        }
        
        public static void LoadFromTextAsset( TextAsset textAsset )
        {
            CostumeGrowthTable.LoadFromCsv( textAsset.text );
        }
        
        public static void LoadFromAssetBundle( Action onCompleted = null )
        {
            // The table is replaced only when this callback runs, and onCompleted follows the
            // replacement.
            Loader.LoadAsyncTextAsset( "Master/costume_growth", (textAsset) =>
            {
                CostumeGrowthTable.LoadFromTextAsset( textAsset );
                
                onCompleted.Call();
            });
        }
        
        public static void Load()
        {
            CostumeGrowthTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/costume_growth" ).text );
        }
        
        public static void LoadFromLocalData( Action onCompleted = null )
        {
            CostumeGrowthTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/costume_growth" ).text );
            
            onCompleted.Call();
        }
        
        public static CostumeGrowthMst[] Items
        {
            get { return mTable; }
        }
        
        /// <summary>
        /// Single finds return the first match in file order, or null when none matches; the
        /// FindAll variants return a fresh array that may be empty.
        /// </summary>
        public static CostumeGrowthMst FindAtGrowthId( int growth_id )
        {
            return Array.Find( mTable, c => c.GrowthId == growth_id );
        }
        
        public static CostumeGrowthMst FindAtCostumeLevel( int costume_level )
        {
            return Array.Find( mTable, c => c.CostumeLevel == costume_level );
        }
        
        public static CostumeGrowthMst FindAtAddAppeal( int add_appeal )
        {
            return Array.Find( mTable, c => c.AddAppeal == add_appeal );
        }
        
        public static CostumeGrowthMst[] FindAllAtGrowthId( int growth_id )
        {
            return Array.FindAll( mTable, c => c.GrowthId == growth_id );
        }
        
        public static CostumeGrowthMst[] FindAllAtCostumeLevel( int costume_level )
        {
            return Array.FindAll( mTable, c => c.CostumeLevel == costume_level );
        }
        
        public static CostumeGrowthMst[] FindAllAtAddAppeal( int add_appeal )
        {
            return Array.FindAll( mTable, c => c.AddAppeal == add_appeal );
        }
        
        /// <summary>
        /// Matches both keys on the same row. For example, with rows (1,1,10) and (1,2,15),
        /// FindHash(1, 2) returns the row whose AddAppeal is 15, and FindHash(2, 1) returns null.
        /// </summary>
        public static CostumeGrowthMst FindHash( int growth_id, int costume_level )
        {
            return Array.Find( mTable, c => c.GrowthId == growth_id && c.CostumeLevel == costume_level );
        }
        
        public static new string ToString()
        {
            if( mTable == null ) return string.Empty;
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }
        
        public static string[] ToStrings()
        {
            if( mTable == null ) return new string[0];
            return mTable.Select( c => c.ToString() ).ToArray();
        }
    }
}
