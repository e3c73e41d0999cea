/*
 * Picks the master stories a story list shows, together with their display flags. Each Grep method
 * filters StoryTable by story type and keeps only entries whose StoryId appears in the matching
 * player story data. The flags come back through the ref array. ToStoryName supplies the heading
 * text for each story type.
 */
using System.Collections.Generic;
using System.Linq;

using SydeRel;

using LordaNia;

namespace UI.SubMenu.StorySelect
{
	public static class StorySelectUIManager
	{
		public static StoryMst[] GrepMemorialStory( STORY_TYPE type )
		{
			return StoryTable.Items.FindAll( c => c.StoryType == type );
		}

		public static StoryMst[] GrepMainMemorialStory( IList<StoryData> data, ref bool[] dispArray, STORY_TYPE type = STORY_TYPE.MAIN )
		{
			var story = GrepMemorialStory( type );

			if ( story == null )
			{
				// On this early return the ref array is left as passed.
				return null;
			}

			// Master order is kept. Each flag is looked up by StoryId, so dispArray[i] matches
			// story[i].
			story = story.Where( c => data.Any( dd => dd.story_id == c.StoryId ) ).ToArray();

			// 追加しておく.
			dispArray = ToDispFlg( story.Select( c => data.First( dd => dd.story_id == c.StoryId ) ).ToList() );
			
			return story;
		}

		public static StoryMst[] GrepMemorialCharacterStory( int charId, STORY_TYPE type = STORY_TYPE.SPECIAL )
		{
			return StoryTable.Items.FindAll( c => ( c.StoryType == type && c.CharId == charId ) );
		}

		public static StoryMst[] GrepSpMemorialStory( int charId, IList<SpStoryData> data, ref bool[] dispArray, STORY_TYPE type = STORY_TYPE.SPECIAL )
		{
			var story = GrepMemorialStory( type );

			//NULLチェック.
			if ( story != null )
			{
				// Only the player data for charId is used. Without it, null is returned and
				// dispArray is left untouched.
				var spStoryData = data.Find( c => c.CharId == charId );

				if ( spStoryData != null )
				{
					story = story.Where( c => spStoryData.story_data_list.Any( dd => dd.story_id == c.StoryId ) ).ToArray();

					// 追加しておく.
					dispArray = ToDispFlg( story.Select( c => spStoryData.story_data_list.First( dd => dd.story_id == c.StoryId ) ).ToList() );

					return story;
				}
			}

			return null;
		}

		public static StoryMst[] GrepEventMemorialStory( int eventId, EventStoryData[] data, ref bool[] dispArray, STORY_TYPE type = STORY_TYPE.EVENT )
		{
			var story = GrepMemorialStory( type );

			//NULLチェック.
			if ( story == null )
			{
				return null;
			}

			var eventStoryData = data.Find( c => c.EventId == eventId );

			if ( eventStoryData != null )
			{
				story = story.Where( c => eventStoryData.story_data_list.Any( dd => dd.story_id == c.StoryId ) ).ToArray();

				// 追加しておく.
				dispArray = ToDispFlg( eventStoryData.story_data_list );

				return story;
			}

			return null;
		}

		public static string ToStoryName( STORY_TYPE type )
		{
			string str = string.Empty;

			switch ( type )
			{
				case STORY_TYPE.MAIN:
					str = "メインストーリー";
					break;
				case STORY_TYPE.SPECIAL:
					str = "スペシャルストーリー";
					break;
				case STORY_TYPE.EVENT:
					str = "イベントストーリー";
					break;
				// Any other type yields an empty name.
				default:
					break;
			}
			return str;
		}

		private static bool[] ToDispFlg( IList<StoryData> array )
		{
			var result = new List<bool>();

			foreach ( var data in array )
			{
				// Any positive DispFlag counts as shown.
				result.Add( data.DispFlag > 0 );
			}

			return result.ToArray();
		}
	}
}
