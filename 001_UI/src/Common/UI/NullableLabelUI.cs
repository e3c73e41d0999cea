/*
 * Gives a LabelUI the empty-object behaviour of NullableWidgetUI: the same LabelUI is handed to
 * the base, so the inherited IsNull guards every text call here.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// LabelUI whose object may be absent; see NullableWidgetUI. An empty one reports an empty
	/// text.
	/// </summary>
	public class NullableLabelUI : NullableWidgetUI
	{
		readonly LabelUI mLabelUI;

		/// <summary>
		/// A null parent skips the lookup and passes null on, which ends as an empty wrapper.
		/// </summary>
		public NullableLabelUI(GameObject parent, string path) :
			this(parent != null ? parent.FindGameObject(path) : null)
		{
		}

		public NullableLabelUI(GameObject gameObject) :
			this(gameObject != null ? new LabelUI(gameObject) : null)
		{
		}

		/// <summary>
		/// Private, so every instance comes from one of the two public constructors and mLabelUI is
		/// null exactly when IsNull is true.
		/// </summary>
		NullableLabelUI(LabelUI labelUI) :
			base(labelUI)
		{
			mLabelUI = labelUI;
		}

		public string Text
		{
			get { return IsNull ? string.Empty : mLabelUI.Text; }
		}

		public void SetText(string text)
		{
			if (IsNull)
			{
				return;
			}
			mLabelUI.SetText(text);
		}

		public void SetText(int value)
		{
			if (IsNull)
			{
				return;
			}
			mLabelUI.SetText(value);
		}

		public void SetFontSize(int fontSize)
		{
			if (IsNull)
			{
				return;
			}
			mLabelUI.SetFontSize(fontSize);
		}

		public void SetOutlineColor(Color color)
		{
			if (IsNull)
			{
				return;
			}
			mLabelUI.SetOutlineColor(color);
		}
	}
}
