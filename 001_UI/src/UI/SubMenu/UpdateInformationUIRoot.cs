/*
 * Shows the update-information link list. On enable it plays home music, then runs a fixed
 * sequence: fade in, protocol prestart, fetch links from the server, build the scroll list, slide
 * in, reset scroll, and finally allow escape. Links arrive through a notify handler into mLinkList
 * before the list is built. Each item opens its URL when clicked. Back and escape both slide out
 * before calling Back.
 */
using System;
using System.Collections.Generic;
using Common;
using SydeRel;
using LordaNia;
using Common.UI;
using MessageBox = UI.MessageBox;

namespace UI.SubMenu
{
	public sealed class UpdateInformationUIRoot : SubMenuUIRootBase
	{
		private const int ITEM_COUNT = 6;

		private readonly List<LinkData> mLinkList = new List<LinkData>();

		private SlideAnimator mSlideAnimator;

		private WidgetUI mBackButtonUI;
		private ScrollListUI<SubMenu.UpdateInformation.LinkUI> mMissionListUI;
		protected override void DoAwake()
		{
			this.mSlideAnimator = new SlideAnimator(gameObject);
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");

			this.mBackButtonUI = new WidgetUI(gameObject, "Title/BackButton");

			this.mMissionListUI = new ScrollListUI<SubMenu.UpdateInformation.LinkUI>(gameObject, "Base/ScrollUI");
			this.mBackButtonUI.mClicked = () =>
			{
				this.Preend(Back);
			};
		}

		/// <summary>
		/// System.Uri throws on a relative or malformed string; AbsoluteUri passes on the escaped
		/// absolute form.
		/// </summary>
		private static void OpenURL(string url)
		{
			Uri uri = new Uri(url);
			UnityEngine.Application.OpenURL(uri.AbsoluteUri);
		}

		private void Preend(System.Action onCompleted = null)
		{
			var list = new SyncTaskList(onCompleted);

			list.AddTask(mSlideAnimator.StartOut);
			list.Start();
		}

		protected override void DoOnEnable()
		{
			Common.SoundManager.PlayBgm(Common.BGMType.HOME);

			mSlideAnimator.ReadyIn();

			{
				var list = new SyncTaskList(null);
				list.AddTask(FadeManager.FadeIn);
				list.AddTask(GameClientProtocol.Prestart);
				
				// Continues the sequence only on a successful reply, so the steps below see a
				// filled mLinkList.
				list.AddTask(SendGetLinkList);

				list.AddFunc(LoadContent);
				list.AddTask(mSlideAnimator.StartIn);
				list.AddFunc(mMissionListUI.ResetPosition);

				// Escape stays disabled until every earlier step, including the server fetch, has
				// finished.
				list.AddFunc(() =>
				{
					// 読み込み終了！
					CanEscape = true;
				});

				list.Start();
			}
		}

		protected override void DoLoadContent()
		{
			// Filtering runs after the server list arrived, so removed entries never reach the
			// scroll list.
			if (PlayerDataManager.IsApplyReview)
			{
				// Linkリストから、アプリからの遷移分を外す
				mLinkList.RemoveAll(
					c =>
					{
						return c.is_apple == 1;
					});
			}

			// 中身を作る
			mMissionListUI.mCreated = data =>
			{
				var _LinkUI = new SubMenu.UpdateInformation.LinkUI(data.mGameObject);
				return _LinkUI;
			};

			// スクロールアイテムの表示内容更新
			mMissionListUI.mChangedScrollItemDisp = data =>
			{
				var info = data.mScrollItem;
				// mRealIndex indexes mLinkList directly. Capturing _linkData per display update
				// makes a recycled item open the link it currently shows.
				LinkData _linkData = mLinkList[data.mRealIndex];

				info.SetDisp(_linkData.link_text);
				info.mClicked = () =>
				{
					OpenURL(_linkData.link_url);
				};

			};

			// The second argument is the number of links remaining after any filtering.
			mMissionListUI.ClearAndCreate(ITEM_COUNT, mLinkList.Count);
		}

		protected override void DoOnEscape()
		{
			Preend(Back);
		}



		private void SendGetLinkList(System.Action onCompleted)
		{
			// The notify handler replaces mLinkList with the received links.
			GameClientProtocol.recv_notify_link_list_r += (param) =>
			{
				mLinkList.Set(param.link_list);
			};

			GameClientProtocol.recv_get_link_list_r += (param) =>
			{
				// On failure an error box opens and onCompleted is not called, so the enable
				// sequence stops here.
				if (param.getResult() == RESULT_CODE.SUCCESS)
				{
					onCompleted.Call();
				}
				else
				{
					MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
				}
			};

			GameClientProtocol.send_get_link_list();
		}
	}
}
