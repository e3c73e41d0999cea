/*
 * Fills and opens a dialog describing an accent or burst skill. Each entry point looks the skill
 * up in its own table. It then passes the effect ids, description, name, title, sub-description
 * title and sub-description to Open. Open builds the effect list once and runs both the main text
 * and the sub-description through ReplaceDesc with the same list and skill level. The labels are
 * filled before the window opens. Closing with OK hides the object through the window's closed
 * event.
 */
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	public static class SkillDetailDialogManager
	{
		const string STR_ACCENT_SKILL_TITLE = "アクセントスキル";
		const string STR_ACCENT_SUB_DESC_TITLE = "効果対象";
		const string STR_BURST_SKILL_TITLE = "バーストスキル";
		const string STR_BURST_SUB_DESC_TITLE = "発動条件";
		const string STR_COMMON_SKILL_TITLE = "スキル";

		#region フィールド
		static GameObject mGameObject;

		static LabelUI mSkillTypeLabelUI;
		static LabelUI mSkillNameLabelUI;
		static LabelUI mEffectLabelUI;
		static WidgetUI mOkButtonUI;
		static LabelUI mSubDescUI;
		static LabelUI mSubDescTitleUI;
		static global::UI.WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		#endregion


		public static void Init(GameObject gameObject, string name) {
			Init(gameObject.FindGameObjectWithLog(name));
		}

		public static void Init(GameObject gameObject) {
			mGameObject = gameObject;
			// The window behaviour is searched in children, unlike the picture detail dialog,
			// which takes it from Base.
			mWindowOpenCloseBehaviour = gameObject.GetComponentInChildrenWithLog<global::UI.WindowOpenCloseBehaviour>();
			var Base = mGameObject.FindGameObjectWithLog("Base");
			mSkillTypeLabelUI = new LabelUI(Base, "SkillTypeBase/Label");
			mSkillNameLabelUI = new LabelUI(Base, "SkillNameBase/Label");
			mEffectLabelUI = new LabelUI(Base, "Effect");
			mSubDescUI = new LabelUI(Base, "SubDesc");
			mSubDescTitleUI = new LabelUI(Base, "SubDescTitle");
			mOkButtonUI = new WidgetUI(Base, "OkButton");
			// OK goes straight to the window close, and the closed event then deactivates the
			// object.
			mOkButtonUI.mClicked = mWindowOpenCloseBehaviour.Close;

			mWindowOpenCloseBehaviour.mClosed += () => mGameObject.SetActive(false);
			mWindowOpenCloseBehaviour.mOpenStart += () => mGameObject.SetActive(true);

			mGameObject.SetActive(false);
		}

		/// <summary>
		///アクセントスキルを開けるかもしれないし、バーストスキルかもしれない
		/// </summary>
		public static void OpenAccentOrBurstSkill(bool isAccent, int skillId, int skillLevel) {
			// Both branches pass the common title, so the header shows the generic skill title
			// instead of the type-specific one.
			if (isAccent) {
				OpenAccentSkill(skillId, skillLevel, STR_COMMON_SKILL_TITLE);
			} else {
				OpenBurstSkill(skillId, skillLevel, STR_COMMON_SKILL_TITLE);
			}
		}


		public static void OpenAccentSkill(int skillId, int skillLevel = 1, string title = null) {
			var skillData = LordaNia.AccentSkillTable.FindAtSkillId(skillId);
			Open(skillData.EffectIds,
				skillData.Desc,
				skillData.Name,
				title != null ? title : STR_ACCENT_SKILL_TITLE,
				STR_ACCENT_SUB_DESC_TITLE,
				skillData.TargetDesc, skillLevel);
		}


		public static void OpenBurstSkill(int skillId, int burstSkillLevel = 1, string title = null) {
			var BurstSkillMst = LordaNia.BurstSkillTable.FindAtSkillId(skillId);
			Open(BurstSkillMst.EffectIds,
				BurstSkillMst.Desc,
				BurstSkillMst.Name,
				title != null ? title : STR_BURST_SKILL_TITLE,
				STR_BURST_SUB_DESC_TITLE,
				BurstSkillMst.EffectStartDesc,
				burstSkillLevel);
		}

		static void Open(string effectIds, string desc, string name, string titleName, string subDescTitle, string subDesc, int skillLevel = 1) {
			var liveEffectList = LordaNia.LiveEffectTable.GetLiveEffectList(effectIds);
			// Main text and sub-description share one effect list and level, so their substituted
			// values stay consistent.
			var effectComment = LordaNia.LiveEffectTable.ReplaceDesc(liveEffectList, desc, skillLevel);
			var subDesc_ = LordaNia.LiveEffectTable.ReplaceDesc(liveEffectList, subDesc, skillLevel);
			SetDisp(titleName, name, effectComment, subDesc_, subDescTitle);
			// Labels are set first so the window opens with the new content already in place.
			mWindowOpenCloseBehaviour.Open();
		}

		//パーツごとの表示をここでする
		static void SetDisp(string titleName, string skillName, string effectComment, string subDesc, string subDescTitle) {
			mSkillTypeLabelUI.SetText(titleName);
			mSkillNameLabelUI.SetText(skillName);
			mEffectLabelUI.SetText(effectComment);

			mSubDescUI.SetText(subDesc);
			mSubDescTitleUI.SetText(subDescTitle);
		}
	}
}
