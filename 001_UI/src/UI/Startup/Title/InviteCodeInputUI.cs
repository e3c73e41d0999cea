/*
 * An open/close window with a single-line text field limited to MAX_BYTE_COUNT characters and an
 * OK button, whose raw text is read through InviteCode. Open activates the root object before
 * starting the window. Closing does not deactivate the root, and mClosed is forwarded once the
 * close finishes.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.Startup.Title
{
	public sealed class InviteCodeInputUI
	{
		private const int MAX_BYTE_COUNT = 20;

		private readonly GameObject mGameObject;
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		private readonly InputUI mInputUI;
		private readonly LabelButtonUI mOkButtonUI;

		public Action mClosed { private get; set; }
		public Action mClickedOkButtonUI { private get; set; }

		public string InviteCode { get { return mInputUI.Value; } }

		public InviteCodeInputUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mInputUI = new InputUI(baseObj, "TextArea");
			mOkButtonUI = new LabelButtonUI(baseObj, "OkButton");

			mInputUI.SetCharacterLimit(MAX_BYTE_COUNT);
			mInputUI.SetCanClickAndLongPressWhenSync(false);
			mOkButtonUI.SetCanClickAndLongPressWhenSync(false);
			mInputUI.SetIsEnableNewLine(false);
			mWindowOpenCloseBehaviour.mClosed += () => { mClosed.Call(); };
			mInputUI.SetStartingValue(string.Empty);

			// OK is clickable only while the window is idle. SetPrerequisiteOkButton appends
			// further conditions to the same mCanClick, and repeated calls add conditions rather
			// than replace them.
			mOkButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle;
			mOkButtonUI.mClicked += () => { mClickedOkButtonUI.Call(); };
		}

		public void Open()
		{
			mGameObject.SetActive(true);
			mWindowOpenCloseBehaviour.Open();
		}

		public void Close() { mWindowOpenCloseBehaviour.Close(); }

		public void SetPrerequisiteOkButton(Func<bool> prerequisite) { mOkButtonUI.mCanClick += prerequisite; }
	}
}
