using System;
using UnityEngine;
using SydeRel;
using WebViewLibrary;

namespace Common.UI
{
	/// <summary>
	/// The notice dialog, a web view: Open shows the notice list and Open(id) one notice (the pages
	/// of GlobalSettings.GetNoticeURL), Open(url) the page a link gives. mOpened runs each time it
	/// opens; its close button hides the web view, closes it and raises ClosedAct.
	/// </summary>
	public class NoticeDialogUI
	{
		const int NOTICE_LIST = 0;

		readonly GameObject mGameObject;
		readonly IWebView mWebView;
		readonly NullableLabelUI mTitleLabelUI;

		public Action ClosedAct;
		public Action mOpened;

		public NoticeDialogUI(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mWebView = WebViewCreator.Create(mGameObject.transform);
			mWebView.SetMarginsFromWidget(mGameObject.FindComponentWithLog<UIWidget>("WebViewArea"), ScreenSize.DEFAULT_SIZE);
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
			Open(Settings.GlobalSettings.GetNoticeURL(noticeId));
		}

		/// <summary>
		/// A null title leaves the title label as it is.
		/// </summary>
		public void Open(string url, string title = null)
		{
			if (title != null)
			{
				mTitleLabelUI.SetText(title);
			}
			mGameObject.SetActive(true);
			mWebView.LoadURL(url);
			mWebView.SafeSetVisibility(true);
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
			mWebView.SafeSetVisibility(false);
			mGameObject.SetActive(false);
			if (ClosedAct != null)
			{
				ClosedAct();
			}
		}
	}
}
