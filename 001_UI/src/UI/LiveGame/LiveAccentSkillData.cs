/*
 * Wraps an accent skill master record for a live, resolving each of its effect ids into an effect
 * record at one level. It reports no start or end trigger, so the manager's trigger checks never
 * reach it and only its start-all and end-all calls drive it.
 */
using System.Collections.Generic;
using LordaNia;

namespace UI.LiveGame
{
    public class LiveAccentSkillData : LiveSkillDataBase
    {
        public LiveAccentSkillData(AccentSkillMst accentSkill, REGISTRATION_TYPE registrationType, int? skillLevel = null) : base(LIVE_SKILL_TYPE.ACCENT, registrationType) {
            this.AccentSkill = accentSkill;
            // A null skillLevel falls back to the master record's own SkillLevel; passing 3
            // instead looks every effect up at level 3.
            this.Level = skillLevel==null ? accentSkill.SkillLevel : skillLevel.Value;

            List<LiveEffectMst> effectList = new List<LiveEffectMst>();
            foreach (int effectId in accentSkill.GetEffectIdList()) {
                effectList.Add( LiveEffectTable.FindHash( effectId, this.Level ) );
            }
            this.EffectMsts = effectList.ToArray();
        }

        public AccentSkillMst AccentSkill { get; protected set; }
        public int Level { get; protected set; }

        //-------------
        public override START_TRIGGER_TYPE StartTrigger {
            get { return START_TRIGGER_TYPE.NON; }
        }
        public override int StartParam {
            get { return 0; }
        }

        public override END_TRIGGER_TYPE EndTrigger {
            get { return END_TRIGGER_TYPE.NON; }
        }
        public override int EndParam {
            get { return 0; }
        }
    }
}
