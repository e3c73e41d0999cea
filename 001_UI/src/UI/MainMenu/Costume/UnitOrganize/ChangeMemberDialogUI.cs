/*
 * Controls a member-selection dialog whose visibility follows a WindowOpenCloseBehaviour. The
 * object becomes active when opening starts and inactive once the behaviour reports it is closed.
 * The dialog starts hidden. The close button works only while the behaviour is idle, and a click
 * raises mClickedCloseButtonUI. Open and Close simply forward to the behaviour.
 */
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// 編成メンバー選択ダイアログスコープUIです
	/// </summary>
	public sealed class ChangeMemberDialogUI
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mCloseButtonUI;
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

		public event Action mClickedCloseButtonUI;

		public ChangeMemberDialogUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{ }

		public ChangeMemberDialogUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;
			this.mWindowOpenCloseBehaviour = this.mGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();
			this.mCloseButtonUI = new WidgetUI(this.mGameObject, "CloseButton");
			// 同時にタッチやるのが難しいので同期やる
			this.mCloseButtonUI.SetCanClickAndLongPressWhenSync(false);

			// Hiding waits for mClosed rather than happening in Close(), so the object stays
			// active until the behaviour reports that closing has finished.
			this.mWindowOpenCloseBehaviour.mOpenStart += () =>
			{
				this.mGameObject.SetActive(true);
			};
			this.mWindowOpenCloseBehaviour.mClosed += () =>
			{
				this.mGameObject.SetActive(false);
			};

			// This blocks close clicks while an open or close transition is running, because
			// IsIdle is false then.
			this.mCloseButtonUI.mCanClick += () => this.mWindowOpenCloseBehaviour.IsIdle;
			this.mCloseButtonUI.mClicked += () => this.mClickedCloseButtonUI.Call();

			// 初期状態は非表示
			this.mGameObject.SetActive(false);
		}

		public bool IsIdle { get { return this.mWindowOpenCloseBehaviour.IsIdle; } }

		public void Open()
		{
			this.mWindowOpenCloseBehaviour.Open();
		}
		public void Close()
		{
			this.mWindowOpenCloseBehaviour.Close();
		}
	}
}
