/*
 * SpecialStoryMst is a two-field row holding a story number and a confidence value.
 * SpecialStoryTable keeps an array of these rows in one static field, fills it from two-column CSV
 * text, and searches it by linear scan. All of its loaders end in LoadFromCsv, which swaps in a
 * new array. Every lookup reads that field, so a load or SetTable must run before any of them.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class SpecialStoryMst
	{
		[UnityEngine.SerializeField]
		private int _storyNo;
		[UnityEngine.SerializeField]
		private int _confidence;

		public SpecialStoryMst(){}

		public SpecialStoryMst(
			int story_no,
			int confidence )
		{
			
			_storyNo = story_no;
			_confidence = confidence;
			
		}
				
		public int StoryNo{ get { return _storyNo; } }
		public int Confidence{ get { return _confidence; } }
		public override string ToString()
		{
			// Serializes this row with CJSONDataManager.ToJson, then applies Unescape and
			// ToShiftJis to produce the dump string.
			var json = SydeRel.CJSONDataManager.ToJson<SpecialStoryMst>( this, 4 );

			return json.Unescape().ToShiftJis();
		}
	}
	



	public static class SpecialStoryTable
	{
		private static SpecialStoryMst[] mTable;

		public static void SetTable( SpecialStoryMst[] table )
		{
			mTable = table;
		}

		public static void LoadFromCsv( string csv )
		{
			// Each line becomes one row with no header skipped. Only the first two comma-separated
			// columns are read, so extra columns are ignored and a line with fewer than two throws
			// IndexOutOfRangeException.
			var lines = csv.Split( '\n' );
			// Drops the text after the last '\n'. For example, "1,5\n2,7\n" gives three pieces,
			// the last one empty, and two rows.
			var length = lines.Length - 1;


			// Assigned before parsing, so a row that throws leaves this partly filled array, with
			// null slots after it, as the table.
			mTable = new SpecialStoryMst[length];

			for ( int i = 0; i < length; ++i )
			{
				string[] columns = lines[i].Split( ',' );

				int story_no = ( columns[0] ).ToInt();
				int confidence = ( columns[1] ).ToInt();

				mTable[i] = new SpecialStoryMst(
					story_no,
					confidence );
			}
		}

		public static void LoadFromTextAsset( TextAsset textAsset )
		{
			LoadFromCsv( textAsset.text );
		}

		public static void LoadFromAssetBundle( Action onCompleted = null )
		{
			// The table changes only when the loader invokes this callback, and onCompleted
			// follows the parse.
			Loader.LoadAsyncTextAsset( "Master/special_story", ( data ) => {
				LoadFromTextAsset( data );
				onCompleted.Call();
			});
		}

		public static void Load()
		{
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "Master/special_story" ).text );
		}

		public static void LoadFromLocalData( Action onCompleted = null )
		{
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/special_story" ).text );
			onCompleted.Call();
		}

		/// <summary>
		/// The live array is returned, so writes into its slots affect every caller.
		/// </summary>
		public static SpecialStoryMst[] Items { get{ return mTable; } }
		public static SpecialStoryMst FindAtStoryNo( int story_no )
		{
			return System.Array.Find( mTable, c => c.StoryNo == story_no );
		}

		public static SpecialStoryMst FindAtConfidence( int confidence )
		{
			return System.Array.Find( mTable, c => c.Confidence == confidence );
		}


		public static SpecialStoryMst[] FindAllAtStoryNo( int story_no )
		{
			return System.Array.FindAll( mTable, c => c.StoryNo == story_no );
		}

		public static SpecialStoryMst[] FindAllAtConfidence( int confidence )
		{
			return System.Array.FindAll( mTable, c => c.Confidence == confidence );
		}


		/// <summary>
		/// Same as FindAtStoryNo: the first match in array order, or null.
		/// </summary>
		public static SpecialStoryMst Find( int story_no )
		{
			var res = System.Array.Find( mTable, c => c.StoryNo == story_no );
			return res;
		}

		public static bool Any( int story_no )
		{
			return mTable.Any( c => c.StoryNo == story_no );
		}

		public static string ToString()
		{
			if ( mTable == null )
			{
				return string.Empty;
			}
			// Each row's JSON dump, joined with "\n".
			return mTable.Select( ( c )=> c.ToString() ).ConcatWith( "\n" );
		}

		public static string[] ToStrings()
		{
			if ( mTable == null )
			{
				return new string[]{};
			}
			return mTable.Select( ( c )=> c.ToString() ).ToArray();
		}
	}
}
