/*
 * Runs the present box screen around one ReceiveDataManager, which DoAwake shares with the list
 * controller and the receive buttons. Each time the screen is enabled it clears the old list,
 * waits for Prestart, then fetches items, costumes and the present list and slides in, allowing
 * escape once every task finishes. Leaving through the back button or a scene change stores the
 * count of new presents in PlayerDataManager before sliding out.
 */
using UnityEngine;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UI.SubMenu.ReceiveBox;

namespace UI.SubMenu
{
	//プレゼント画面用のスクリプト
	public sealed class PresentUIRoot : SubMenuUIRootBase
	{
		const string UI_ROOT = "/PresentUIRoot";
		public const string UI_FRONT = "/PresentUIRoot/Front";
		public const string UI_BACK = "/PresentUIRoot/Back";

		private ReceiveDataManager mPresentManager;
		private ReceiveBoxListController mPresentListController;
		private SlideAnimController mSlideAnimManager;

		// 初期化
		protected override void DoAwake()
		{
			var front = gameObject.FindGameObjectWithLog( "Front");
			front.SetActive( true);


			// スライドアニメーション
			mSlideAnimManager = new SlideAnimController( gameObject, "Back/Title", "Back/Base");


			// SceneChanged
			SceneChangeManager.mChangeScene += () => SlideOut();



			// 戻るボタンを押されたときの処理を設定する
			var back = new LabelButtonUI(gameObject, "Back/Title/BackButton");
			back.mClicked += () => SlideOut( Back);

			// ReciveBoxのクラス。Web側から取得してきたデータリスト。
			mPresentManager = new ReceiveDataManager();

			// Scrollのクラス。ロード処理と内容を更新する処理を持つ。
			mPresentListController = new ReceiveBoxListController( gameObject, mPresentManager);

			// UI操作
			ReceiveButtonController.Init( gameObject, mPresentManager);


		}

		// 開始処理
		protected override void DoStart()
		{
			mPresentManager.InitValue();
		}

		// 更新
		protected override void DoUpdate()
		{
			
		}

		// 有効になった時の処理
		protected override void DoOnEnable()
		{
			// メニュー画面のBGMを流す
			SoundManager.PlayBgm( BGMType.HOME);

			// クリック禁止フラグをリセットする
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;

			// The constructor callback sets CanEscape after all tasks end; tasks are only queued
			// here and start inside the Prestart callback.
			AsyncTaskList taskList = new AsyncTaskList( () =>
			{
				CanEscape = true;
			});
			taskList.AddTask( end => ItemListManager.SendGetItemList(end));
			taskList.AddTask( end => CostumeListManager.SendGetCostumeList( end));

			// 古いデータをクリアする
			mPresentListController.ListClear();

			// 受け取ったデータからリストを作成する
			taskList.AddTask( end => ReceiveBoxQueryManager.GetReceiveBoxListFromServer( mPresentManager, end));

			// スライドインが終わったかどうか
			var startInEnd = false;

			// スライドインアニメーション
			mSlideAnimManager.ReadyInAnim();

			// スライドインの完了でタスクを終える
			taskList.AddTask(end =>
			{
				// Once the slide-in completes, the task ends and the list is repositioned
				// immediately and again one frame later.
				mSlideAnimManager.StartInAnim( () =>
				{
					startInEnd = true;
					end.Call();
					// ScrollViewの位置を更新する
					CoroutineUtils.CallWaitForOneFrame( mPresentListController.Reposition);
					mPresentListController.Reposition();
				});
			});
			// The condition repositions the list each time it is evaluated and turns true once the
			// slide-in callback sets startInEnd.
			CoroutineUtils.CallWaitForCondition( () =>
					{
						// ScrollViewの位置を更新する
						mPresentListController.Reposition();
						return startInEnd;
					}, null);

			GameClientProtocol.Prestart( () =>
			{
				taskList.Start();
			});
		}

		private void SlideOut(Action onComplete = null)
		{
			// Counts entries still unread in the manager and stores that count through
			// PlayerDataManager.SetPresent before sliding out.
			PlayerDataManager.SetPresent( mPresentManager.GetNewRecieveBoxCount());
			mSlideAnimManager.StartOutAnim( onComplete);
		}

		// エスケープ
		protected override void DoOnEscape()
		{
			mSlideAnimManager.StartOutAnim( Back);
		}
	}
}
