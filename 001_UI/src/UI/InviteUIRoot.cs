/*
 * Runs the invite sub-menu, showing the player's invite code, the number of successful invites
 * fetched from the server, the largest invite count in the reward table and the reward for the
 * next invite. On enable it runs protocol prestart and then the invite-count request. After that
 * it fills the labels and slides in, showing the count widgets and allowing escape only once the
 * slide finishes. The Line button sends the invite message directly. The Twitter button opens a
 * dialog whose opened event loads the tweet URL with that message into an embedded web view, and
 * the dialog's close button hides the view again.
 */
using System;
using System.Text;

using UnityEngine;

using SydeRel;

using Common;
using LordaNia;
using Common.Settings;
using Common.UI;
using WebViewLibrary;
using UI.SubMenu;

namespace UI
{
	public sealed class InviteUIRoot : SubMenuUIRootBase
	{
		private const string TWITTER_URL = "https://twitter.com/intent/tweet?text=";

		private const string TWITTER_CONSUMER_KEY = "TWITTER_CONSUMER_KEY_PLACEHOLDER";

		private const string TWITTER_CONSUMER_SECRET =
		"TWITTER_CONSUMER_SECRET_PLACEHOLDER";

		private SlideAnimController mSlideAnimManager;

		private WidgetUI mBackButtonUI;

		private LabelUI mRewardItemName;

		private WidgetUI mInviteBase;
		private LabelUI mInviteTitle;
		private LabelUI mInviteNum;
		private LabelUI mInviteLimitNum;
		private LabelUI mYourInviteCode;
		
		private WidgetUI mLineButton;
		private WidgetUI mTwitterButton;
		private WidgetUI mFaceBookButton;

		private IWebView mWebView;
		private WidgetUI mWebViewCloseButton;
		private WindowOpenCloseBehaviour mWebViewOpener;

		/// <summary>
		/// Set from the server response in SendGetInviteCount before Setup reads it.
		/// </summary>
		private int mInviteSuccessNum;

		protected override void DoAwake()
		{
			var panelObj = gameObject.FindGameObjectWithLog("Back/Base/Panel");
			var inviteSuccessCount = panelObj.FindGameObjectWithLog("InviteSuccessCount");
			var snsButtons = panelObj.FindGameObjectWithLog("SNSButtons");

			this.mSlideAnimManager = new SlideAnimController(gameObject, new string[]
			{
				"Back/Title",
				"Back/Base"
			});
			this.mBackButtonUI = new WidgetUI(gameObject, "Back/Title/BackButton");
			this.mRewardItemName = new LabelUI(panelObj, "Information/ItemName");
			this.mInviteBase = new WidgetUI(inviteSuccessCount);
			this.mInviteTitle = new LabelUI(inviteSuccessCount, "Title");
			this.mInviteNum = new LabelUI(inviteSuccessCount, "Count");
			this.mInviteLimitNum = new LabelUI(panelObj, "InviteSuccessLimitCount");
			this.mYourInviteCode = new LabelUI(panelObj, "YourInviteCodeFrame/Panel/Frame/InviteCode");
			this.mLineButton = new WidgetUI(snsButtons, "Line");
			this.mTwitterButton = new WidgetUI(snsButtons, "Twitter");
			this.mFaceBookButton = new WidgetUI(snsButtons, "FaceBook");

			// These stay hidden until the slide-in completes in DoOnEnable.
			this.mInviteBase.SetActive(false);
			this.mInviteTitle.SetActive(false);
			this.mInviteNum.SetActive(false);

            var inviteDialog = gameObject.FindGameObjectWithLog("Front/PostingDialog/Base");
            mWebViewOpener = inviteDialog.GetComponentWithLog<WindowOpenCloseBehaviour>();
            var webViewAreaObj = inviteDialog.FindComponentWithLog<UIWidget>("WebViewArea");
            mWebView = WebViewCreator.Create(inviteDialog.transform);
            mWebViewCloseButton = new WidgetUI(inviteDialog, "CloseButton");
			// Margins come from the WebViewArea widget, scaled against ScreenSize.DEFAULT_SIZE.
			mWebView.SetMarginsFromWidget(webViewAreaObj, ScreenSize.DEFAULT_SIZE);
            mWebViewCloseButton.mClicked += delegate ()
            {
                mWebView.SafeSetVisibility(false);
                mWebViewOpener.Close();
            };
			// The URL is rebuilt on each open, so it uses LoginDataManager.InviteCode as it is at
			// that moment.
			mWebViewOpener.mOpened += delegate ()
			{
				StringBuilder builder = new StringBuilder(TWITTER_URL);
				builder.Append(GetMessage());
				mWebView.LoadURL(builder.ToString());
				mWebView.SafeSetVisibility(true);
			};
			InitSNS();
			this.mBackButtonUI.mClicked += this.GoBack;
			mBackButtonUI.SetCanClickAndLongPressWhenSync(false);
			mLineButton.SetCanClickAndLongPressWhenSync(false);
			mTwitterButton.SetCanClickAndLongPressWhenSync(false);
			mFaceBookButton.SetCanClickAndLongPressWhenSync(false);
			mWebViewCloseButton.SetCanClickAndLongPressWhenSync(false);
		}
		protected override void DoStart ()
		{

		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME, null);
			this.mSlideAnimManager.ReadyInAnim();

			SyncTaskList task = new SyncTaskList(null);
			task.AddTask(new Action<Action>(GameClientProtocol.Prestart));
			task.AddTask(new Action<Action>(SendGetInviteCount));
			// OnCompleted follows both tasks, so Setup sees the count stored by
			// SendGetInviteCount.
			task.OnCompleted = delegate()
			{
				Setup();
				this.mSlideAnimManager.StartInAnim(delegate ()
				{
					mInviteBase.SetActive(true);
					mInviteTitle.SetActive(true);
					mInviteNum.SetActive(true);

					CanEscape = true;
				});
			};
			task.Start();
		}

		protected override void DoOnEscape()
		{
			this.GoBack();
		}

		private void GoBack()
		{
			this.mSlideAnimManager.StartOutAnim(new Action(this.Back));
		}

		private string GetMessage()
		{
			// Inserts the invite code into the text of dialog entry SUB_MENU_108; the Line and
			// Twitter paths both send this same text.
			return SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_108, LoginDataManager.InviteCode);
		}

		private void InitSNS()
		{
			mLineButton.mClicked += delegate ()
			{
				SnsLibrary.Line.LineManager.SendMessage(GetMessage());
			};
            mTwitterButton.mClicked += delegate ()
            {
                mWebViewOpener.Open();
            };
        }

		private void Setup()
		{
			mYourInviteCode.SetText(LoginDataManager.InviteCode);
			mInviteNum.SetText(SYSTEM_DIALOG_ID.SUB_MENU_107, mInviteSuccessNum);
			int itemNameCount = InviteRewardTable.Items.Length;

			// Highest InviteCount in the reward table, shown as the limit and used as the fallback
			// reward; with an empty table it stays 0 and no reward name is picked.
			int maxSuccessCount = 0;
			for (int i = 0; i < itemNameCount; i++)
			{
				var nowItem = InviteRewardTable.Items[i];
				if (maxSuccessCount < nowItem.InviteCount)
				{
					maxSuccessCount = nowItem.InviteCount;
				}
			}

			mInviteLimitNum.SetText(SYSTEM_DIALOG_ID.SUB_MENU_107, maxSuccessCount);
			mYourInviteCode.SetText(LoginDataManager.InviteCode);

			string rewardItemName = string.Empty;
			// Picks the reward whose InviteCount is exactly one more than the current count,
			// stopping at the first such entry. If none matches, the entry whose count equals
			// maxSuccessCount wins, and if several share it, the last one wins. Example with
			// counts 1, 3, 5: at 2 invites the count-3 entry is chosen; at 3 invites no entry has
			// count 4, so the count-5 entry is shown.
			for (int i = 0; i < itemNameCount; i++)
			{
				var nowItem = InviteRewardTable.Items[i];
				if (mInviteSuccessNum + 1 == nowItem.InviteCount)
				{
					rewardItemName = nowItem.RewardItemName;
					break;
				}
				else if (maxSuccessCount == nowItem.InviteCount)
				{
					rewardItemName = nowItem.RewardItemName;
				}
			}

			mRewardItemName.SetText(rewardItemName);
		}

		/// <summary>
		/// The handler is attached before send_get_invite_count, so the reply has a listener. On
		/// success the count is stored and onEnded lets the task list continue. Any other result
		/// opens the error box and onEnded is not called, so the list is not advanced from here.
		/// </summary>
		private void SendGetInviteCount(Action onEnded)
		{
			GameClientProtocol.recv_get_invite_count_r += delegate (GameClientProtocol.JsonRecvParamGetInviteCountR result)
			{
				var code = result.getResult();
				switch (code)
				{
					case RESULT_CODE.SUCCESS:
						this.mInviteSuccessNum = (int)result.invite_count;
						onEnded.Call();
						break;
					default:
						UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
						break;
				}
			};
			GameClientProtocol.send_get_invite_count();
		}
	}
}
