/*
 * Keeps one shared array of CostumeGrowthTemplateMst rows, built from CSV text and searched
 * linearly. The loaders differ only in where the text comes from: an asynchronous asset load, a
 * synchronous Resources load, a LocalData copy, or a TextAsset handed in. Each ends in
 * LoadFromCsv, which replaces the whole array, and SetTable installs a caller's array by reference
 * instead of parsing. Queries need one of these to run first; FindHash combines rarity type and
 * cost into a two-column lookup.
 */
using System;
using System.Linq;
using System.Data;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    public static class CostumeGrowthTemplateTable
    {
        private static CostumeGrowthTemplateMst[] mTable;
        
        public static void SetTable( CostumeGrowthTemplateMst[] table )
        {
            mTable = table;
        }
        
        /// <summary>
        /// The first column is parsed as a RARITY_TYPE through EnumUtils.Parse and the next two as
        /// integers. Each row needs three columns, and text after the final '\n' is ignored.
        /// </summary>
        public static void LoadFromCsv( string csv )
        {
            var lines = csv.Split( '\n' );
            
            var linesMax = lines.Length - 1;
            
            mTable = new CostumeGrowthTemplateMst[linesMax];
            
            for( int i = 0; i < linesMax; i++ )
            {
                var cols = lines[i].Split( ',' );
                var rarityType = EnumUtils.Parse<RARITY_TYPE>( cols[0] );
                var cost = cols[1].ToInt();
                var addAppeal = cols[2].ToInt();
                
                mTable[i] = new CostumeGrowthTemplateMst( rarityType, cost, addAppeal );
            }
        }
        
        public static void LoadFromTextAsset( TextAsset textAsset )
        {
            CostumeGrowthTemplateTable.LoadFromCsv( textAsset.text );
        }
        
        public static void LoadFromAssetBundle( Action onCompleted = null )
        {
            // Parsing happens inside the callback, so Items keeps its old value until the asset
            // arrives, and onCompleted runs after the new table is set.
            Loader.LoadAsyncTextAsset( "Master/costume_growth_template", (textAsset) =>
            {
                CostumeGrowthTemplateTable.LoadFromTextAsset( textAsset );
                
                onCompleted.Call();
            });
        }
        
        public static void Load()
        {
            CostumeGrowthTemplateTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/costume_growth_template" ).text );
        }
        
        public static void LoadFromLocalData( Action onCompleted = null )
        {
            CostumeGrowthTemplateTable.LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/costume_growth_template" ).text );
            
            onCompleted.Call();
        }
        
        public static CostumeGrowthTemplateMst[] Items
        {
            get { return mTable; }
        }
        
        /// <summary>
        /// Returns the first match in file order, or null when none matches; the FindAll variants
        /// return a new array, empty when nothing matches.
        /// </summary>
        public static CostumeGrowthTemplateMst FindAtRarityType( RARITY_TYPE rarity_type )
        {
            return Array.Find( mTable, c => c.RarityType == rarity_type );
        }
        
        public static CostumeGrowthTemplateMst FindAtCost( int cost )
        {
            return Array.Find( mTable, c => c.Cost == cost );
        }
        
        public static CostumeGrowthTemplateMst FindAtAddAppeal( int add_appeal )
        {
            return Array.Find( mTable, c => c.AddAppeal == add_appeal );
        }
        
        public static CostumeGrowthTemplateMst[] FindAllAtRarityType( RARITY_TYPE rarity_type )
        {
            return Array.FindAll( mTable, c => c.RarityType == rarity_type );
        }
        
        public static CostumeGrowthTemplateMst[] FindAllAtCost( int cost )
        {
            return Array.FindAll( mTable, c => c.Cost == cost );
        }
        
        public static CostumeGrowthTemplateMst[] FindAllAtAddAppeal( int add_appeal )
        {
            return Array.FindAll( mTable, c => c.AddAppeal == add_appeal );
        }
        
        /// <summary>
        /// Both conditions must hold on one row. For example, two rows of the same rarity with
        /// costs 100 and 200 are told apart, and FindHash with that rarity and 300 returns null.
        /// </summary>
        public static CostumeGrowthTemplateMst FindHash( RARITY_TYPE rarity_type, int cost )
        {
            return Array.Find( mTable, c => c.RarityType == rarity_type && c.Cost == cost );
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
