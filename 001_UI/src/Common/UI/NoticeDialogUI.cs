using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// The notice dialog: Open shows the notice list, Open(id) one notice, Open(text) the given
	/// content (a page or message). mOpened runs each time it opens; its close button closes it and
	/// raises ClosedAct.
	/// </summary>
	public class NoticeDialogUI
	{
		const string NOTICE_LIST = "";

		readonly GameObject mGameObject;
		readonly NullableLabelUI mContentLabelUI;
		readonly NullableLabelUI mTitleLabelUI;

		public Action ClosedAct;
		public Action mOpened;

		public NoticeDialogUI(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mContentLabelUI = new NullableLabelUI(mGameObject, "Content");
			mTitleLabelUI = new NullableLabelUI(mGameObject, "Title");
			var closeButtonUI = new WidgetUI(mGameObject, "CloseButton");
			closeButtonUI.SetClickedSE(IdolButtonType.CLOSE_WINDOW);
			closeButtonUI.mClicked = Close;
			mGameObject.SetActive(false);
		}

		public void Open()
		{
			Open(NOTICE_LIST);
		}

		public void Open(int noticeId)
		{
			Open(noticeId.ToString());
		}

		/// <summary>
		/// A null title leaves the title label as it is.
		/// </summary>
		public void Open(string content, string title = null)
		{
			if (title != null)
			{
				mTitleLabelUI.SetText(title);
			}
			mContentLabelUI.SetText(content);
			mGameObject.SetActive(true);
			if (mOpened != null)
			{
				mOpened();
			}
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		void Close()
		{
			mGameObject.SetActive(false);
			if (ClosedAct != null)
			{
				ClosedAct();
			}
		}
	}
}
