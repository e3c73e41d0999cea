/*
 * View for one entry of the past ranking list, reused across scroll positions through Setup. Setup
 * resets the ended look, loads the event banner and shows it one frame after the texture is set,
 * picks the detail button text by whether the event has closed, and writes the player's rank. It
 * then starts the remaining-time behaviour with EndEvent, which grays the banner and shows the
 * ended marker.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;
using System;

namespace UI.MainMenu.Event
{
	public sealed class PastRankingUI
	{

		#region State

		readonly NullableWidgetUI mRoot;
		readonly NullableTextureUI mBanner;
		readonly NullableWidgetUI mRankingEndUI;
		readonly NullableLabelButtonUI mDetailgButton;
		readonly NullableLabelUI mRankingLabel;
		readonly EventRemainingTimeBehavour mRemainingTime;

		#endregion State

		public PastRankingUI(GameObject gameObject, string path) : this(gameObject.FindGameObject(path)) { }
		public PastRankingUI(GameObject gameObject)
		{

			mRoot = new NullableWidgetUI(gameObject);
			mBanner = new NullableTextureUI(gameObject, "Banner");
			mRankingEndUI = new NullableWidgetUI(gameObject, "RankingEnd");
			mDetailgButton = new NullableLabelButtonUI(gameObject, "DetailButton");
			mRankingLabel = new NullableLabelUI(gameObject, "Ranking");
			mRemainingTime = gameObject.SafeFindComponent<EventRemainingTimeBehavour>("RemainingTime");

			// Clicking the whole item and clicking the detail button both raise
			// ClickedDetailButton.
			mRoot.mClicked = () => { ClickedDetailButton.Call(); };
			mDetailgButton.mClicked = () => { ClickedDetailButton.Call(); };
		}

		#region using

		public Action ClickedDetailButton { get; set; }

		public void Setup(LordaNia.RankingInfo data)
		{

			// Widgets are reused, so the gray-out and end marker left by an earlier EndEvent are
			// cleared first.
			this.mBanner.SetGrayOut(false);
			this.mRankingEndUI.SetActive(false);
			this.mBanner.SetActive(false);
			Loader.LoadTexture("2D/Banner/Event/M/M_" + data.event_info.banner_id, (texture) =>
								{
									this.mBanner.SetTextureAndSnap(texture);
									CoroutineUtils.CallWaitForOneFrame(() =>
										{

											this.mBanner.SetActive(true);
										});
								});

			var isEventEnd = data.event_info.close_ut < UnixTime.NowTime;
			mDetailgButton.SetText(isEventEnd ? SYSTEM_DIALOG_ID.EVENT_BTN_007 : SYSTEM_DIALOG_ID.EVENT_BTN_006);
			// A rank of 0 shows the RANKING_002 text instead of a number.
			string myRank = data.rank == 0 ?
							SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.RANKING_002) :
							SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.RANKING_001, data.rank);
			mRankingLabel.SetText(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.RANKING_007, myRank));


			var limit = data.event_info.close_ut;
			mRemainingTime.Init(limit, EndEvent);
		}
		#endregion using

		/// <summary>
		/// イベント終了時処理
		/// </summary>
		private void EndEvent()
		{

			mBanner.SetGrayOut(true);
			mRankingEndUI.SetActive(true);

		}

	}
}
