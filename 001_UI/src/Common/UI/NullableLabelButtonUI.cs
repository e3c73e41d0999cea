using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// LabelButtonUI whose object may be absent; see NullableWidgetUI.
	/// </summary>
	public class NullableLabelButtonUI : NullableSpriteUI
	{
		readonly LabelButtonUI mLabelButtonUI;

		public NullableLabelButtonUI(GameObject parent, string path) :
			this(parent != null ? parent.FindGameObject(path) : null)
		{
		}

		public NullableLabelButtonUI(GameObject gameObject) :
			this(gameObject != null ? new LabelButtonUI(gameObject) : null)
		{
		}

		NullableLabelButtonUI(LabelButtonUI labelButtonUI) :
			base(labelButtonUI)
		{
			mLabelButtonUI = labelButtonUI;
		}

		public void SetText(string text)
		{
			if (IsNull)
			{
				return;
			}
			mLabelButtonUI.SetText(text);
		}

		/// <summary>
		/// Shows the system dialog text of id.
		/// </summary>
		public void SetText(SYSTEM_DIALOG_ID id)
		{
			SetText(SystemDialogTable.GetMessage(id));
		}
	}
}
