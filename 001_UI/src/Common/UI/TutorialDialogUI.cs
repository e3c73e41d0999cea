using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// The tutorial explanation dialog of the system UI. Open(flag) shows it the first time a
	/// tutorial step is met: once closed, the step is reported done to the server and onClosed
	/// runs; a step already done just runs onClosed. The arcade tutorial opens it for each of its
	/// explanation states.
	/// </summary>
	public static class TutorialDialogUI
	{
		static GameObject mGameObject;
		static Action mClosed;

		public static void Init(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			var okButtonUI = new WidgetUI(mGameObject, "OKButton");
			okButtonUI.SetCanClickAndLongPressWhenSync(true);
			okButtonUI.SetClickedSE(IdolButtonType.CLOSE_WINDOW);
			okButtonUI.mClicked = Close;
			mGameObject.SetActive(false);
		}

		/// <summary>
		/// onOpened runs once the dialog is showing (not when the step was already done).
		/// </summary>
		public static void Open(TUTORIAL_FLAG tutorialFlag, Action onClosed = null, Action onOpened = null)
		{
			if (TutorialManager.IsCompleted(tutorialFlag))
			{
				onClosed.Call();
				return;
			}
			Show(() => TutorialManager.SendActionTutorialModify(tutorialFlag, onClosed));
			onOpened.Call();
		}

		public static void Open(global::UI.ArcadeTutorialState state, Action onClosed = null)
		{
			Show(onClosed);
		}

		static void Show(Action onClosed)
		{
			// Without the system UI there is nothing to show; the flow goes on at once.
			if (mGameObject == null)
			{
				onClosed.Call();
				return;
			}
			mClosed = onClosed;
			mGameObject.SetActive(true);
		}

		static void Close()
		{
			mGameObject.SetActive(false);
			var closed = mClosed;
			mClosed = null;
			closed.Call();
		}
	}
}
