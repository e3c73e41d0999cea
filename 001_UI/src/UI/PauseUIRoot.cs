using System;
using UnityEngine;

using SydeRel;

using Common;
using Common.UI;

namespace UI
{
	/// <summary>
	/// Root of the pause menu (the PauseUI scene) that the live and the work game load beside the
	/// rhythm game. Each button only raises its event; the game that opened the menu decides what
	/// return, close, retire, help and option do.
	/// </summary>
	public sealed class PauseUIRoot : UIRootBase
	{
		/// <summary>戻るボタン</summary>
		public event Action OnReturn;
		/// <summary>閉じるボタン</summary>
		public event Action OnClose;
		/// <summary>リタイヤボタン</summary>
		public event Action OnRetired;
		/// <summary>ヘルプボタン</summary>
		public event Action OnHelp;
		/// <summary>オプションボタン</summary>
		public event Action OnOption;

		protected override void DoStart()
		{
			new WidgetUI(base.gameObject, "ReturnButton").mClicked += () => OnReturn.Call();
			new WidgetUI(base.gameObject, "CloseButton").mClicked += () => OnClose.Call();
			new WidgetUI(base.gameObject, "RetireButton").mClicked += () => OnRetired.Call();
			new WidgetUI(base.gameObject, "HelpButton").mClicked += () => OnHelp.Call();
			new WidgetUI(base.gameObject, "OptionButton").mClicked += () => OnOption.Call();
		}

		/// <summary>
		/// Loads the menu's sub page, the game option screen (GameOptionUI), beside the pause menu.
		/// </summary>
		/// <param name="onLoaded">Called once the sub page is loaded.</param>
		public void LoadSubMenu(Action onLoaded)
		{
			LevelLoader.LoadAdditiveGameOptionUI(onLoaded);
		}
	}
}
