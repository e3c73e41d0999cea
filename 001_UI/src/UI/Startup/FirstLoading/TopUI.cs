/*
 * Drives the top panel of the first-loading screen: a three-digit sprite percentage, a category
 * counter, a state message, a tips box, an estimated-time label and a progress bar. The
 * constructor looks up each child widget under the given object, sets the bar to zero and hides
 * the estimate label. Callers set a target with SetProgressBarValue and must call
 * UpdateProgressBarValue repeatedly, which eases the shown bar toward that target. SetPerText and
 * SetCategoryText pick digit sprites from SPRITE_TABLE by index.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.Startup.FirstLoading
{
	public sealed class TopUI
	{
		/// <summary>
		/// Largest step the displayed bar moves per UpdateProgressBarValue call.
		/// </summary>
		private const float VALUE_MOVE = 0.05f;

		/// <summary>
		/// Digit sprites indexed by value, so entry d shows the digit d; only indexes 0 to 9 exist.
		/// </summary>
		private static readonly string[] SPRITE_TABLE = new[] { "time_number_0", "time_number_1", "time_number_2", "time_number_3", "time_number_4", "time_number_5", "time_number_6", "time_number_7", "time_number_8", "time_number_9" };

		private readonly SpriteUI mPerText100SpriteUI;
		private readonly SpriteUI mPerText10SpriteUI;
		private readonly SpriteUI mPerText1SpriteUI;

		private readonly SpriteUI mCategoryTextSpriteUI;
		private readonly SpriteUI mCategoryMaxTextSpriteUI;
		private readonly LabelUI mStateMessageLabelUI;

		private readonly LabelUI mTipsTitleUI;
		private readonly LabelUI mTipsTextUI;

		private readonly LabelUI mEstimateTimeUI;
		private readonly SliderUI mProgressBarUI;

		/// <summary>
		/// Value the bar shows now; it only grows, and never past mTargetProgressBarValue.
		/// </summary>
		private float mCurrentProgressBarValue;
		private float mTargetProgressBarValue;
		public float CurrentProgressBarValue { get { return mCurrentProgressBarValue; } }

		public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }
		public TopUI(GameObject gameObject)
		{
			var perTextRootObject = gameObject.FindGameObjectWithLog("PerTextRoot");
			var countRootObject = gameObject.FindGameObjectWithLog("CountRoot");
			var tipsRootObject = gameObject.FindGameObjectWithLog("TipsRoot");

			mPerText100SpriteUI = new SpriteUI(perTextRootObject, "Num100");
			mPerText10SpriteUI = new SpriteUI(perTextRootObject, "Num10");
			mPerText1SpriteUI = new SpriteUI(perTextRootObject, "Num1");

			mCategoryTextSpriteUI = new SpriteUI(countRootObject, "CountLabel");
			mCategoryMaxTextSpriteUI = new SpriteUI(countRootObject, "MaxCountLabel");
			mStateMessageLabelUI = new LabelUI(gameObject, "StateMessageLabel");

			mTipsTitleUI = new LabelUI(tipsRootObject, "Title");
			mTipsTextUI = new LabelUI(tipsRootObject, "Label");

			mEstimateTimeUI = new LabelUI(gameObject, "EstimateLabel");
			mProgressBarUI = new SliderUI(gameObject, "ProgressBar");
			mProgressBarUI.SetValue(0f);

			mEstimateTimeUI.SetText(LordaNia.LOCAL_SYSTEM_DIALOG_ID.SYSTEM_018);
			mEstimateTimeUI.SetActive(false);

			mTipsTitleUI.SetOverflowMethod(UILabel.Overflow.ResizeFreely);
			mTipsTitleUI.SetText(LordaNia.LOCAL_SYSTEM_DIALOG_ID.SYSTEM_017);
		}

		public void SetTipsText(string text) { mTipsTextUI.SetText(text); }
		public void SetEstimateTimeActive(bool isActive) { mEstimateTimeUI.SetActive(isActive); }

		public void SetProgressBarValue(float value) { mTargetProgressBarValue = value; }

		public void SetPerText(float n)
		{
			// Formats n as a percentage with at least three digits and strips the percent sign, so
			// 0.456 becomes "046%" and then 46; anything above 100 is clamped to 100.
			var value = n.ToString("000%").Replace("%", string.Empty).ToInt();
			value = Mathf.Min(100, value);

			// Splits the value into digits: 46 gives 0, 4, 6 and 100 gives 1, 0, 0.
			var num100 = (value / 100) % 10;
			var num10 = (value / 10) % 10;
			var num1 = value % 10;

			mPerText100SpriteUI.SetSpriteName(SPRITE_TABLE[num100]);
			mPerText10SpriteUI.SetSpriteName(SPRITE_TABLE[num10]);
			mPerText1SpriteUI.SetSpriteName(SPRITE_TABLE[num1]);

			// Leading zeros are hidden, so 46 shows "46" and 7 shows only the ones digit; the
			// visibility of the ones sprite is left as it was.
			mPerText100SpriteUI.SetActive(num100 != 0);
			mPerText10SpriteUI.SetActive((num100 != 0) || (num10 != 0));
		}

		public void SetStateMessageText(string text) { mStateMessageLabelUI.SetText(text); }

		public void SetCategoryText(int count, int maxCount)
		{
			// count and maxCount index SPRITE_TABLE directly, so each must be 0 to 9 or the lookup
			// throws IndexOutOfRangeException.
			mCategoryTextSpriteUI.SetSpriteName(SPRITE_TABLE[count]);
			mCategoryMaxTextSpriteUI.SetSpriteName(SPRITE_TABLE[maxCount]);
		}

		public void UpdateProgressBarValue()
		{
			// Lowering the target never moves the bar back; the bar holds until the target rises
			// past it.
			if (mTargetProgressBarValue <= mCurrentProgressBarValue) { return; }

			// Steps by at most VALUE_MOVE without overshooting: going from 0.2 toward 0.32, the
			// bar shows 0.25, then 0.30, then 0.32.
			mCurrentProgressBarValue = Math.Min(mCurrentProgressBarValue + VALUE_MOVE, mTargetProgressBarValue);
			mProgressBarUI.SetValue(mCurrentProgressBarValue);
		}
	}
}
