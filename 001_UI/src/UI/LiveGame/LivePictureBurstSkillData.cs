/*
 * A burst skill that also carries an image file name; its effects, triggers and level come
 * unchanged from the burst base.
 */
using LordaNia;

namespace UI.LiveGame
{
    public class LivePictureBurstSkillData : LiveBurstSkillData
    {
        public LivePictureBurstSkillData(BurstSkillMst burstSkill, int level, string imageFilename, REGISTRATION_TYPE registrationType) : base(burstSkill, level, registrationType) {
            this.ImageFilename = imageFilename;
        }

        public string ImageFilename { get; protected set; }
    }
}
