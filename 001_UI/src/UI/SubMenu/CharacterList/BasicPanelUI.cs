/*
 * Profile panel of labels found under a named child. The ruby and name labels are optional; the
 * age, height, three-size, blood type, birthday and area labels are required.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.CharacterList
{
	public sealed class BasicPanelUI
	{
		private readonly GameObject mGameObject;

		private readonly LabelUI mRubyLabelUI;
		private readonly LabelUI mNameLabelUI;
		private readonly LabelUI mAgeLabelUI;
		private readonly LabelUI mHeightLabelUI;
		private readonly LabelUI mThreeSizeLabelUI;
		private readonly LabelUI mBloodTypeLabelUI;
		private readonly LabelUI mBirthdayLabelUI;
		private readonly LabelUI mAreaLabelUI;

		public BasicPanelUI(GameObject gameObject, string name)
		{
			this.mGameObject = gameObject.FindGameObjectWithLog(name);

			this.mAgeLabelUI = new LabelUI(this.mGameObject, "Age");
			this.mHeightLabelUI = new LabelUI(this.mGameObject, "Height");
			this.mThreeSizeLabelUI = new LabelUI(this.mGameObject, "ThreeSize");
			this.mBloodTypeLabelUI = new LabelUI(this.mGameObject, "BloodType");
			this.mBirthdayLabelUI = new LabelUI(this.mGameObject, "Birthday");
			this.mAreaLabelUI = new LabelUI(this.mGameObject, "Area");

			// CreateOrNull lets a panel lack these two labels, and SetDisp checks each for null
			// before writing to it.
			this.mRubyLabelUI = LabelUI.CreateOrNull(this.mGameObject, "Ruby");
			this.mNameLabelUI = LabelUI.CreateOrNull(this.mGameObject, "Name");
		}

		public void SetDisp(string lastNameRuby, string firstNameRuby, string lastName, string firstName, string age, string height, string figure, string bloodGroup, string birthday, string area)
		{
			if(this.mRubyLabelUI != null)
				this.mRubyLabelUI.SetText(lastNameRuby + " " + firstNameRuby);

			if(this.mNameLabelUI != null)
				this.mNameLabelUI.SetText(lastName + " " + firstName);

			// Appends units, so age "16" shows as "16歳" and height "158" shows as "158cm".
			this.mAgeLabelUI.SetText(age + "歳");
			this.mHeightLabelUI.SetText(height + "cm");
			this.mThreeSizeLabelUI.SetText(figure);
			this.mBloodTypeLabelUI.SetText(bloodGroup);
			this.mBirthdayLabelUI.SetText(birthday);
			this.mAreaLabelUI.SetText(area);
		}

		public void SetDisp(LordaNia.CharMst charMst)
		{
			// Passes FirstNameKana and LastNameKana as the two ruby parts in that order, and
			// FirstName then Name as the two name parts.
			this.SetDisp(charMst.FirstNameKana, charMst.LastNameKana, charMst.FirstName, charMst.Name, charMst.Age, charMst.Height, charMst.Figure, charMst.BloodGroup, charMst.Birthday, charMst.AddressName);
		}

		public void SetActive(bool isActive) { this.mGameObject.SetActive(isActive); }
	}
}
