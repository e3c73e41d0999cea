/*
 * Holds one work master row as eighteen private serialized fields, each exposed through a
 * getter-only property. The full constructor sets every value once, in field order, and the
 * parameterless one leaves them at their defaults; nothing in the class changes them afterwards.
 * ToString renders the row through the ToJson, Unescape and ToShiftJis extensions.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [Serializable]
    public sealed class WorkMst
    {
        [SerializeField]
        private int _workId;

        [SerializeField]
        private int _workGroupId;

        [SerializeField]
        private int _openId;

        [SerializeField]
        private WORK_TYPE _workType;

        [SerializeField]
        private int _typeId;

        [SerializeField]
        private string _workTitle;

        [SerializeField]
        private string _workComment;

        [SerializeField]
        private int _workRank;

        [SerializeField]
        private int _lostEnergy;

        [SerializeField]
        private int _lostMoney;

        [SerializeField]
        private int _firstStoryId;

        /// <summary>
        /// The first reward is described by three fields that are read together: item type, item id
        /// and count.
        /// </summary>
        [SerializeField]
        private ITEM_TYPE _firstRewardItemType;

        [SerializeField]
        private int _firstRewardItemId;

        [SerializeField]
        private int _firstRewardItemCount;

        [SerializeField]
        private int _canGetWorkGrade;

        [SerializeField]
        private LOOP_TYPE _loopType;

        [SerializeField]
        private int _workRewardId;

        [SerializeField]
        private int _eventId;

        /// <summary>
        /// Leaves every number at 0, both strings null and all three enums at their zero value.
        /// </summary>
        public WorkMst()
        {
        }

        /// <summary>
        /// Takes the eighteen values in the same order as the fields. Many neighbouring parameters
        /// are ints, so swapping two positional arguments still compiles and silently stores the
        /// values in the wrong fields.
        /// </summary>
        public WorkMst(int work_id, int work_group_id, int open_id, WORK_TYPE work_type, int type_id, string work_title, string work_comment, int work_rank, int lost_energy, int lost_money, int first_story_id, ITEM_TYPE first_reward_item_type, int first_reward_item_id, int first_reward_item_count, int can_get_work_grade, LOOP_TYPE loop_type, int work_reward_id, int event_id)
        {
            _workId = work_id;
            _workGroupId = work_group_id;
            _openId = open_id;
            _workType = work_type;
            _typeId = type_id;
            _workTitle = work_title;
            _workComment = work_comment;
            _workRank = work_rank;
            _lostEnergy = lost_energy;
            _lostMoney = lost_money;
            _firstStoryId = first_story_id;
            _firstRewardItemType = first_reward_item_type;
            _firstRewardItemId = first_reward_item_id;
            _firstRewardItemCount = first_reward_item_count;
            _canGetWorkGrade = can_get_work_grade;
            _loopType = loop_type;
            _workRewardId = work_reward_id;
            _eventId = event_id;
        }

        public int WorkId { get { return _workId; } }

        public int WorkGroupId { get { return _workGroupId; } }

        public int OpenId { get { return _openId; } }

        public WORK_TYPE WorkType { get { return _workType; } }

        public int TypeId { get { return _typeId; } }

        public string WorkTitle { get { return _workTitle; } }

        public string WorkComment { get { return _workComment; } }

        public int WorkRank { get { return _workRank; } }

        public int LostEnergy { get { return _lostEnergy; } }

        public int LostMoney { get { return _lostMoney; } }

        public int FirstStoryId { get { return _firstStoryId; } }

        public ITEM_TYPE FirstRewardItemType { get { return _firstRewardItemType; } }

        public int FirstRewardItemId { get { return _firstRewardItemId; } }

        public int FirstRewardItemCount { get { return _firstRewardItemCount; } }

        public int CanGetWorkGrade { get { return _canGetWorkGrade; } }

        public LOOP_TYPE LoopType { get { return _loopType; } }

        public int WorkRewardId { get { return _workRewardId; } }

        public int EventId { get { return _eventId; } }

        public override string ToString()
        {
            return this.ToJson().Unescape().ToShiftJis();
        }
    }
}
