using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// The data-transfer dialog. In the data menu (isDispCurrentUUID) it shows the player's own
	/// UUID, the code to carry the data to another device; at the title it shows the new UUID set
	/// with SetNewUUID, under which the carried data will be logged in. Its OK button closes it and
	/// raises onClose.
	/// </summary>
	public class BridgeDialogUI
	{
		readonly GameObject mGameObject;
		readonly bool mIsDispCurrentUUID;
		readonly NullableLabelUI mUUIDLabelUI;

		public Action onClose;

		public BridgeDialogUI(GameObject parent, string path, bool isDispCurrentUUID)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mIsDispCurrentUUID = isDispCurrentUUID;
			mUUIDLabelUI = new NullableLabelUI(mGameObject, "UUID");
			var okButtonUI = new WidgetUI(mGameObject, "OKButton");
			okButtonUI.SetClickedSE(IdolButtonType.OK);
			okButtonUI.mClicked = Close;
			mGameObject.SetActive(false);
		}

		public string NewUUID { get; private set; }

		public void SetNewUUID(string newUUID)
		{
			NewUUID = newUUID;
		}

		public void Open()
		{
			mUUIDLabelUI.SetText(mIsDispCurrentUUID ? GameSaveDataManager.UUID : NewUUID);
			mGameObject.SetActive(true);
		}

		void Close()
		{
			mGameObject.SetActive(false);
			if (onClose != null)
			{
				onClose();
			}
		}
	}
}
