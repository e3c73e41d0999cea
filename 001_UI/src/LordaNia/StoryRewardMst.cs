/*
 * Holds one story's reward data: a story id, a music id string, and three item slots, each with a
 * type, an id and a count. Instances come from either the parameterless or the full constructor
 * and are only read afterward, through get-only properties.
 */
using System;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class StoryRewardMst
	{
		/// <summary>
		/// The private fields carry SerializeField so Unity serialization covers them while the
		/// public surface stays read-only.
		/// </summary>
		[UnityEngine.SerializeField]
		private int _storyId;
		[UnityEngine.SerializeField]
		private string _musicUniqId;
		[UnityEngine.SerializeField]
		private ITEM_TYPE _itemType1;
		[UnityEngine.SerializeField]
		private int _itemId1;
		[UnityEngine.SerializeField]
		private int _itemCount1;
		[UnityEngine.SerializeField]
		private ITEM_TYPE _itemType2;
		[UnityEngine.SerializeField]
		private int _itemId2;
		[UnityEngine.SerializeField]
		private int _itemCount2;
		[UnityEngine.SerializeField]
		private ITEM_TYPE _itemType3;
		[UnityEngine.SerializeField]
		private int _itemId3;
		[UnityEngine.SerializeField]
		private int _itemCount3;

		public StoryRewardMst(){}

		/// <summary>
		/// Slot values are stored as given and nothing checks that a slot is filled, so an unused
		/// slot holds whatever the caller passed.
		/// </summary>
		public StoryRewardMst(
			int story_id,
			string music_uniq_id,
			ITEM_TYPE item_type1,
			int item_id1,
			int item_count1,
			ITEM_TYPE item_type2,
			int item_id2,
			int item_count2,
			ITEM_TYPE item_type3,
			int item_id3,
			int item_count3 )
		{
			
			_storyId = story_id;
			_musicUniqId = music_uniq_id;
			_itemType1 = item_type1;
			_itemId1 = item_id1;
			_itemCount1 = item_count1;
			_itemType2 = item_type2;
			_itemId2 = item_id2;
			_itemCount2 = item_count2;
			_itemType3 = item_type3;
			_itemId3 = item_id3;
			_itemCount3 = item_count3;
			
		}
				
		public int StoryId{ get { return _storyId; } }
		public string MusicUniqId{ get { return _musicUniqId; } }
		public ITEM_TYPE ItemType1{ get { return _itemType1; } }
		public int ItemId1{ get { return _itemId1; } }
		public int ItemCount1{ get { return _itemCount1; } }
		public ITEM_TYPE ItemType2{ get { return _itemType2; } }
		public int ItemId2{ get { return _itemId2; } }
		public int ItemCount2{ get { return _itemCount2; } }
		public ITEM_TYPE ItemType3{ get { return _itemType3; } }
		public int ItemId3{ get { return _itemId3; } }
		public int ItemCount3{ get { return _itemCount3; } }
		public override string ToString()
		{
			// Builds the text dump by serializing this object with CJSONDataManager.ToJson, then
			// passing the result through Unescape and ToShiftJis.
			var json = SydeRel.CJSONDataManager.ToJson<StoryRewardMst>( this, 4 );

			return json.Unescape().ToShiftJis();
		}
	}
	
}
