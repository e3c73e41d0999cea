using System;
using UnityEngine;
using Common;
using LordaNia;

namespace UI.MessageBox
{
	/// <summary>
	/// The error message box shared by the whole game (a MessageBoxController of its own, apart
	/// from MessageBoxManager's). Open shows the message of an ERROR_TYPE with one OK button (a
	/// maintenance error shows the maintenance dialog instead);
	/// closing it returns to the title screen, from where the game starts over. While an error box
	/// is showing, further errors are not stacked on it. Until Set, or after Dispose, Open only
	/// logs.
	/// </summary>
	public static class ErrorMessageBoxManager
	{
		static MessageBoxController mMessageBoxController;
		static bool mIsOpening;

		public static bool IsOpenIdle
		{
			get { return mMessageBoxController != null && mMessageBoxController.IsOpenIdle; }
		}

		public static void Set(GameObject gameObject, string name)
		{
			Set(new MessageBoxController(gameObject, name));
		}

		public static void Set(GameObject gameObject)
		{
			Set(new MessageBoxController(gameObject));
		}

		static void Set(MessageBoxController messageBoxController)
		{
			mMessageBoxController = messageBoxController;
		}

		/// <summary>
		/// Puts the manager back to "no error showing" and the box to its own depth.
		/// </summary>
		public static void FirstInit()
		{
			mIsOpening = false;
			if (mMessageBoxController == null)
			{
				return;
			}
			mMessageBoxController.InitDepthRecursively();
		}

		public static void Dispose()
		{
			if (mMessageBoxController == null)
			{
				return;
			}
			mMessageBoxController.Dispose();
			mMessageBoxController = null;
			mIsOpening = false;
		}

		public static void SetDepthRecursively(int depth)
		{
			if (mMessageBoxController == null)
			{
				return;
			}
			mMessageBoxController.SetDepthRecursively(depth);
		}

		/// <summary>
		/// The error for a server reply that the calling code does not handle.
		/// </summary>
		public static void OpenNoHandlingRpc()
		{
			Open(ERROR_TYPE.ERROR_NO_HANDLING_RPC);
		}

		public static void Open(ERROR_TYPE errorType)
		{
			var message = ToDialogId(errorType).GetMessage();
			Debug.LogWarning("ErrorMessageBox: " + errorType + " " + message);
			if (mMessageBoxController == null || mIsOpening)
			{
				return;
			}

			if (errorType == ERROR_TYPE.ERROR_MAINTENANCE)
			{
				mIsOpening = true;
				Common.UI.MaintenanceDialogUI.Open(() =>
				{
					mIsOpening = false;
					LevelLoader.LoadTitleUI();
				});
				return;
			}

			mIsOpening = mMessageBoxController.OpenOkMessageBox(message, null, () =>
			{
				mIsOpening = false;
				LevelLoader.LoadTitleUI();
			});
		}

		/// <summary>
		/// The error messages are the local dialog entries ERROR_001 onwards, in ERROR_TYPE order;
		/// types past the last entry use the last one.
		/// </summary>
		static LOCAL_SYSTEM_DIALOG_ID ToDialogId(ERROR_TYPE errorType)
		{
			var id = (int)LOCAL_SYSTEM_DIALOG_ID.ERROR_001 + (int)errorType;
			return (LOCAL_SYSTEM_DIALOG_ID)Mathf.Min(id, (int)LOCAL_SYSTEM_DIALOG_ID.ERROR_007);
		}
	}
}
