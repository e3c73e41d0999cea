/*
 * Wraps a list item's GameObject as a labelled button: SetDisp sets its text. A click on the child
 * "Button" calls whatever mClicked holds at that moment, so it can be reassigned after
 * construction.
 */
using System;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.UpdateInformation
{
	public sealed class LinkUI
	{
		private readonly GameObject mGameObject;

		private readonly Common.UI.LabelButtonUI mBaseUI;

		public LinkUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			mBaseUI = new Common.UI.LabelButtonUI(mGameObject, "Button");
			mBaseUI.mClicked = () =>
			{
				mClicked.Call();
			};
		}

		public Action mClicked
		{
			private get; set;
		}

		public void SetDisp(string text)
		{
			mBaseUI.SetText(text);
		}
	}
}
