/*
 * Shows stage-unlock banners one after another in a single window. SetRewardData looks up each
 * release ID's stage, loads its banner texture asynchronously into mBannerList and calls onEnded
 * when loading is done. StartDisp then opens the first banner. Each finished close advances
 * mCurDispIndex and either shows the next banner or, after the last one, hides the root and calls
 * ClosedFunc. Banners are added only as textures arrive, so StartDisp should follow
 * SetRewardData's onEnded.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UI.Arcade;

namespace UI.LiveMenu.LiveResult
{
	/// <summary>
	/// ライブリザルト画面_ステージ報酬UIダイアログ
	/// </summary>
	public sealed class StageRewardUI
	{
		/// <summary>
		/// ゲームオブジェクト
		/// </summary>
		private readonly UnityEngine.GameObject mGameObject = null;

		/// <summary>
		/// OKボタンUI
		/// </summary>
		private readonly WidgetUI mOkButtonUI = null;

		/// <summary>
		/// 閉じるボタンUI
		/// </summary>
		private readonly WidgetUI mCloseButtonUI = null;

		/// <summary>
		/// ウィンドウオープンクローズビヘイビア
		/// </summary>
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour = null;

		/// <summary>
		/// バナーUI
		/// </summary>
		private readonly TextureUI mBannerUI = null;

		/// <summary>
		/// ステージタイトルUI
		/// </summary>
		private readonly LabelUI mStageTitleUI = null;

		/// <summary>
		/// バナー情報リスト
		/// </summary>
		private List<BunnerData> mBannerList = new List<BunnerData>();

		/// <summary>
		/// 現在表示しているバナー情報のインデックス
		/// </summary>
		private int mCurDispIndex;

		/// <summary>
		/// 閉じられたらコールされるデリゲート
		/// </summary>
		public Action ClosedFunc { private get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">ゲームオブジェクト</param>
		/// <param name="name">ゲームオブジェクト名</param>
		public StageRewardUI(UnityEngine.GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var windowGO = mGameObject.FindGameObjectWithLog("Window");
			mWindowOpenCloseBehaviour = windowGO.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mOkButtonUI = new WidgetUI(windowGO, "OkButton");
			mCloseButtonUI = new WidgetUI(windowGO, "CloseButton");
			mBannerUI = new TextureUI(windowGO, "BannerFrame/Banner");
			mStageTitleUI = new LabelUI(windowGO, "StageName/Title");

			// Hidden until StartDisp opens the first banner.
			mGameObject.SetActive(false);

			// 初期化
			ClosedFunc = () => { };

			// OKボタンを押したら表示するダイアログを閉じる
			mOkButtonUI.mClicked += () =>
			{
				// OK and Close both only start the close animation; moving to the next banner
				// happens in the mClosed handler below.
				Close();
			};

			// 閉じるボタンを押したら表示するダイアログを閉じる
			mCloseButtonUI.mClicked += () =>
			{
				Close();
			};

			// ウィンドウが閉じたら呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// 次の報酬を表示していく
				++mCurDispIndex;
				// Example with two banners: while index 0 is shown, the first close makes the
				// index 1 and banner 1 opens. The second close makes it 2, and since 2 <= 2 the
				// sequence ends.
				if (mBannerList.Count <= mCurDispIndex)
				{
					mGameObject.SetActive(false);
					ClosedFunc.Call();
				}
				else
				{
					SetDisp(mBannerList[mCurDispIndex]);
					Open();
				}
			};
		}

		/// <summary>
		/// 報酬データの設定
		/// </summary>
		/// <param name="onEnded">読み込み終了時に呼ばれるデリゲート</param>
		/// <param name="releaseIds">リリースID配列</param>
		public void SetRewardData(
		Action onEnded,
		int[] releaseIds)
		{
			// With no IDs, the earlier banner list is left as it is and onEnded runs at once.
			if (releaseIds.IsNullOrEmpty())
			{
				onEnded.Call();
				return;
			}

			// Cleared here, before loading starts, so banners from a previous call are dropped.
			mBannerList.Clear();
			LoadBunnerTexture(onEnded, releaseIds);
		}

		/// <summary>
		/// 開始
		/// </summary>
		public void StartDisp()
		{
			// With nothing loaded, ClosedFunc runs immediately and the window is never opened.
			if (mBannerList.IsNullOrEmpty())
			{
				ClosedFunc.Call();
				return;
			}

			mCurDispIndex = 0;
			SetDisp(mBannerList[0]);
			Open();
		}

		/// <summary>
		/// 表示の更新
		/// </summary>
		/// <param name="data">バナー情報</param>
		private void SetDisp(BunnerData data)
		{
			mBannerUI.SetTexture(data.mTexture);
			mStageTitleUI.SetText(data.mStageName);
		}

		/// <summary>
		/// 開く
		/// </summary>
		private void Open()
		{
			// The achievement jingle plays on every Open, so once per banner.
			SoundManager.PlayJingle(JingleType.ACHIEVE);
			mGameObject.SetActive(true);
			mWindowOpenCloseBehaviour.Open();
		}

		/// <summary>
		/// 閉じる
		/// </summary>
		private void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}

		/// <summary>
		/// バナーテクスチャーの読み込み処理
		/// </summary>
		/// <param name="onComplete">読み込み終了時に呼ばれるデリゲート</param>
		/// <param name="releaseIds">リリースID配列</param>
		private void LoadBunnerTexture(
		Action onComplete,
		int[] releaseIds)
		{
			if (releaseIds.IsNullOrEmpty())
			{
				onComplete.Call();
				return;
			}

			// リリースマスター取得
			var stageArray = new List<LiveStageMst>();
			foreach (var id in releaseIds)
			{
				// Find returns the first stage whose StageUniqId matches this ID.
				var liveStageMstData = LiveStageTable.Items.Find(c => c.StageUniqId == id);
				stageArray.Add(liveStageMstData);
			}

			if (stageArray.IsNullOrEmpty())
			{
				onComplete.Call();
				return;
			}

			var task = new AsyncTaskList(() =>
			{
				onComplete.Call();
			});
			stageArray.ForEach(
			c =>
			{
				task.AddTask(
				onEnded =>
				{
					// Each banner is appended when its texture callback fires, so the list follows
					// callback order. The task's onEnded then reports this task as finished to the
					// AsyncTaskList.
					Loader.LoadTexture("2D/Banner/Stage/" + c.StargId,
					tex =>
					{
						mBannerList.Add(new BunnerData(tex, c.StargId, c.StageUniqId, c.StageName));
						onEnded.Call();
					});
				});
			});

			task.Start();
		}
	}
}
