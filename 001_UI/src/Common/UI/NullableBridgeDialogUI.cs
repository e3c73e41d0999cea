using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// BridgeDialogUI whose object may be absent: then Open counts as opened and closed at once,
	/// so onClose still runs and the flow waiting on it goes on.
	/// </summary>
	public class NullableBridgeDialogUI
	{
		readonly BridgeDialogUI mInstance;
		Action mOnClose;

		public NullableBridgeDialogUI(GameObject parent, string path, bool isDispCurrentUUID)
		{
			var gameObject = parent != null ? parent.FindGameObject(path) : null;
			if (gameObject == null)
			{
				return;
			}
			mInstance = new BridgeDialogUI(parent, path, isDispCurrentUUID);
		}

		public Action onClose
		{
			set
			{
				mOnClose = value;
				if (mInstance != null)
				{
					mInstance.onClose = value;
				}
			}
		}

		public void Open()
		{
			if (mInstance == null)
			{
				if (mOnClose != null)
				{
					mOnClose();
				}
				return;
			}
			mInstance.Open();
		}
	}
}
