/*
 * Holds one row of the invite reward master data: an invite id, an invite count, two reward slots
 * that each pair an item type, item id and count, and a reward name. InviteRewardTable.LoadFromCsv
 * builds each row through the full constructor. Fields are only read back through get-only
 * properties, so a row does not change after it is built.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia {
	[System.Serializable]
	public sealed class InviteRewardMst {
		[SerializeField] int _inviteId;
		[SerializeField] int _inviteCount;
		[SerializeField] ITEM_TYPE _rewardItemType1;
		[SerializeField] int _rewardItemId1;
		[SerializeField] int _rewardItemCount1;
		[SerializeField] ITEM_TYPE _rewardItemType2;
		[SerializeField] int _rewardItemId2;
		[SerializeField] int _rewardItemCount2;
		[SerializeField] string _rewardItemName;
		/// <summary>
		/// Leaves every field at its default: zero ints, the enums' zero value and a null name.
		/// </summary>
		public InviteRewardMst() { }
		public InviteRewardMst(int invite_id, int invite_count, ITEM_TYPE reward_item_type1, int reward_item_id1, int reward_item_count1, ITEM_TYPE reward_item_type2, int reward_item_id2, int reward_item_count2, string reward_item_name) {
			this._inviteId = invite_id;
			this._inviteCount = invite_count;
			this._rewardItemType1 = reward_item_type1;
			this._rewardItemId1 = reward_item_id1;
			this._rewardItemCount1 = reward_item_count1;
			this._rewardItemType2 = reward_item_type2;
			this._rewardItemId2 = reward_item_id2;
			this._rewardItemCount2 = reward_item_count2;
			this._rewardItemName = reward_item_name;
		}

		public int InviteId {
			get {
				return _inviteId;
			}
		}
		public int InviteCount {
			get {
				return _inviteCount;
			}
		}
		public ITEM_TYPE RewardItemType1 {
			get {
				return _rewardItemType1;
			}
		}
		public int RewardItemId1 {
			get {
				return _rewardItemId1;
			}
		}
		public int RewardItemCount1 {
			get {
				return _rewardItemCount1;
			}
		}
		public ITEM_TYPE RewardItemType2 {
			get {
				return _rewardItemType2;
			}
		}
		public int RewardItemId2 {
			get {
				return _rewardItemId2;
			}
		}
		public int RewardItemCount2 {
			get {
				return _rewardItemCount2;
			}
		}
		public string RewardItemName {
			get {
				return _rewardItemName;
			}
		}

		/// <summary>
		/// Returns the text that CJSONDataManager.ToJson produces with 4 as its second argument,
		/// passed through Unescape and then ToShiftJis; InviteRewardTable.ToString joins these per
		/// row.
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	}
}
