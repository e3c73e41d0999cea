/*
 * A window for entering a player name and choosing an area, built like the invite-code window but
 * with a warning label and a select-area button whose label SetDisp sets. Open activates the root,
 * replaces the close callback with onClosed and opens the window. Clicks on the OK and select-area
 * buttons are forwarded to handlers the owner assigns.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;
using LordaNia;

namespace UI.Startup.Title
{
	public sealed class PlayerNameInputUI
	{
		private const int MAX_PLAYER_NAME = 20;

		private readonly GameObject mGameObject;
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		private readonly LabelUI mWarningLabelUI;
		private readonly InputUI mInputUI;
		private readonly LabelButtonUI mOkButtonUI;
		private readonly WidgetUI mSelectAreaButtonUI;
		private readonly LabelUI mSelectedAreaLabelUI;

		private Action mClosed;

		/// <summary>
		/// Returns the same value as PlayerName.
		/// </summary>
		public string Text { get { return PlayerName; } }

		public Action mClickedOkButtonUI { private get; set; }
		public Action mClickedSelectAreaButtonUI { private get; set; }

		public PlayerNameInputUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mWarningLabelUI = new LabelUI(baseObj, "Warning");
			mInputUI = new InputUI(baseObj, "TextArea");
			mOkButtonUI = new LabelButtonUI(baseObj, "OkButton");
			mSelectAreaButtonUI = new WidgetUI(baseObj, "SelectAreaButton");
			mSelectedAreaLabelUI = new LabelUI(baseObj, "SelectAreaButton/Text");

			mInputUI.SetIsEnableNewLine(false);
			mWindowOpenCloseBehaviour.mClosed += () => { mClosed.Call(); };

			// The warning is formatted with MAX_PLAYER_NAME / 2, so it shows 10 while the field's
			// character limit is 20.
			mWarningLabelUI.SetText("※全角{0}文字まで", MAX_PLAYER_NAME / 2);
			mInputUI.SetCharacterLimit(MAX_PLAYER_NAME);
			mInputUI.SetStartingValue(string.Empty);

			mSelectAreaButtonUI.mClicked = () => { mClickedSelectAreaButtonUI.Call(); };
			// OK is enabled only while the window is idle, plus any prerequisites appended by
			// SetPrerequisiteOkButton.
			mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			mOkButtonUI.mClicked += () => { mClickedOkButtonUI.Call(); };

			mInputUI.SetCanClickAndLongPressWhenSync(false);
			mOkButtonUI.SetCanClickAndLongPressWhenSync(false);
			mSelectAreaButtonUI.SetCanClickAndLongPressWhenSync(false);
		}

		/// <summary>
		/// Returns the input with newlines and BBCode removed, so the name can be shorter than what
		/// was typed.
		/// </summary>
		public string PlayerName { get { return mInputUI.Value.RemoveNewLine().RemoveBBCode(); } }

		public void Open(Action onClosed)
		{
			mGameObject.SetActive(true);
			mClosed = onClosed;
			mWindowOpenCloseBehaviour.Open();
		}

		public void Close() { mWindowOpenCloseBehaviour.Close(); }

		public void SetDisp(string text)
		{
			mSelectedAreaLabelUI.SetText(text);
		}

		public void SetPrerequisiteOkButton(Func<bool> prerequisite) { mOkButtonUI.mCanClick += prerequisite; }
	}
}
