/*
 * List of ranking rewards for one event, built from master table rows joined with point borders
 * from the server. SetData stores the event and flags a new request when it changes;
 * SetActive(true) asks for point data and, when the reply arrives, rebuilds the wrapping scroll
 * from mRewardInfoList. Requests are throttled: without a new event, a repeat within
 * RankingTimeLimitedInquiry of the last reply is skipped and the existing list stays. Two item
 * widgets are created and refilled as the view wraps.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using LordaNia;
using UL = LordaNia.GameClientProtocol;
using UnityEngine;

namespace UI.MainMenu.Event
{
	public sealed class RewardScrollUI
	{
		/// <summary>
		/// Only two widgets are created; mInitializedItem refills them with later rewards as the
		/// view scrolls.
		/// </summary>
		const int CREATE_SCROLL_ITEM_NUM = 2;

		#region 初期化値

		readonly GameObject mRoot;
		readonly WrappableScrollUI mScrollUI;
		readonly List<ScrollItemUI> mScrollItemList = new List<ScrollItemUI>();
		readonly List<RewardInfo> mRewardInfoList = new List<RewardInfo>();
		readonly Action mCreateScrollList;

		EventInfo mEventInfo = new EventInfo();

		/// <summary>
		/// スクロールリスト生成時間
		/// </summary>
		uint mRecvTimeUt;

		/// <summary>
		/// Starts true so the first activation sends a request regardless of mRecvTimeUt.
		/// </summary>
		bool mIsRequestProtocol = true;

		#endregion

		#region 生成・破棄

		public RewardScrollUI(GameObject gameObject, string path)
			: this(gameObject.FindGameObject(path)) { }

		/// <summary>コンストラクタ</summary>
		/// <param name="gameObject">ScrollViewを持つUI</param>
		public RewardScrollUI(GameObject gameObject)
		{

			mRoot = gameObject;
			var scrollView = gameObject.FindGameObjectWithLog("ScrollView");
			var scrollItem = gameObject.FindGameObjectWithLog("ScrollItem");
			var srollBar = gameObject.FindGameObjectWithLog("ScrollBar");
			var warpObj = scrollView.FindGameObjectWithLog("WrapContent");
			mScrollUI = new WrappableScrollUI(scrollView, warpObj.GetComponent<UIWrapContent>());

			scrollItem.SetActive(false);
			mScrollUI.SetScrollBar(srollBar);
			mScrollUI.mCreatedItem = (item, index) =>
				{

					var ui = new ScrollItemUI(item);
					mScrollItemList.Add(ui);
					ui.Setup(mRewardInfoList[index]);
				};
			mScrollUI.mInitializedItem = (item, wrapIndex, realIndex) =>
				{

					mScrollItemList[wrapIndex].Setup(mRewardInfoList[realIndex]);
				};

			mCreateScrollList = () =>
				{

					mScrollItemList.Clear();
					mScrollUI.SetLimit(mRewardInfoList.Count);
					mScrollUI.ClearAndCreate(scrollItem, CREATE_SCROLL_ITEM_NUM);
					CoroutineUtils.CallWaitForOneFrame(mScrollUI.ResetPositionDelay);
				};
		}

		#endregion

		#region using

		public void SetActive(bool active)
		{

			if (active)
			{

				// The request is sent before the root is shown; the list is rebuilt when the reply
				// arrives, and not at all when the request is throttled.
				SendGetRankingRewardPointList(mCreateScrollList);
			}
			mRoot.SetActive(active);
		}

		public void SetData(LordaNia.EventInfo info)
		{

			// A different event type or id makes the next activation request again, ignoring the
			// time limit.
			if (mEventInfo.event_type != info.event_type || mEventInfo.event_id != info.event_id)
			{

				mIsRequestProtocol = true;
			}
			mEventInfo = info;
		}
		#endregion

		#region info

		sealed class RewardInfo
		{

			public RewardInfo(RoundRankingRewardMst mst, string point)
			{

				Mst = mst;
				Point = point;
			}

			public RoundRankingRewardMst Mst { get; private set; }
			public string Point { get; private set; }
		}

		#endregion info

		#region send

		/// <summary>
		/// 報酬取得
		/// </summary>
		/// <param name="onComplete"></param>
		void SendGetRankingRewardPointList(Action onComplete = null)
		{

			//時間経過チェック
			uint elapsed = UnixTime.NowTime - mRecvTimeUt;
			// Skips when no new event was set and the last reply is more recent than the limit;
			// onComplete is then not called.
			if (!mIsRequestProtocol && elapsed < Common.Settings.HomeUISettings.RankingTimeLimitedInquiry)
			{

				return;
			}

			// Both handlers are cleared before re-registering so each request has one notify and
			// one reply handler.
			UL.clear_recv_notify_ranking_point_list_r();
			UL.clear_recv_get_ranking_point_list_r();

			UL.recv_notify_ranking_point_list_r += (result) =>
			{

				// Each master row of the current event yields one entry; a row gets the EventPoint
				// of the first server entry whose Rank equals its DownNumber or UpNumber, else an
				// empty point, e.g. a row for ranks 1 to 10 takes the point of a Rank 1 or Rank 10
				// entry.
				var mstList = RoundRankingRewardTable.Items.Where((item) => { return item.EventId == mEventInfo.EventId; }).ToList();
				mRewardInfoList.Clear();

				mstList.ForEach(mst =>
					{
						var findRankPoint = result.ranking_point_list.Find(data => { return data.Rank == mst.DownNumber || data.Rank == mst.UpNumber; });
						if (findRankPoint != null)
						{

							mRewardInfoList.Add(new RewardInfo(mst, findRankPoint.EventPoint.ToString()));
						}
						else
						{

							mRewardInfoList.Add(new RewardInfo(mst, string.Empty));
						}
					});
			};

			UL.recv_get_ranking_point_list_r += (result) =>
			{

				// The reply stamps the time the throttle compares against and clears the request
				// flag before rebuilding.
				mRecvTimeUt = UnixTime.NowTime;
				mIsRequestProtocol = false;
				onComplete.Call();
			};

			UL.send_get_ranking_point_list(mEventInfo.event_type, mEventInfo.event_id);
		}

		#endregion send

		void SetDummyData()
		{

			// Fills the list from the current event's master rows, using each row's position as
			// its point text.
			mRewardInfoList.Clear();
			var mstList = RoundRankingRewardTable.Items.Where((item) => { return item.EventId == mEventInfo.EventId; }).ToList();
			mstList.ForEach((mst, index) => { mRewardInfoList.Add(new RewardInfo(mst, index.ToString())); });

		}
		#region scrollItem

		/// <summary>
		/// スクロールアイテムUI
		/// </summary>
		sealed class ScrollItemUI
		{

			readonly RankingRewardUI mRewardUI;
			readonly LabelUI mRewardGroup;
			readonly WidgetUI mBorderTitle;
			readonly LabelUI mBorderPoint;


			/// <summary>コンストラクタ</summary>
			public ScrollItemUI(GameObject gameObject)
			{

				mRewardUI = new RankingRewardUI(gameObject, "RankingReward");

				mRewardGroup = new LabelUI(gameObject, "RewardTarget/TargetGroup");
				mBorderTitle = new WidgetUI(gameObject, "RewardTarget/TargetPointTitle");
				mBorderPoint = new LabelUI(gameObject, "RewardTarget/TargetPoint");
			}

			/// <summary>
			/// セットアップ
			/// </summary>
			public void Setup(RewardInfo info)
			{

				var mst = info.Mst;
				var rewardGoupText = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.RANKING_005, mst.UpNumber, mst.DownNumber);
				// A single-rank group such as 3 to 3 uses RANKING_006 with one number instead of a
				// range.
				if (mst.UpNumber == mst.DownNumber)
				{

					rewardGoupText = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.RANKING_006, mst.UpNumber);
				}

				mRewardGroup.SetText(rewardGoupText);
				mRewardUI.Setup(mst.ToGetItemDataArray());

				mBorderPoint.SetText(info.Point);
				// The border title shows only when a point string was found.
				mBorderTitle.SetActive(info.Point.IsNotNullOrWhiteSpace());
			}
		}
		#endregion scrollItem
	}
}
