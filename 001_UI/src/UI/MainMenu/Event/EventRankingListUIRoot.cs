/*
 * Screen that lists past ranking results per event in a wrapping scroll view and opens a detail
 * view for the chosen entry. DoAwake wires the back button, builds the slide animation controller
 * and prepares the scroll view, storing in mScrollViewCreate the step that builds items from
 * mRankingInfoList. Each DoOnEnable runs a sequential task list: protocol start, a server request
 * whose notify handler replaces mRankingInfoList and whose reply advances the list, then the
 * scroll build, then the slide-in animation. Back runs the mBacked callback if one is set and
 * otherwise loads the home UI.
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

namespace UI.MainMenu.Event
{

	public sealed class EventRankingListUIRoot : UIRootBase
	{

		const string UI_TITLE = "Back/Title";
		const string UI_BACKBUTTON = "Back/Title/BackButton";
		const string UI_BASE_RELATIVE = "Back/Base";
		/// <summary>
		/// Number of item widgets created and reused as the view wraps; entries beyond three are
		/// shown by refilling these widgets.
		/// </summary>
		const int SCROLL_ITEM_COUNT = 3;

		#region State

		SlideAnimController mSlideAnimManager;
		WrappableScrollUI mScrollView;
		Action mScrollViewCreate;

		List<PastRankingUI> mScrollItemList = new List<PastRankingUI>();
		List<RankingInfo> mRankingInfoList = new List<RankingInfo>();

		#endregion

		protected override void DoAwake()
		{

			var backButton = new NullableSpriteUI(gameObject, UI_BACKBUTTON);
			// The handler reads mSlideAnimManager at click time, so assigning it a few lines below
			// is enough; Back runs when the slide-out finishes.
			backButton.mClicked += () =>
				{

					// アニメーションで戻す
					mSlideAnimManager.StartOutAnim(Back);
				};

			// 遷移アニメーション初期化
			mSlideAnimManager = new SlideAnimController(gameObject, UI_TITLE, UI_BASE_RELATIVE);

			// InitSlideList runs here so that mScrollViewCreate is set before DoOnEnable queues
			// it.
			InitSlideList();
			CreateScreen();
		}
		protected override void DoOnEnable()
		{

			SoundManager.PlayBgm(BGMType.EVENT_TOP);

			PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;

			var task = new SyncTaskList(null);

			#region notify

			task.AddTask(LordaNia.GameClientProtocol.Prestart);

			// Handlers are registered before the request is sent; the notify handler fills
			// mRankingInfoList and the reply handler calls end, so the following scroll build sees
			// the received list.
			task.AddTask((end) =>
				{

					UL.recv_notify_work_type_ranking_list_r += (result) =>
					{

						mRankingInfoList = result.ranking_info_list.ToList();
					};

					UL.recv_get_ranking_event_list_r += (result) =>
					{

						end.Call();
					};

					UL.send_get_ranking_event_list();
				});
			#endregion notify

			task.AddFunc(mScrollViewCreate);

			bool isSlide = false;
			mSlideAnimManager.ReadyInAnim();
			task.AddTask(end =>
				{
					// The condition lambda resets the scroll position each time it is evaluated
					// and reports done once the slide-in callback sets isSlide; the completion
					// step then resets once more at once and again through ResetPositionDelay.
					CoroutineUtils.CallWaitForCondition(
						//スライドイベントが終わったらスクロール位置調整
						() =>
						{
							mScrollView.ResetPosition();
							return isSlide;
						}
						, () =>
						{

							//１秒後にもう一回位置調整を呼んどく
							mScrollView.ResetPosition();
							mScrollView.ResetPositionDelay();
						});

					mSlideAnimManager.StartInAnim(() =>
						{

							end.Call();
							isSlide = true;
						});
				});

			task.Start();
		}

		void CreateScreen()
		{

			EventRankingUIManager.Create();
		}

		#region スクロールビュー(InSlideUI)

		void InitSlideList()
		{

			GameObject slidListObj = gameObject.FindGameObjectWithLog("Back/Base/Ranking");
			GameObject scrollItem = slidListObj.FindGameObjectWithLog("ScrollItem");
			scrollItem.SetActive(false);

			// スクロールビュー初期化
			mScrollView = new WrappableScrollUI(slidListObj, "ScrollView");
			GameObject scrollBarObj = slidListObj.FindGameObjectWithLog("Panel/ScrollBar");

			// Hides this root while EventRankingUIManager shows the chosen event's ranking, and
			// re-shows it from the close callback.
			Action<RankingInfo> chageUI = rankingInfo =>
				{
					gameObject.SetActive(false);
					EventRankingUIManager.Show(rankingInfo.event_info, () =>
						{
							gameObject.SetActive(true);
						});
				};

			Action<PastRankingUI, RankingInfo> setupUI = (pastRankingUI, rankingInfo) =>
				{
					pastRankingUI.Setup(rankingInfo);
					// The click handler is reassigned at each setup, so a reused widget opens the
					// entry it currently displays.
					pastRankingUI.ClickedDetailButton = () =>
						{
							chageUI(rankingInfo);
						};
				};

			mScrollView.SetScrollBar(scrollBarObj);

			// スクロールアイテム生成時
			mScrollView.mCreatedItem = (item, index) =>
			{

				var ui = new PastRankingUI(item);
				mScrollItemList.Add(ui);
				setupUI(ui, mRankingInfoList[index]);

			};

			// スクロールされる時
			mScrollView.mInitializedItem = (item, wrapIndex, realIndex) =>
			{

				// wrapIndex picks which reused widget to refill and realIndex which ranking entry
				// it now shows, so the data list can be longer than the three widgets.
				setupUI(mScrollItemList[wrapIndex], mRankingInfoList[realIndex]);
			};

			mScrollViewCreate = () =>
				{

					mScrollItemList.Clear();
					mScrollView.SetLimit(mRankingInfoList.Count);
					mScrollView.ClearAndCreate(scrollItem, SCROLL_ITEM_COUNT);
				};
		}
		#endregion スクロールビュー(InSlideUI)

		void Back()
		{

			if (mBacked != null)
			{

				mBacked();
			}
			else
			{

				LevelLoader.LoadHomeUI();
			}
		}
	}
}
