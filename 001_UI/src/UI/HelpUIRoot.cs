/*
 * Runs the help sub-menu, where an embedded web view shows the help page and buttons switch it
 * between that page and an inquiry page whose URL carries the user's id and a hash built from it.
 * DoAwake builds the slide animations, the buttons and the web view. DoOnEnable queues fade-in,
 * protocol prestart, content loading, slide-in, showing the page and enabling escape. Exits go
 * through Preend, which hides the web view before sliding out. DoOnDisable clears the page and
 * restores the shared menu-button hook that DoLoadContent replaced.
 */
using System;
using System.Security.Cryptography;
using System.Text;

using UnityEngine;

using SydeRel;

using LordaNia;
using Common;
using Common.UI;
using Common.Settings;
using WebViewLibrary;
using UI.SubMenu;

namespace UI
{
	public sealed class HelpUIRoot : SubMenuUIRootBase
	{
		/// <summary>
		/// Format template: {0} receives the native user id and {1} the hex hash built in
		/// GetInquireUrl.
		/// </summary>
		private const string INQUIRE_URL =
		"https://support.example/main.php?id=10981&la=10&tagname={0}&k={1}";

		private const string SALT_VALUE = "SALT_PLACEHOLDER";

		private SlideAnimator mSlideAnimator;
		private IWebView mWebView;

		protected override void DoAwake()
		{
			this.mSlideAnimator = new SlideAnimator(gameObject);
			this.mSlideAnimator.Add(SlideAnimType.LEFT, new string[]
			{
				"Back/Title"
			});
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, new string[]
			{
				"Back/Base",
				"Front/Base"
			});
			// The back button goes through Preend, so the web view is hidden and the slide-out
			// finishes before Back runs.
			new NullableWidgetUI(base.gameObject, "Back/Title/BackButton")
			{
				mClicked = delegate()
				{
					Preend(new Action(Back));
				}
			}.SetClickedSE(IdolButtonType.CANCEL);
			NullableWidgetUI nullableWidgetUI = new NullableWidgetUI(base.gameObject, "Front/Base/HelpTopButton");
			nullableWidgetUI.mClicked = delegate()
			{
				mWebView.LoadURL(GlobalSettings.GetHelpURL());
			};
			NullableWidgetUI nullableWidgetUI2 = new NullableWidgetUI(base.gameObject, "Front/Base/InquireButton");
			nullableWidgetUI2.mClicked = delegate()
			{
				mWebView.LoadURL(GetInquireUrl());
			};
			// The click handlers above use mWebView, which is only created here, so they depend on
			// clicks arriving after DoAwake returns.
			mWebView = WebViewCreator.Create(base.gameObject.FindWithLog("Back/Base"));
			var widget = base.gameObject.FindComponentWithLog<UIWidget>("Back/Base/WebViewMargin");
			mWebView.SetMarginsFromWidget(widget, ScreenSize.DEFAULT_SIZE);
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME, null);
			this.mSlideAnimator.ReadyIn();
			SyncTaskList syncTaskList = new SyncTaskList(null);
			syncTaskList.AddTask(new Action<Action>(FadeManager.FadeIn));
			syncTaskList.AddTask(new Action<Action>(GameClientProtocol.Prestart));
			syncTaskList.AddFunc(new Action(LoadContent));
			syncTaskList.AddTask(new Action<Action>(this.mSlideAnimator.StartIn));
			// ActiveWebView is queued after the slide-in step, so the page is loaded and shown
			// once the panels are in place; escape is enabled last.
			syncTaskList.AddFunc(new Action(ActiveWebView));
			syncTaskList.AddFunc(delegate()
			{
				CanEscape = true;
			});
			syncTaskList.Start();
		}

		private void ActiveWebView()
		{
			mWebView.LoadURL(GlobalSettings.GetHelpURL());
			mWebView.SafeSetVisibility(true);
		}

		private void AddTransitEvent()
		{
			// While this screen is active, a menu-button click elsewhere first runs Preend;
			// DoOnDisable restores the default handler.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = new Action<Action>(this.Preend);
		}
		
		protected override void DoLoadContent()
		{
			this.AddTransitEvent();
		}
		protected override void DoOnDisable()
		{
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
			// Loading an empty URL drops the current page, so the next enable starts from a fresh
			// load of the help URL.
			mWebView.LoadURL(string.Empty);
			mWebView.SafeSetVisibility(false);
		}

		protected override void DoOnEscape()
		{
			this.Preend(new Action(this.Back));
		}

		/// <summary>
		/// Hides the web view, slides the screen out, then calls onCompleted.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			mWebView.SafeSetVisibility(false);
			// onCompleted, which may be null, is handed to the task list and runs after StartOut
			// completes.
			SyncTaskList syncTaskList = new SyncTaskList(onCompleted);
			syncTaskList.AddTask(new Action<Action>(this.mSlideAnimator.StartOut));
			syncTaskList.Start();
		}

		private string GetInquireUrl()
		{
            // The key is MD5 over the UTF-8 bytes of the salt followed by the native user id. It
            // is written as lowercase hex with two digits per byte, so byte 10 becomes "0a",
            // giving 32 characters from the 16-byte hash.
            byte[] byteMessage = Encoding.UTF8.GetBytes(SALT_VALUE + LoginDataManager.NativeUserId);
            byte[] hash = MD5.Create().ComputeHash(byteMessage);
            StringBuilder sb = new StringBuilder();
            hash.ForEach(delegate (byte current)
			{
				sb.Append(current.ToString("x2"));
			});
			string k = sb.ToString();
			string url = INQUIRE_URL.FormatWith(LoginDataManager.NativeUserId, k);
			return url;
		}
	}
}
