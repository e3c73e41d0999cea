/*
 * Finds a named child object and shows confidence, confidence level and expressive numbers on its
 * labels, either from raw values or from a character's data, and can show or hide the whole panel.
 */
using LordaNia;
using SydeRel;
using Common.UI;

namespace UI.SubMenu.CharacterList
{
	public sealed class StatusPanelUI
	{
		public StatusPanelUI(UnityEngine.GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			mConfidenceLabelUI = new LabelUI(mGameObject, "Confidence");
			// The ConfidenceLevel label may be absent, in which case this field stays null and
			// SetDisp skips it.
			mConfidenceLevelLabelUI = LabelUI.CreateOrNull(mGameObject, "ConfidenceLevel");
			mExpressiveLabelUI = new LabelUI(mGameObject, "Expressive");
		}

		public void SetDisp(int confidence, int confidenceLevel, int expressive)
		{
			mConfidenceLabelUI.SetText(confidence);
			if(mConfidenceLevelLabelUI != null) {
				mConfidenceLevelLabelUI.SetText(confidenceLevel);
			}
			mExpressiveLabelUI.SetText(expressive);
		}

		public void SetDisp(CharacterData characterData)
		{
			// The level is looked up from the character through SpecialStoryTable rather than read
			// from a field.
			SetDisp(characterData.confidence, SpecialStoryTable.Items.GetConfidenceLevel(characterData), characterData.expressive);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		private readonly UnityEngine.GameObject mGameObject;
		private readonly LabelUI mConfidenceLabelUI;
		private readonly LabelUI mConfidenceLevelLabelUI;
		private readonly LabelUI mExpressiveLabelUI;
	}
}
