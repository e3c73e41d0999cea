using System;
using LordaNia;
using UnityEngine;

namespace UI.MessageBox
{
	/// <summary>
	/// Holds at most one controller for the whole game, and every member forwards to it. Until Set
	/// is called, or after Dispose, open and setting calls return without effect and the state
	/// properties report false. No callback is ever invoked in that state.
	/// </summary>
	public static class MessageBoxManager
	{
		// MessageBoxController を利用するとメッセージボックスを表示することができます。
		// OpenYesNoMessageBox 関数や OpenOkMessageBox 関数などでメッセージボックスを表示することができます。
		// 操作してメッセージボックスを閉じると設定したコールバック関数が呼ばれます。

		//---------------------------------------
		// variable
		//---------------------------------------
		// MessageBoxController のインスタンスを指します。 
		// OpenYesNoMessageBox 関数や OpenOkMessageBox 関数などでメッセージボックスを開くことができます。
		private static MessageBoxController mMessageBoxController = null;

		//----------------------------------------------------------------------
		// GetterSetter
		//----------------------------------------------------------------------
		/// <summary>
		/// 起動中かの判定プロパティ
		/// </summary>
		public static bool IsOpen
		{
			get
			{
				// Reports false instead of throwing while no controller is set.
				return (mMessageBoxController != null) && mMessageBoxController.IsOpen;
			}
		}

		/// <summary>
		/// アイドル中かの判定プロパティ
		/// </summary>
		public static bool IsIdle
		{
			get
			{
				return (mMessageBoxController != null) && mMessageBoxController.IsIdle;
			}
		}

		/// <summary>
		/// 起動中でアイドル中かの判定プロパティ
		/// </summary>
		public static bool IsOpenIdle
		{
			get
			{
				// Relies on the controller's combined flag. With no controller it is false, so a
				// caller polling this never sees a ready dialog.
				return (mMessageBoxController != null) && mMessageBoxController.IsOpenIdle;
			}
		}

		/// <summary>
		/// Managerにコントローラーを生成して、設定します。
		/// </summary>
		/// <param name="gameObject"></param>
		/// <param name="name"></param>
		public static void Set(GameObject gameObject, string name)
		{
			// Builds a new controller from the given object and name on every call, so calling
			// this again swaps in a fresh one.
			Set(new MessageBoxController(gameObject, name));
		}

		/// <summary>
		/// Managerにコントローラーを設定します。
		/// </summary>
		/// <param name="messageBoxController"></param>
		public static void Set(MessageBoxController messageBoxController)
		{
			// Replaces whatever controller was held. Passing null puts the manager back into its
			// inactive state without calling Dispose on the old one.
			mMessageBoxController = messageBoxController;
		}

		/// <summary>
		/// リソースの破棄。
		/// </summary>
		public static void Dispose()
		{
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.Dispose();
			// Cleared so that later calls fall into the null checks instead of reaching a disposed
			// controller. A second Dispose then returns at once.
			mMessageBoxController = null;
		}

		/// <summary>
		/// 初期設定
		/// </summary>
		/// <param name="settingData"></param>
		public static void Init(MessageBoxSettingData settingData)
		{
			// Init has no effect before Set, so Set must come first during startup.
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.Init(settingData);
		}

		/// <summary>
		/// MessageBox をYes,Noボタンの2ボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージをbaseのSystemDialogTableから探索する</param>
		/// <param name="onReleasedYesButton">Yesを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedNoButton">Noを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromYesButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromNoButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenYesNoMessageBox(
			SYSTEM_DIALOG_ID message,
			Action onReleasedYesButton = null,
			Action onReleasedNoButton = null,
			Action onClosedFromYesButton = null,
			Action onClosedFromNoButton = null
		)
		{
			// The table lookup runs before the controller check in the string overload. It still
			// happens when no controller is set, and the text is then discarded.
			OpenYesNoMessageBox(SystemDialogTable.GetMessage(message), onReleasedYesButton, onReleasedNoButton, onClosedFromYesButton, onClosedFromNoButton);
		}

		/// <summary>
		/// MessageBox をYes,Noボタンの2ボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージをLocalSystemDialogTableから探索する</param>
		/// <param name="onReleasedYesButton">Yesを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedNoButton">Noを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromYesButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromNoButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenYesNoMessageBox(
			LOCAL_SYSTEM_DIALOG_ID message,
			Action onReleasedYesButton = null,
			Action onReleasedNoButton = null,
			Action onClosedFromYesButton = null,
			Action onClosedFromNoButton = null
		)
		{
			// As with the shared-table overload, the lookup happens even when the dialog will not
			// open.
			OpenYesNoMessageBox(LocalSystemDialogTable.GetMessage(message), onReleasedYesButton, onReleasedNoButton, onClosedFromYesButton, onClosedFromNoButton);
		}

		/// <summary>
		/// MessageBox をYes,Noボタンの2ボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージ本文</param>
		/// <param name="onReleasedYesButton">Yesを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedNoButton">Noを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromYesButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromNoButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenYesNoMessageBox(
			string message,
			Action onReleasedYesButton = null,
			Action onReleasedNoButton = null,
			Action onClosedFromYesButton = null,
			Action onClosedFromNoButton = null
		)
		{
			// Without a controller the request is dropped silently, and neither the button nor the
			// close callbacks will run. Code that waits on those callbacks needs a controller set
			// first.
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.OpenYesNoMessageBox(message, onReleasedYesButton, onReleasedNoButton, onClosedFromYesButton, onClosedFromNoButton);
		}

		/// <summary>
		/// MessageBoxをOK,Cancelボタンの2ボタンで開きます
		/// </summary>
		/// <param name="message">メッセージをSystemDialogTableから探索する</param>
		/// <param name="onReleasedOkButton">OKを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedCancelButton">Cancelを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromOkButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromCancelButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenOkCancelMessageBox(
			SYSTEM_DIALOG_ID message,
			Action onReleasedOkButton = null,
			Action onReleasedCancelButton = null,
			Action onClosedFromOkButton = null,
			Action onClosedFromCancelButton = null
		)
		{
			OpenOkCancelMessageBox(SystemDialogTable.GetMessage(message), onReleasedOkButton, onReleasedCancelButton, onClosedFromOkButton, onClosedFromCancelButton);
		}

		/// <summary>
		/// MessageBoxをOK,Cancelボタンの2ボタンで開きます
		/// </summary>
		/// <param name="message">メッセージをLocalSystemDialogTableから探索する</param>
		/// <param name="onReleasedOkButton">OKを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedCancelButton">Cancelを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromOkButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromCancelButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenOkCancelMessageBox(
			LOCAL_SYSTEM_DIALOG_ID message,
			Action onReleasedOkButton = null,
			Action onReleasedCancelButton = null,
			Action onClosedFromOkButton = null,
			Action onClosedFromCancelButton = null)
		{
			OpenOkCancelMessageBox(LocalSystemDialogTable.GetMessage(message), onReleasedOkButton, onReleasedCancelButton, onClosedFromOkButton, onClosedFromCancelButton);
		}

		/// <summary>
		/// MessageBoxをOK,Cancelボタンの2ボタンで開きます
		/// </summary>
		/// <param name="message">メッセージ本文</param>
		/// <param name="onReleasedOkButton">OKを押した時に外から自由に使用する関数</param>
		/// <param name="onReleasedCancelButton">Cancelを押した時に外から自由に使用する関数</param>
		/// <param name="onClosedFromOkButton">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="onClosedFromCancelButton">MsgBoxを閉じてから呼ばれる。</param>
		public static void OpenOkCancelMessageBox(
			string message,
			Action onReleasedOkButton = null,
			Action onReleasedCancelButton = null,
			Action onClosedFromOkButton = null,
			Action onClosedFromCancelButton = null)
		{
			// Dropped silently when no controller is set, the same as the Yes/No path.
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.OpenOkCancelMessageBox(message, onReleasedOkButton, onReleasedCancelButton, onClosedFromOkButton, onClosedFromCancelButton);
		}

		//---------------------
		// UI
		//---------------------

		/// <summary>
		/// MessageBoxの起動位置を設定します。
		/// 実行前に、ゲームオブジェクトを一度アクティブにしてください
		/// </summary>
		/// <param name="pos">pos</param>
		public static void SetPosition(Vector2 pos)
		{
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.SetPosition(pos);
		}

		/// <summary>
		/// MessageBox を Okボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージをbaseのSystemDialogTableから探索する</param>
		/// <param name="onReleased">Okを押した時に外から自由に使用する関数</param>
		/// <param name="onClosed">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="title">ダイアログのタイトル</param>
		public static void OpenOkMessageBox(
			SYSTEM_DIALOG_ID message,
			Action onReleased = null,
			Action onClosed = null,
			string title = null
		)
		{
			OpenOkMessageBox(SystemDialogTable.GetMessage(message), onReleased, onClosed, title);
		}

		/// <summary>
		/// MessageBox を Okボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージをLocalSystemDialogTableから探索する</param>
		/// <param name="onReleased">Okを押した時に外から自由に使用する関数</param>
		/// <param name="onClosed">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="title">ダイアログのタイトル</param>
		public static void OpenOkMessageBox(
			LOCAL_SYSTEM_DIALOG_ID message,
			Action onReleased = null,
			Action onClosed = null,
			string title = null
		)
		{
			OpenOkMessageBox(LocalSystemDialogTable.GetMessage(message), onReleased, onClosed, title);
		}

		/// <summary>
		/// MessageBox を Okボタンで開きます。
		/// </summary>
		/// <param name="message">メッセージ本文</param>
		/// <param name="onReleased">Okを押した時に外から自由に使用する関数</param>
		/// <param name="onClosed">MsgBoxを閉じてから呼ばれる。</param>
		/// <param name="title">ダイアログのタイトル</param>
		public static void OpenOkMessageBox(
			string message,
			Action onReleased = null,
			Action onClosed = null,
			string title = null
		)
		{
			// Dropped silently when no controller is set, and the title and callbacks are ignored.
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.OpenOkMessageBox(message, onReleased, onClosed, title);
		}

		/// <summary>
		/// 再帰的にDepthを変更
		/// </summary>
		/// <param name="depth"></param>
		public static void SetDepthRecursively(int depth)
		{
			// Depth changes are ignored while no controller is set, so they must be applied again
			// after a later Set.
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.SetDepthRecursively(depth);
		}

		/// <summary>
		/// Depthを初期化
		/// </summary>
		public static void InitDepthRecursively()
		{
			if (mMessageBoxController == null)
			{
				return;
			}

			mMessageBoxController.InitDepthRecursively();
		}
	}
}
