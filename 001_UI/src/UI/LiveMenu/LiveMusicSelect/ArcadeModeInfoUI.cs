/*
 * Wraps the arcade mode info panel, whose LiveStartButton child forwards its clickability check
 * and its click to two callbacks assigned by the owning screen.
 */
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveMusicSelect
{
	/// <summary>
	/// ライブ情報UI
	/// </summary>
	public sealed class ArcadeModeInfoUI
	{
		private readonly GameObject mGameObject;

		private readonly Common.UI.WidgetUI mLiveStartButtonUI;

		/// <summary>
		/// Looks up the named child under the given object, then uses that child as the panel.
		/// </summary>
		public ArcadeModeInfoUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public ArcadeModeInfoUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;
			this.mLiveStartButtonUI = new Common.UI.WidgetUI(this.mGameObject, "LiveStartButton");
			// Whether the start button can be clicked is decided by mCanClickLiveStartButtonUI,
			// not by the panel itself.
			this.mLiveStartButtonUI.mCanClick += () => this.mCanClickLiveStartButtonUI.Call(false);
            this.mLiveStartButtonUI.mClicked = delegate()
			{
				this.mClickedLiveStartButtonUI.Call();
			};
		}

		/// <summary>
		/// LiveStartButton : クリック可能か
		/// </summary>
		public Func<bool> mCanClickLiveStartButtonUI
		{
			// Outside code can assign this callback but cannot read it.
			private get;
			set;
		}

		/// <summary>
		/// LiveStartButton : クリックされた
		/// </summary>
		public Action mClickedLiveStartButtonUI
		{
			private get;
			set;
		}

		/// <summary>
		/// アクティブ状態を設定する
		/// </summary>
		/// <param name="isActive">アクティブ状態</param>
		public void SetActive(bool isActive)
		{
			this.mGameObject.SetActive(isActive);
		}
	}
}
