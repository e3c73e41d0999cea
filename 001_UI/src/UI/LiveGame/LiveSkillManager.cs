/*
 * Holds every skill registered for a live and drives them from gameplay events. Setup calls look
 * up master records by id and add a skill only if the record exists and resolves at least one
 * effect. Each trigger method passes a predicate to a shared start or end pass, which walks the
 * whole list, skips skills whose trigger is NON or whose use state does not fit, and raises the
 * start or end event. A start moves a skill to USING; an end moves it to END_USE, or, for burst
 * skills, back to NON_USE or on to CANT_USE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using UI.RhythmGame;
using UnityEngine;

namespace UI.LiveGame
{
    public class LiveSkillManager
    {
        /// <summary>
        /// All registered skills in registration order; the trigger passes visit them in this
        /// order, so earlier entries raise their events first.
        /// </summary>
        private List<LiveSkillDataBase> mSkillList = new List<LiveSkillDataBase>();

        public List<LiveSkillDataBase> SkillList {
            get { return mSkillList; }
        }
        /// <summary>
        /// FindAll builds a fresh list on each access, so changing the returned list does not
        /// change the registered skills.
        /// </summary>
        public List<LiveSkillDataBase> BurstSkillList {
            get { return mSkillList.FindAll( (skill) => {
                return skill.SkillType == LIVE_SKILL_TYPE.BURST;
            } ); }
        }
        public List<LiveSkillDataBase> AccentSkillList {
            get { return mSkillList.FindAll( (skill) => {
                return skill.SkillType == LIVE_SKILL_TYPE.ACCENT;
            } ); }
        }
        public List<LiveSkillDataBase> ItemSkillList {
            get { return mSkillList.FindAll( (skill) => {
                return skill.SkillType == LIVE_SKILL_TYPE.ITEM;
            } ); }
        }

        /// <summary>
        /// Filters by skill type and then by runtime class, and is evaluated again each time it is
        /// enumerated.
        /// </summary>
        public IEnumerable<AccentSkillMst> AccentSkillMstList {
            get { return AccentSkillList.OfType<LiveAccentSkillData>().Select((c)=>c.AccentSkill); }
        }
        public IEnumerable<LiveAccentSkillData> AccentSkillDataList {
            get { return mSkillList.OfType<LiveAccentSkillData>(); }
        }

        /// <summary>
        /// Does nothing when the id is unknown, the level is zero or negative, or no effects
        /// resolve; calling it twice with the same id registers two entries.
        /// </summary>
        public void SetBurstSkill(int burstSkillId, int level, REGISTRATION_TYPE type) {
            BurstSkillMst burstSkill = BurstSkillTable.Find( burstSkillId );
            if (burstSkill == null) {
                return;
            }
            if (level <= 0) {
                return;
            }
            LiveBurstSkillData skillData = new LiveBurstSkillData( burstSkill, level, type );
            if (skillData.EffectMsts.Length <= 0) {
                return;
            }
            mSkillList.Add( skillData );
        }
        /// <summary>
        /// Registers the burst skill named by the costume's BurstSkillId, marked as coming from a
        /// costume; an unknown costume id adds nothing.
        /// </summary>
        public void SetBurstSkillFromCostumeID(int costumeId, int level) {
            CostumeMst costume = CostumeTable.Find( costumeId );
            if (costume == null) {
                return;
            }
            SetBurstSkill( costume.BurstSkillId, level, REGISTRATION_TYPE.COSTUME );
        }
        /// <summary>
        /// Applies the same checks as SetBurstSkill but stores the picture variant, which carries
        /// the image file name.
        /// </summary>
        public void SetPictureBurstSkill(int burstSkillId, int level, string imageFilename, REGISTRATION_TYPE type) {
            BurstSkillMst burstSkill = BurstSkillTable.Find( burstSkillId );
            if (burstSkill == null) {
                return;
            }
            if (level <= 0) {
                return;
            }
            LivePictureBurstSkillData skillData = new LivePictureBurstSkillData( burstSkill, level, imageFilename, type );
            if (skillData.EffectMsts.Length <= 0) {
                return;
            }
            mSkillList.Add( skillData );
        }
        /// <summary>
        /// Unlike the burst setters there is no level check; a null skillLevel lets the skill use
        /// the master record's level.
        /// </summary>
        public void SetAccentSkill(int AccentSkillId, REGISTRATION_TYPE type, int? skillLevel = null) {
            AccentSkillMst accentSkill = AccentSkillTable.Find( AccentSkillId );
            if (accentSkill == null) {
                return;
            }
            LiveAccentSkillData skillData = new LiveAccentSkillData( accentSkill, type, skillLevel );
            if (skillData.EffectMsts.Length <= 0) {
                return;
            }
            mSkillList.Add( skillData );
        }
        public void SetAccentSkillFromCostumeID(int costumeId) {
            CostumeMst costume = CostumeTable.Find( costumeId );
            if (costume == null) {
                return;
            }
            SetAccentSkill( costume.AccentSkillId, REGISTRATION_TYPE.COSTUME );
        }
        /// <summary>
        /// Each costume in the list adds its accent skill independently; unknown ids are skipped
        /// without stopping the loop.
        /// </summary>
        public void SetAccentSkillFromCostumeIDList(IList<CostumeDataWithMst> costumeList) {
            foreach (var cost in costumeList) {
                SetAccentSkillFromCostumeID( cost.CostumeId );
            }
        }
        /// <summary>
        /// The call id is stored with the skill so StartItemSkill can find it later; unknown item
        /// ids and items with no effects are not registered.
        /// </summary>
        public void SetItemSkill(int callId, int itemId) {
            ItemMst item = ItemTable.Find( itemId );
            if (item == null) {
                return;
            }
            LiveItemSkillData skillData = new LiveItemSkillData( callId, item, REGISTRATION_TYPE.ITEM );
            if (skillData.EffectMsts.Length <= 0) {
                return;
            }
            mSkillList.Add( skillData );
        }

        //--------------------------
        #region スキルの使用
        public event Action<LiveSkillDataBase> onSkillStartEvent;
        public event Action<LiveSkillDataBase> onSkillEndEvent;

        /// <summary>
        /// Shared start pass: a skill with no start trigger is never started here, a skill already
        /// in use is not started again, and the caller's predicate decides the rest.
        /// </summary>
        private void StartTriggerCheck(Func<LiveSkillDataBase, bool> exp) {
            foreach (var data in mSkillList) {
                if (data.StartTrigger == START_TRIGGER_TYPE.NON) {
                    continue;
                }
                if (data.UseType == USE_TYPE.USING) {
                    continue;
                }
                if (!exp( data )) {
                    continue;
                }
                SkillStart( data );
            }
        }
        /// <summary>
        /// Marks the skill in use and records the current time and total judge count before raising
        /// the start event, so handlers and the later end checks see those values.
        /// </summary>
        private void SkillStart(LiveSkillDataBase skill) {
            skill.UseType = USE_TYPE.USING;
            skill.StartTime = Time.time;
            skill.StartJudgeCount = RhythmGameStatus.JudgeCount.TotalCount;
            onSkillStartEvent( skill );
            // A PROMPT end trigger ends the skill right after the start event, so listeners
            // receive the start and then the end in the same call.
            if (skill.EndTrigger == END_TRIGGER_TYPE.PROMPT) {
                SkillEnd( skill );
            }
        }
        //--------
        public void StartAccsentSkillAll() {
            foreach (var skill in AccentSkillList) {
                SkillStart( skill );
            }
        }
        /// <summary>
        /// Only the first item skill with a matching call id is started, and its use state is not
        /// checked first; no match leaves everything unchanged.
        /// </summary>
        public void StartItemSkill(int callId) {
            LiveSkillDataBase item = ItemSkillList.Find( (skill) => {
                LiveItemSkillData itemData = (skill as LiveItemSkillData);
                if (itemData == null) {
                    return false;
                }
                return itemData.CallId == callId;
            } );
            if (item == null) {
                return;
            }
            SkillStart( item );
        }

        /// <summary>
        /// Shared end pass: skills with no end trigger, or not currently in use, are skipped before
        /// the predicate runs.
        /// </summary>
        private void EndTriggerCheck(Func<LiveSkillDataBase, bool> exp) {
            foreach (var data in mSkillList) {
                if (data.EndTrigger == END_TRIGGER_TYPE.NON) {
                    continue;
                }
                if (data.UseType != USE_TYPE.USING) {
                    continue;
                }
                if (!exp( data )) {
                    continue;
                }
                SkillEnd( data );
            }
        }
        /// <summary>
        /// The end event is raised before the use state changes, so handlers still see USING.
        /// </summary>
        private void SkillEnd(LiveSkillDataBase skill) {
            onSkillEndEvent( skill );
            skill.UseType = USE_TYPE.END_USE;
            // Burst skills leave END_USE at once: IsRestart equal to 1 returns them to NON_USE, so
            // a later trigger can fire them again, while any other value sets CANT_USE, which
            // every start predicate rejects.
            if (skill.SkillType == LIVE_SKILL_TYPE.BURST) {
                var burst = (skill as LiveBurstSkillData);
                skill.UseType = (burst.BurstSkill.IsRestart == 1 ? USE_TYPE.NON_USE : USE_TYPE.CANT_USE);
            }
        }
        /// <summary>
        /// Ends every accent skill directly, without checking whether it is in use; accent skills
        /// report no end trigger, so the end pass never reaches them.
        /// </summary>
        public void EndAccsentSkillAll() {
            foreach (var skill in AccentSkillList) {
                SkillEnd( skill );
            }
        }
        #endregion スキルの使用

        //---------------
        #region 各トリガー
        public void onCombo(int num) {
            // A positive count starts COMBO_COUNT skills whose parameter is at most the count, so
            // a parameter of 50 fires on combo 50; zero or a negative count instead ends in-use
            // skills whose end trigger is COMBO_END.
            if (num > 0) {
                StartTriggerCheck( (data) => {
                    if (data.UseType != USE_TYPE.NON_USE) {
                        return false;
                    }
                    if (data.StartTrigger != START_TRIGGER_TYPE.COMBO_COUNT) {
                        return false;
                    }
                    if (data.StartParam > num) {
                        return false;
                    }
                    return true;
                } );
            }
            else {
                EndTriggerCheck( (data) => {
                    if (data.UseType != USE_TYPE.USING) {
                        return false;
                    }
                    if (data.EndTrigger != END_TRIGGER_TYPE.COMBO_END) {
                        return false;
                    }
                    return true;
                } );
            }
        }

        public void onJudge(JUDGE_TYPE type) {
            // A MISS adds no progress toward the great, cool or good thresholds, but still counts
            // toward the judge-count triggers below.
            if (type != JUDGE_TYPE.MISS) {
                // Counts are cumulative: great alone, great plus cool, then great plus cool plus
                // good. With 10 greats, 5 cools and 2 goods they are 10, 15 and 17, so a
                // COOL_COUNT skill with parameter 15 starts.
                int greatMoreNum = RhythmGameStatus.JudgeCount.Great;
                int coolMoreNum = greatMoreNum + RhythmGameStatus.JudgeCount.Cool;
                int goodMoreNum = coolMoreNum + RhythmGameStatus.JudgeCount.Good;
                // These comparisons rely on the ordering of JUDGE_TYPE values: a judgement at or
                // below GREAT runs the great check, at or below COOL the cool check, and at or
                // below GOOD the good check.
                if (type <= JUDGE_TYPE.GREAT) {
                    StartTriggerCheck( (data) => {
                        if (data.UseType != USE_TYPE.NON_USE) {
                            return false;
                        }
                        if (data.StartTrigger != START_TRIGGER_TYPE.GREAT_COUNT) {
                            return false;
                        }
                        if (data.StartParam > greatMoreNum) {
                            return false;
                        }
                        return true;
                    } );
                }
                if (type <= JUDGE_TYPE.COOL) {
                    StartTriggerCheck( (data) => {
                        if (data.UseType != USE_TYPE.NON_USE) {
                            return false;
                        }
                        if (data.StartTrigger != START_TRIGGER_TYPE.COOL_COUNT) {
                            return false;
                        }
                        if (data.StartParam > coolMoreNum) {
                            return false;
                        }
                        return true;
                    } );
                }
                if (type <= JUDGE_TYPE.GOOD) {
                    StartTriggerCheck( (data) => {
                        if (data.UseType != USE_TYPE.NON_USE) {
                            return false;
                        }
                        if (data.StartTrigger != START_TRIGGER_TYPE.GOOD_COUNT) {
                            return false;
                        }
                        if (data.StartParam > goodMoreNum) {
                            return false;
                        }
                        return true;
                    } );
                }
            }
            // Every judgement, MISS included, can start JUDGE_COUNT skills once the total reaches
            // their parameter.
            int judgeNum = RhythmGameStatus.JudgeCount.TotalCount;
            StartTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.NON_USE) {
                    return false;
                }
                if (data.StartTrigger != START_TRIGGER_TYPE.JUDGE_COUNT) {
                    return false;
                }
                if (data.StartParam > judgeNum) {
                    return false;
                }
                return true;
            } );
            EndTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.USING) {
                    return false;
                }
                if (data.EndTrigger != END_TRIGGER_TYPE.JUDGE_COUNT) {
                    return false;
                }
                // Measured from the total recorded at start: a skill started at 40 judgements with
                // parameter 20 ends at the 60th.
                if (data.EndParam > judgeNum - data.StartJudgeCount) {
                    return false;
                }
                return true;
            } );
        }

        /// <summary>
        /// The start check compares the parameter with the passed nowTime, while the end check
        /// measures Time.time since the skill started; a skill with parameter 5 started at 12.0
        /// ends once Time.time reaches 17.0.
        /// </summary>
        public void onTime(float nowTime) {
            StartTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.NON_USE) {
                    return false;
                }
                if (data.StartTrigger != START_TRIGGER_TYPE.TIMER) {
                    return false;
                }
                if (data.StartParam > nowTime) {
                    return false;
                }
                return true;
            } );
            EndTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.USING) {
                    return false;
                }
                if (data.EndTrigger != END_TRIGGER_TYPE.TIMER) {
                    return false;
                }
                if (data.EndParam > Time.time - data.StartTime) {
                    return false;
                }
                return true;
            } );
        }
        /// <summary>
        /// A true flag starts APPEAL_START skills that are waiting, and a false flag ends in-use
        /// APPEAL_END skills.
        /// </summary>
        public void onAppeal(bool appealFlag) {
            if (appealFlag) {
                StartTriggerCheck( (data) => {
                    if (data.UseType != USE_TYPE.NON_USE) {
                        return false;
                    }
                    if (data.StartTrigger != START_TRIGGER_TYPE.APPEAL_START) {
                        return false;
                    }
                    if (!appealFlag) {
                        return false;
                    }
                    return true;
                } );
            }
            else {
                EndTriggerCheck( (data) => {
                    if (data.UseType != USE_TYPE.USING) {
                        return false;
                    }
                    if (data.EndTrigger != END_TRIGGER_TYPE.APPEAL_END) {
                        return false;
                    }
                    if (appealFlag) {
                        return false;
                    }
                    return true;
                } );
            }
        }
        //---
        public void onLiveEnd() {
            StartTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.NON_USE) {
                    return false;
                }
                if (data.StartTrigger != START_TRIGGER_TYPE.LIVE_END) {
                    return false;
                }
                return true;
            } );
            EndTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.USING) {
                    return false;
                }
                if (data.EndTrigger != END_TRIGGER_TYPE.LIVE_END) {
                    return false;
                }
                return true;
            } );
        }
        public void onHpChange(int nowHp, int maxHp) {
            // Remaining HP as a percentage, and a skill starts once it falls below the skill's
            // parameter: 30 of 120 HP is 25 percent, which starts a skill with parameter 30 but
            // not one with 25. Nothing is ended here.
            float restHpPercent = (float)nowHp / (float)maxHp * 100;
            StartTriggerCheck( (data) => {
                if (data.UseType != USE_TYPE.NON_USE) {
                    return false;
                }
                if (data.StartTrigger != START_TRIGGER_TYPE.HP_DOWN) {
                    return false;
                }
                if (data.StartParam <= restHpPercent) {
                    return false;
                }
                return true;
            } );
        }
        #endregion 各トリガー

        //---------------
        #region
        public static bool IsContinueEffect(LiveEffectMst data) {
            var eff = data;
            switch (eff.LiveEffectType) {
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_GREAT:
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_COOL:
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_GOOD:
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_TAP:
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_SAME:
            case LIVE_EFFECT_TYPE.SCORE_UP_PER_HOLD:
            case LIVE_EFFECT_TYPE.JUDGE_ONE_UP:
            case LIVE_EFFECT_TYPE.JUDGE_TIME_UP:
            case LIVE_EFFECT_TYPE.JUDGE_CHANGE_GREAT:
            case LIVE_EFFECT_TYPE.MISS_CHANGE_GREAT:
            case LIVE_EFFECT_TYPE.MISS_CHANGE_COOL:
            case LIVE_EFFECT_TYPE.MISS_CHANGE_GOOD:
            case LIVE_EFFECT_TYPE.HP_DOWN_SUPPRESS:
                return true;
            }
            return false;
        }
        #endregion
    }
}
