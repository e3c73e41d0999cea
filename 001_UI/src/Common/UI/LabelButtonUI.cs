using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// A sprite button with a label on it. The button's sprite is SpriteUI's; the label is the first
	/// UILabel below the button (the prefabs name it "LabelCustom") and follows the button's gray-out.
	/// </summary>
	public class LabelButtonUI : SpriteUI
	{
		const string LABEL_PATH = "LabelCustom";

		readonly LabelUI mLabelUI;

		public LabelButtonUI(GameObject gameObject) :
			base(gameObject)
		{
			var label = gameObject.GetComponentInChildren<UILabel>();
			mLabelUI = label != null ? new LabelUI(label.gameObject) : new LabelUI(gameObject, LABEL_PATH);
		}

		public LabelButtonUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		public string Text
		{
			get { return mLabelUI.Text; }
		}

		public void SetText(string text)
		{
			mLabelUI.SetText(text);
		}

		public void SetText(string format, params object[] args)
		{
			mLabelUI.SetText(format, args);
		}

		public void SetText(SYSTEM_DIALOG_ID id, params object[] args)
		{
			mLabelUI.SetText(id, args);
		}

		public void SetTextColor(Color color)
		{
			mLabelUI.SetColor(color);
		}

		public void SetOutlineColor(ButtonLabelRule.ColorType colorType)
		{
			mLabelUI.SetOutlineColor(colorType);
		}

		public override void SetGrayOut(bool isGrayOut)
		{
			base.SetGrayOut(isGrayOut);
			mLabelUI.SetGrayOut(isGrayOut);
		}
	}
}
