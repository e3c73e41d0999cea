/*
 * Defines the common shape of every live skill: the constructor fixes its kind and registration
 * source, subclasses fill the effect array and define triggers, and the manager writes the public
 * runtime fields.
 */
using LordaNia;

namespace UI.LiveGame
{
    public abstract class LiveSkillDataBase
    {
        public LiveSkillDataBase(LIVE_SKILL_TYPE skillType, REGISTRATION_TYPE registrationType)
        {
            SkillType = skillType;
            RegistrationType = registrationType;
        }

        public LIVE_SKILL_TYPE SkillType { get; protected set; }
        public REGISTRATION_TYPE RegistrationType { get; protected set; }
        public LiveEffectMst[] EffectMsts { get; protected set; }

        //--------------
        abstract public START_TRIGGER_TYPE StartTrigger { get; }
        abstract public int StartParam { get; }
        abstract public END_TRIGGER_TYPE EndTrigger { get; }
        abstract public int EndParam { get; }

        //--------------
        public float StartTime;
        public int StartJudgeCount;
        public USE_TYPE UseType;

    }
}
