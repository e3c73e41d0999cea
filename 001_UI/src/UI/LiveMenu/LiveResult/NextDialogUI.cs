/*
 * Drives a yes/no dialog asking whether to start the next job for a given song title. The
 * constructor wires the widgets under the "Base" object to a WindowOpenCloseBehaviour. Every
 * button is clickable only while that behaviour reports IsIdle. The open-start event activates the
 * root, and the finished close both deactivates it and reports the outcome. Ok and Cancel record
 * the choice in mIsOk and start the close animation, so the result callbacks fire only after the
 * window has fully closed. Callers set the callbacks, call SetDisp, then Open.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
	/// <summary>
	/// ライブリザルト画面_次のお仕事ダイアログ
	/// </summary>
	public sealed class NextDialogUI
	{
		/// <summary>
		/// ゲームオブジェクト
		/// </summary>
		private readonly GameObject mGameObject = null;

		/// <summary>
		/// ウィンドウオープンクローズビヘイビア
		/// </summary>
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour = null;

		/// <summary>
		/// メッセージラベルUI
		/// </summary>
		private readonly LabelUI mMessageLabelUI = null;

		/// <summary>
		/// OKボタンUI
		/// </summary>
		private readonly WidgetUI mOkButtonUI = null;

		/// <summary>
		/// キャンセルボタンUI
		/// </summary>
		private readonly WidgetUI mCancelButtonUI = null;

		/// <summary>
		/// 詳細ボタンUI
		/// </summary>
		private readonly WidgetUI mDetailButtonUI = null;

		/// <summary>
		/// クローズボタンUI
		/// </summary>
		private readonly WidgetUI mCloseButtonUI = null;

		/// <summary>
		/// OKボタンがおされたか
		/// </summary>
		private bool mIsOk = false;

		/// <summary>
		/// 詳細ボタンをクリックした時に呼ばれる
		/// </summary>
		public Action mClickedDetailButtonUI { private get; set; }

		/// <summary>
		/// 閉じるのが終了したら呼ばれる
		/// </summary>
		public Action mClosed { private get; set; }

		/// <summary>
		/// OKボタンをおされて閉じるのが終了したら呼ばれる
		/// </summary>
		public Action mClosedFromOkButton { private get; set; }

		/// <summary>
		/// キャンセルボタンをおされて閉じるのが終了したら呼ばれる
		/// </summary>
		public Action mClosedFromCancelButton { private get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">ゲームオブジェクト</param>
		/// <param name="name">ゲームオブジェクト名</param>
		public NextDialogUI(GameObject gameObject, string name)
		{
			// Every later lookup is relative to this root. The root itself is activated only by
			// the open-start handler below, not directly by Open.
			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseGO = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseGO.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mMessageLabelUI = new LabelUI(baseGO, "Message");
			mOkButtonUI = new WidgetUI(baseGO, "OkButton");
			mCancelButtonUI = new WidgetUI(baseGO, "CancelButton");
			mDetailButtonUI = new WidgetUI(baseGO, "DetailButton");
			mCloseButtonUI = new WidgetUI(baseGO, "CloseButton");

			// OKボタンをクリックできるようになるまでボタンを押せないようにする
			mOkButtonUI.mCanClick += () =>
			{
				// Gating on IsIdle refuses clicks while the window is animating, so no choice can
				// be made mid-open or mid-close.
				return mWindowOpenCloseBehaviour.IsIdle;
			};

			// キャンセルボタンが押せないようにする
			mCancelButtonUI.mCanClick += () =>
			{
				return mWindowOpenCloseBehaviour.IsIdle;
			};

			// 詳細ボタンが押せないようにする
			mDetailButtonUI.mCanClick += () =>
			{
				return mWindowOpenCloseBehaviour.IsIdle;
			};

			// 詳細ボタンをクリックしたら呼ばれるコールバック関数
			mDetailButtonUI.mClicked = () =>
			{
				Action func = mClickedDetailButtonUI;
				func.Call();
			};

			// ウィンドウが開始した時に呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mOpenStart += () =>
			{
				// ダイアログを開始する
				mGameObject.SetActive(true);
			};

			// ウィンドウが閉じた時に呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// ダイアログを閉じる
				mGameObject.SetActive(false);
			};

			// ウィンドウが閉じて終了した時に呼ばれるコールバック関数
			mWindowOpenCloseBehaviour.mClosed += () =>
			{
				// OKボタンが押された
				if (mIsOk)
				{
					// mClosed runs first on both paths, then the path-specific callback. Handlers
					// added with += run in the order added, so the root has already been
					// deactivated by the earlier handler when these run.
					Action func01 = mClosed;
					func01.Call();

					Action func02 = mClosedFromOkButton;
					func02.Call();
				}
				// Cancelボタンが押された
				else
				{
					Action func01 = mClosed;
					func01.Call();

					Action func02 = mClosedFromCancelButton;
					func02.Call();
				}
			};

			// OKボタンが押されたらコールバック
			mOkButtonUI.mClicked = Ok;
			// キャンセルボタン押されたらコールバック
			mCancelButtonUI.mClicked = Cancel;
			// クローズボタンが押されたらコールバック
			mCloseButtonUI.mClicked = Cancel;
			// クローズボタンが押せないようにする
			mCloseButtonUI.mCanClick += () =>
			{
				return mWindowOpenCloseBehaviour.IsIdle;
			};
		}

		/// <summary>
		/// 表示の更新
		/// </summary>
		/// <param name="title">曲名</param>
		public void SetDisp(string title)
		{
			// For example, a title "Song" yields three lines: 次のお仕事, then 「Song」, then the
			// question.
			var message = string.Format("次のお仕事\n「{0}」\nを開始しますか？", title);
			mMessageLabelUI.SetText(message);
		}

		/// <summary>
		/// オープン
		/// </summary>
		public void Open()
		{
			mWindowOpenCloseBehaviour.Open();
		}

		/// <summary>
		/// クローズ
		/// </summary>
		private void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}

		/// <summary>
		/// OKボタンが押された
		/// </summary>
		private void Ok()
		{
			// The flag is set before Close so the closed handler, which runs only after the
			// animation, reads this choice. The close button shares Cancel, so it reports as a
			// cancel.
			mIsOk = true;
			Close();
		}

		/// <summary>
		/// キャンセルボタンが押された
		/// </summary>
		private void Cancel()
		{
			mIsOk = false;
			Close();
		}
	}
}
