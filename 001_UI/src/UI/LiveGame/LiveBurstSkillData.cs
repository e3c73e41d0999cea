/*
 * Wraps a burst skill master record for a live, resolving each of its effect ids at the given
 * level in list order. Its start and end triggers and their parameters all come from the first
 * resolved effect, and the manager's trigger checks use them to decide when it fires and stops.
 */
using System.Collections.Generic;
using LordaNia;

namespace UI.LiveGame
{
    public class LiveBurstSkillData : LiveSkillDataBase
    {
        public LiveBurstSkillData(BurstSkillMst burstSkill, int level, REGISTRATION_TYPE registrationType) : base(LIVE_SKILL_TYPE.BURST, registrationType) {
            this.BurstSkill = burstSkill;
            this.Level = level;

            List<LiveEffectMst> effectList = new List<LiveEffectMst>();
            foreach (int effectId in burstSkill.GetEffectIdList()) {
                effectList.Add( LiveEffectTable.FindHash( effectId, level ) );
            }
            this.EffectMsts = effectList.ToArray();
        }

        public BurstSkillMst BurstSkill { get; protected set; }
        public int Level { get; protected set; }

        //-------------
        public override START_TRIGGER_TYPE StartTrigger {
            // Reads the first effect; the manager registers a skill only when it resolves at least
            // one effect.
            get { return EffectMsts[0].StartTrigger; }
        }
        public override int StartParam {
            get { return EffectMsts[0].StartParam; }
        }
        public override END_TRIGGER_TYPE EndTrigger {
            get { return EffectMsts[0].EndTrigger; }
        }
        public override int EndParam {
            get { return EffectMsts[0].EndParam; }
        }
    }
}
