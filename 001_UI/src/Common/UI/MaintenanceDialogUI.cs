using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// The maintenance notice dialog: ErrorMessageBoxManager shows it for a maintenance error in
	/// place of the plain error box. Its OK button closes it and runs the close action given to
	/// Open. Until Init, or after Dispose, Open runs the close action at once.
	/// </summary>
	public static class MaintenanceDialogUI
	{
		static GameObject mGameObject;
		static Action mClosed;

		public static void Init(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			var okButtonUI = new WidgetUI(mGameObject, "OKButton");
			okButtonUI.SetCanClickAndLongPressWhenSync(true);
			okButtonUI.SetClickedSE(IdolButtonType.OK);
			okButtonUI.mClicked = Close;
			mGameObject.SetActive(false);
		}

		public static void Dispose()
		{
			mGameObject = null;
			mClosed = null;
		}

		public static void Open(Action onClosed)
		{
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
