/*
 * Remark panel with a comment label and a CV label under a named child.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.CharacterList
{
	public sealed class RemarkPanelUI
	{
		private readonly GameObject mGameObject;

		private readonly LabelUI mCommentLabelUI;
		private readonly LabelUI mCVLabelUI;

		public RemarkPanelUI(GameObject gameObject, string name)
		{
			this.mGameObject = gameObject.FindGameObjectWithLog(name);

			this.mCommentLabelUI = new LabelUI(this.mGameObject, "Comment");
			this.mCVLabelUI = new LabelUI(this.mGameObject, "CV");
		}

		public void SetDisp(string comment, string cv)
		{
			this.mCommentLabelUI.SetText(comment);
			this.mCVLabelUI.SetText(cv);
		}

		public void SetDisp(LordaNia.CharMst charMst)
		{
			// Turns each "<br>" in the description into a newline, and each ideographic space
			// (U+3000) in the CV name into an ASCII space.
			this.SetDisp(charMst.Description.Replace("<br>", "\n"), charMst.Cv.Replace("\u3000", " "));
		}

		public void SetActive(bool isActive) { this.mGameObject.SetActive(isActive); }
	}
}
