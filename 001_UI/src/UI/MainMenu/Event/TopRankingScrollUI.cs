/*
 * Top ranking list for one event, fetched a page at a time with DATA_ACQUISITION_NUM entries per
 * request and shown in a wrapping scroll of six reused bars. Page buttons and SetData change
 * mPageIndex through SetPageIndex, which lays out the buttons and flags a new request;
 * SendGetTopRanking contacts the server only when that flag is set. While a request is in flight
 * the buttons refuse clicks, accepting them again after two nested one-frame waits following the
 * rebuild. Tapping a bar opens that user's costume deck.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UL = LordaNia.GameClientProtocol;
using UnityEngine;
using System.Runtime.CompilerServices;

namespace UI.MainMenu.Event
{
	public sealed class TopRankingScrollUI
	{

		const int SCROLL_ITEM_CREATE_NUM = 6;
		const int DATA_ACQUISITION_NUM = 50;
		/// <summary>
		/// Highest page index; pages run from 0 to 3.
		/// </summary>
		const int PAGE_INDEX_MAX = 3;

		// ランキングデータ

		#region ui

		readonly GameObject mRoot;
		readonly WrappableScrollUI mScrollUI;
		readonly LabelButtonUI mPrevButton;
		readonly LabelButtonUI mNextButton;
		readonly LabelButtonUI mCenterButton;
		readonly GameObject mScrollItem;
		readonly RankingCostumeDeckUI mCostumeDeckUI;
		readonly List<RankingBarUI> mScrollItemList = new List<RankingBarUI>();

		Action mCenterButtonClicked;

		#endregion  ui

		List<RankingData> mRankingDataList = new List<RankingData>();
		EventInfo mEventInfo = new EventInfo();

		bool mIsRequestProtocol = true;

		bool mCanButtonClick;
		int mPageIndex;
		int PageIndexMax { get { return PAGE_INDEX_MAX; } }

		#region main

		public TopRankingScrollUI(GameObject gameObject, string path, GameObject scrollItem, RankingCostumeDeckUI costumeDeckUI) : this(gameObject.FindGameObjectWithLog(path), scrollItem, costumeDeckUI) { }
		public TopRankingScrollUI(GameObject gameObject, GameObject scrollItem, RankingCostumeDeckUI costumeDeckUI)
		{

			this.mRoot = gameObject;
			mRoot.SetActive(true);
			this.mScrollUI = new WrappableScrollUI(mRoot, "ScrollView");
			this.mPrevButton = new LabelButtonUI(mRoot, "PrevButton");
			this.mNextButton = new LabelButtonUI(mRoot, "NextButton");
			this.mCenterButton = new LabelButtonUI(mRoot, "CenterButton");

			// All three buttons check mCanButtonClick before accepting a click.
			mPrevButton.mCanClick += () => { return mCanButtonClick; };
			mNextButton.mCanClick += () => { return mCanButtonClick; };
			mCenterButton.mCanClick += () => { return mCanButtonClick; };


			this.mScrollItem = scrollItem;
			this.mCostumeDeckUI = costumeDeckUI;

			InitScrollUI();
			InitPageChageButton();

			mRoot.SetActive(false);
		}
		#endregion main

		#region using

		public void SetActive(bool active)
		{

			// The root is shown at once; the scroll is rebuilt only if the request is sent and
			// answered.
			if (active)
			{

				// イベント
				SendGetTopRanking(CreateScrollItem);
			}
			mRoot.SetActive(active);
		}

		public void SetData(EventInfo info)
		{

			if (mEventInfo.event_type != info.event_type || mEventInfo.event_id != info.event_id)
			{

				// A new event returns to page 0, which also flags a new request.
				SetPageIndex(0);
			}
			mEventInfo = info;
		}
		#endregion using

		#region scroll

		void InitScrollUI()
		{

			var srollBar = mRoot.FindGameObjectWithLog("ScrollBar");
			mScrollUI.SetScrollBar(srollBar);

			// スクロールアイテム生成時
			mScrollUI.mCreatedItem = (rankingBar, index) =>
					{

						if (mRankingDataList.Count <= index) { return; }

						var ui = new RankingBarUI(rankingBar);
						mScrollItemList.Add(ui);
						SetupScrollItemDisp(ui, mRankingDataList[index]);
					};

			// スクロールされる時
			mScrollUI.mInitializedItem = (rankingBar, wrapIndex, realIndex) =>
					{

						SetupScrollItemDisp(mScrollItemList[wrapIndex], mRankingDataList[realIndex]);
					};

		}

		void CreateScrollItem()
		{

			mScrollItemList.Clear();
			mScrollUI.SetLimit(mRankingDataList.Count);
			mScrollUI.ClearAndCreate(mScrollItem, SCROLL_ITEM_CREATE_NUM);
			CoroutineUtils.CallWaitForOneFrame(() =>
				{
					CoroutineUtils.CallWaitForOneFrame(() =>
						{

							mScrollUI.ResetPosition();
							this.mCanButtonClick = true;
						});
				});
		}

		void SetupScrollItemDisp(RankingBarUI ui, RankingData data)
		{

			ui.SetActive(true);
			ui.Setup(new RankingBarUI.DispData(data));
			// The handler is replaced at each refill so a reused bar opens the deck of the user it
			// now shows.
			ui.mClicked = () =>
				{

					SoundManager.PlaySe(SEType.TAP);
					mCostumeDeckUI.Open(mEventInfo, data.user_id);
				};
		}


		#endregion scroll

		#region send

		void SendGetTopRanking(Action onComplete = null)
		{

			// Without the flag nothing is sent and onComplete is not called, so the current list
			// stays.
			if (!mIsRequestProtocol) { return; }
			this.mCanButtonClick = false;

			// The old list is dropped before sending, and the notify handler replaces it with the
			// received entries.
			mRankingDataList.Clear();

			UL.clear_recv_notify_ranking_list_r();
			UL.clear_recv_get_ranking_all_r();


			UL.recv_notify_ranking_list_r += result =>
				{

					mRankingDataList = result.ranking_list.ToList();
				};

			UL.recv_get_ranking_all_r += (result) =>
				{

					mIsRequestProtocol = false;
					onComplete.Call();
				};

			// Sends the event type and id, the page index and the request size of 50.
			UL.send_get_ranking_all(mEventInfo.event_type, mEventInfo.event_id, mPageIndex, DATA_ACQUISITION_NUM);
		}

		#endregion send

		#region PageManager

		void InitPageChageButton()
		{
			Action onClicked = () =>
				{
					SendGetTopRanking(CreateScrollItem);
				};
			mPrevButton.mClicked = () => { SetPageIndex(mPageIndex - 1); onClicked.Call(); };
			mNextButton.mClicked = () => { SetPageIndex(mPageIndex + 1); onClicked.Call(); };
			// Center runs the page change stored by SetPageIndex, then requests that page.
			mCenterButton.mClicked = () => { mCenterButtonClicked.Call(); onClicked.Call(); };
		}

		void SetPageIndex(int index)
		{

			// Out-of-range pages are clamped, e.g. -1 becomes 0 and 4 becomes 3.
			mPageIndex = UnityEngine.Mathf.Clamp(index, 0, PageIndexMax);

			mPrevButton.SetActive(true);
			mNextButton.SetActive(true);
			// Middle pages show Prev and Next; pages 0 and 3 replace them with the center button
			// alone.
			mCenterButton.SetActive(false);


			// 今回が0ページなら
			if (mPageIndex == 0)
			{

				mPrevButton.SetActive(false);
				mNextButton.SetActive(false);
				mCenterButton.SetActive(true);
				// On page 0 the center button takes Next's text and moves to page 1.
				mCenterButton.SetText(mNextButton.Text);
				mCenterButtonClicked = () =>
					{

						SetPageIndex(mPageIndex + 1);
					};
			}

			// 今回が最大なら
			else if (PageIndexMax == mPageIndex)
			{

				mPrevButton.SetActive(false);
				mNextButton.SetActive(false);

				mCenterButton.SetActive(true);
				// On the last page it takes Prev's text and moves to page 2.
				mCenterButton.SetText(mPrevButton.Text);
				mCenterButtonClicked = () =>
					{

						SetPageIndex(mPageIndex - 1);
					};
			}

			// Any page change, even to the same page, flags a request so the next send fetches it.
			mIsRequestProtocol = true;
		}

		#endregion PageManager
	}
}
