/*
 * Shows a paid, free and total breakdown in a window that stays hidden until Open. Open turns the
 * object on and starts WindowOpenCloseBehaviour's open transition. Either button starts the close
 * transition, and when it ends mClosed is called and the object is turned off again.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

#pragma warning disable 0067

namespace UI.SubMenu
{
	public sealed class PlayerInfoPaymentInfoUI
	{
		public Action mClosed { private get; set; }

		private readonly GameObject mGameObject;

		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

		private readonly LabelUI mPayGetNumLabel;
		private readonly LabelUI mFreeGetNumLabel;
		private readonly LabelUI mFixedGetNumLabel;
		private readonly WidgetUI mCloseButton;
		private readonly WidgetUI mOkButton;

		public bool mIsClosing = false;

		//==============================================================
		// Constructor.
		//==============================================================
		public PlayerInfoPaymentInfoUI(GameObject gameObject, string name)
		{

			mGameObject = gameObject.FindGameObjectWithLog(name);
			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();

			mCloseButton = new WidgetUI(baseObj, "CloseButton");
			mOkButton = new WidgetUI(baseObj, "OkButton");
			mPayGetNumLabel = new LabelUI(baseObj, "NumPayGet");
			mFreeGetNumLabel = new LabelUI(baseObj, "NumFreeGet");
			mFixedGetNumLabel = new LabelUI(baseObj, "NumFixedGet");

			mWindowOpenCloseBehaviour.mClosed += () => mClosed.Call();
			// This is added after the mClosed forwarder, so the owner's callback runs while the
			// object is still active, and the object is hidden right after.
			mWindowOpenCloseBehaviour.mClosed += () => { mIsClosing = false; mGameObject.SetActive(false); };
			mCloseButton.mCanClick += () => true;
			mOkButton.mCanClick += () => true;
			// Close and OK do the same thing: neither tells the owner directly, and the owner only
			// hears of it through mClosed once the transition ends.
			mCloseButton.mClicked = Close;
			mOkButton.mClicked = Close;
			mGameObject.SetActive(false);
			mIsClosing = false;
		}

		//==============================================================
		// Public Methods.
		//==============================================================
		public void SetDisp(uint numPayGet, uint numFreeGet)
		{
			mPayGetNumLabel.SetText(numPayGet);
			mFreeGetNumLabel.SetText(numFreeGet);
			// The total is the sum of the two inputs, for example 120 paid and 30 free show 150.
			mFixedGetNumLabel.SetText(numPayGet + numFreeGet);
		}

		public void Open()
		{
			// Activation comes first so the transition runs on a visible object; this undoes the
			// deactivation done in the constructor and on close.
			mGameObject.SetActive(true);
			mWindowOpenCloseBehaviour.Open();
		}

		//==============================================================
		// Private Methods.
		//==============================================================
		private void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}
	}
}
