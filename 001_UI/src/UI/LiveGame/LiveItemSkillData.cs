/*
 * Wraps an item for a live: each effect id is resolved at the level found at the same index of the
 * item's level list. The call id is kept so the manager can find and start this item on demand.
 */
using LordaNia;

namespace UI.LiveGame
{
    public class LiveItemSkillData : LiveSkillDataBase
    {
        public LiveItemSkillData(int callId, ItemMst itemData, REGISTRATION_TYPE registrationType) : base(LIVE_SKILL_TYPE.ITEM, registrationType) {
            this.CallId = callId;
            this.ItemData = itemData;
            int[] effectIdList = itemData.GetEffectIdList();
            int num = effectIdList.Length;
            int[] effectLevelList = itemData.GetEffectLevelList();
            this.EffectMsts = new LiveEffectMst[num];
            for (int i = 0; i < num; i++) {
                this.EffectMsts[i] = LiveEffectTable.FindHash( effectIdList[i], effectLevelList[i] );
            }
        }

        public int CallId { get; protected set; }
        public ItemMst ItemData { get; protected set; }

        //-------------
        public override START_TRIGGER_TYPE StartTrigger {
            // Items report no start trigger, so trigger checks never start them and only a direct
            // start by call id does, while their end comes from the first effect's end trigger.
            get { return START_TRIGGER_TYPE.NON; }
        }
        public override int StartParam {
            get { return 0; }
        }
        public override END_TRIGGER_TYPE EndTrigger {
            get { return EffectMsts[0].EndTrigger; }
        }
        public override int EndParam {
            get { return EffectMsts[0].EndParam; }
        }
    }
}
