using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// Wraps the UILabel on one GameObject: text, font, outline and line settings go to the label,
	/// the rest (size, colour, depth, touches) is WidgetUI's.
	/// </summary>
	public class LabelUI : WidgetUI, ILabelUI
	{
		protected readonly UILabel mLabel;

		public LabelUI(GameObject gameObject) :
			this(gameObject, gameObject.GetComponent<UILabel>())
		{
		}

		public LabelUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		/// <summary>
		/// path is looked up in the whole scene.
		/// </summary>
		public LabelUI(string path) :
			this(GameObjectUtils.FindWithLog(path))
		{
		}

		LabelUI(GameObject gameObject, UILabel label) :
			base(gameObject, label)
		{
			mLabel = label;
		}

		/// <summary>
		/// Returns null instead of logging when the path is missing.
		/// </summary>
		public static new LabelUI CreateOrNull(GameObject parent, string path)
		{
			var gameObject = parent.FindGameObject(path);
			if (gameObject == null)
			{
				return null;
			}
			return new LabelUI(gameObject);
		}

		public string Text
		{
			get { return mLabel.text; }
		}

		public void SetText(string text)
		{
			mLabel.text = text;
		}

		public void SetText(int value)
		{
			mLabel.text = value.ToString();
		}

		public void SetText(uint value)
		{
			mLabel.text = value.ToString();
		}

		public void SetText(string format, params object[] args)
		{
			mLabel.text = string.Format(format, args);
		}

		/// <summary>
		/// Shows the system dialog text of id, formatted with args.
		/// </summary>
		public void SetText(SYSTEM_DIALOG_ID id, params object[] args)
		{
			mLabel.text = id.FormatWith(args);
		}

		/// <summary>
		/// Shows the local system dialog text of id, formatted with args.
		/// </summary>
		public void SetText(LOCAL_SYSTEM_DIALOG_ID id, params object[] args)
		{
			mLabel.text = id.FormatWith(args);
		}

		/// <summary>
		/// Sets text that may break between Japanese characters. Line breaking is left to the
		/// label's own wrapping.
		/// </summary>
		public void SetTextJapaneseHyphenation(string text)
		{
			mLabel.text = text;
		}

		public void SetEmpty()
		{
			mLabel.text = string.Empty;
		}

		public void SetTrueTypeFont(Font trueTypeFont)
		{
			mLabel.trueTypeFont = trueTypeFont;
		}

		public void SetFontSize(int fontSize)
		{
			mLabel.fontSize = fontSize;
		}

		public void SetOverflowMethod(UILabel.Overflow overflow)
		{
			mLabel.overflowMethod = overflow;
		}

		public void SetMaxLineCount(int maxLineCount)
		{
			mLabel.maxLineCount = maxLineCount;
		}

		public void SetSpacingY(int spacingY)
		{
			mLabel.spacingY = spacingY;
		}

		/// <summary>
		/// The outline goes in the second effect slot of a UILabelCustom (as ButtonLabelRule puts
		/// it) and in the main slot of a plain UILabel.
		/// </summary>
		public void SetOutlineColor(Color color)
		{
			var custom = mLabel as UILabelCustom;
			if (custom != null)
			{
				custom.effectColor2 = color;
				return;
			}
			mLabel.effectColor = color;
		}

		public void SetOutlineColor(ButtonLabelRule.ColorType colorType)
		{
			SetOutlineColor(ButtonLabelRule.ToColor(colorType));
		}

		public void SetOutlineDistance(Vector2 distance)
		{
			var custom = mLabel as UILabelCustom;
			if (custom != null)
			{
				custom.effectDistance2 = distance;
				return;
			}
			mLabel.effectDistance = distance;
		}
	}
}
