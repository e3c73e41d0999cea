/*
 * StoryMst is a row holding a story id, type, character id, story number, title and event id.
 * StoryTable holds an array of these rows in a static field that the loaders replace and the
 * lookups scan. LoadFromTextAsset, LoadFromAssetBundle, Load and LoadFromLocalData all end in
 * LoadFromCsv; they differ only in where the text comes from and whether it arrives through a
 * callback. Until one of them or SetTable runs, the field is null, and the Find, FindAll and Any
 * calls then throw ArgumentNullException.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class StoryMst
	{
		[UnityEngine.SerializeField]
		private int _storyId;
		[UnityEngine.SerializeField]
		private STORY_TYPE _storyType;
		[UnityEngine.SerializeField]
		private int _charId;
		[UnityEngine.SerializeField]
		private int _storyNo;
		[UnityEngine.SerializeField]
		private string _title;
		[UnityEngine.SerializeField]
		private int _eventId;

		public StoryMst(){}

		public StoryMst(
			int story_id,
			STORY_TYPE story_type,
			int char_id,
			int story_no,
			string title,
			int event_id )
		{
			
			_storyId = story_id;
			_storyType = story_type;
			_charId = char_id;
			_storyNo = story_no;
			_title = title;
			_eventId = event_id;
			
		}
				
		public int StoryId{ get { return _storyId; } }
		public STORY_TYPE StoryType{ get { return _storyType; } }
		public int CharId{ get { return _charId; } }
		public int StoryNo{ get { return _storyNo; } }
		public string Title{ get { return _title; } }
		public int EventId{ get { return _eventId; } }
		/// <summary>
		/// Dumps the row through CJSONDataManager.ToJson, then applies Unescape and ToShiftJis to
		/// the result.
		/// </summary>
		public override string ToString()
		{
			var json = SydeRel.CJSONDataManager.ToJson<StoryMst>( this, 4 );

			return json.Unescape().ToShiftJis();
		}
	}
	



	public static class StoryTable
	{
		private static StoryMst[] mTable;

		public static void SetTable( StoryMst[] table )
		{
			mTable = table;
		}

		public static void LoadFromCsv( string csv )
		{
			// Columns are split on ',' with no quoting, so a comma inside a title splits it and
			// column 5 then holds part of the title instead of the event id. A line with fewer
			// than six columns throws IndexOutOfRangeException.
			var lines = csv.Split( '\n' );
			// The piece after the last '\n' is skipped. With a trailing newline that piece is
			// empty, so three data lines plus the final newline give four pieces and three rows.
			var length = lines.Length - 1;


			// Assigned before parsing, so a row that throws leaves this partly filled array, with
			// null slots after it, as the table.
			mTable = new StoryMst[length];

			for ( int i = 0; i < length; ++i )
			{
				string[] columns = lines[i].Split( ',' );

				int story_id = ( columns[0] ).ToInt();
				// Column 1 is turned into STORY_TYPE by EnumUtils.Parse, so its text must be a
				// form that parser accepts.
				STORY_TYPE story_type = SydeRel.EnumUtils.Parse<STORY_TYPE>( columns[1] );
				int char_id = ( columns[2] ).ToInt();
				int story_no = ( columns[3] ).ToInt();
				string title = ( columns[4] );
				int event_id = ( columns[5] ).ToInt();

				mTable[i] = new StoryMst(
					story_id,
					story_type,
					char_id,
					story_no,
					title,
					event_id );
			}
		}

		public static void LoadFromTextAsset( TextAsset textAsset )
		{
			LoadFromCsv( textAsset.text );
		}

		public static void LoadFromAssetBundle( Action onCompleted = null )
		{
			// Until this callback runs, the old table stays in place; onCompleted is called only
			// after the parse.
			Loader.LoadAsyncTextAsset( "Master/story", ( data ) => {
				LoadFromTextAsset( data );
				onCompleted.Call();
			});
		}

		public static void Load()
		{
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "Master/story" ).text );
		}

		public static void LoadFromLocalData( Action onCompleted = null )
		{
			// Reads from the LocalData Resources path and then calls onCompleted in the same call,
			// with no wait.
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/story" ).text );
			onCompleted.Call();
		}

		/// <summary>
		/// The live array itself is returned, so writing into its slots changes the table for every
		/// caller.
		/// </summary>
		public static StoryMst[] Items { get{ return mTable; } }
		/// <summary>
		/// FindAt methods return the first row in array order whose field matches, or null; when
		/// several rows share a value, the earliest one wins.
		/// </summary>
		public static StoryMst FindAtStoryId( int story_id )
		{
			return System.Array.Find( mTable, c => c.StoryId == story_id );
		}

		public static StoryMst FindAtStoryType( STORY_TYPE story_type )
		{
			return System.Array.Find( mTable, c => c.StoryType == story_type );
		}

		public static StoryMst FindAtCharId( int char_id )
		{
			return System.Array.Find( mTable, c => c.CharId == char_id );
		}

		public static StoryMst FindAtStoryNo( int story_no )
		{
			return System.Array.Find( mTable, c => c.StoryNo == story_no );
		}

		public static StoryMst FindAtTitle( string title )
		{
			return System.Array.Find( mTable, c => c.Title == title );
		}

		public static StoryMst FindAtEventId( int event_id )
		{
			return System.Array.Find( mTable, c => c.EventId == event_id );
		}


		/// <summary>
		/// FindAllAt methods return a new array of the matching rows in table order, empty when no
		/// row matches.
		/// </summary>
		public static StoryMst[] FindAllAtStoryId( int story_id )
		{
			return System.Array.FindAll( mTable, c => c.StoryId == story_id );
		}

		public static StoryMst[] FindAllAtStoryType( STORY_TYPE story_type )
		{
			return System.Array.FindAll( mTable, c => c.StoryType == story_type );
		}

		public static StoryMst[] FindAllAtCharId( int char_id )
		{
			return System.Array.FindAll( mTable, c => c.CharId == char_id );
		}

		public static StoryMst[] FindAllAtStoryNo( int story_no )
		{
			return System.Array.FindAll( mTable, c => c.StoryNo == story_no );
		}

		public static StoryMst[] FindAllAtTitle( string title )
		{
			return System.Array.FindAll( mTable, c => c.Title == title );
		}

		public static StoryMst[] FindAllAtEventId( int event_id )
		{
			return System.Array.FindAll( mTable, c => c.EventId == event_id );
		}


		/// <summary>
		/// Gives the same result as FindAtStoryId.
		/// </summary>
		public static StoryMst Find( int story_id )
		{
			var res = System.Array.Find( mTable, c => c.StoryId == story_id );
			return res;
		}

		public static bool Any( int story_id )
		{
			// Answers whether any row has this story id, stopping at the first hit.
			return mTable.Any( c => c.StoryId == story_id );
		}

		public static string ToString()
		{
			if ( mTable == null )
			{
				return string.Empty;
			}
			// Returns an empty string when nothing is loaded; otherwise each row's dump, joined
			// with "\n".
			return mTable.Select( ( c )=> c.ToString() ).ConcatWith( "\n" );
		}

		/// <summary>
		/// Returns an empty array when nothing is loaded; otherwise one dump string per row, in
		/// table order.
		/// </summary>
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
