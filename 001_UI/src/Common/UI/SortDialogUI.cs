using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// A dialog listing sort orders as buttons (copies of its "SortButton" template under
	/// "Buttons"). Open shows it with the current order grayed; a tapped order closes it and
	/// raises mClosedFromSortButton with that order's index; "CloseButton" just closes it.
	/// </summary>
	public class SortDialogUI
	{
		readonly GameObject mGameObject;
		readonly GameObject mButtonRoot;
		readonly GameObject mButtonTemplate;
		readonly List<LabelButtonUI> mButtonUIList = new List<LabelButtonUI>();

		public Action<int> mClosedFromSortButton;

		public SortDialogUI(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mButtonRoot = mGameObject.FindGameObjectWithLog("Buttons");
			mButtonTemplate = mButtonRoot.FindGameObjectWithLog("SortButton");
			mButtonTemplate.SetActive(false);
			var closeButtonUI = new WidgetUI(mGameObject, "CloseButton");
			closeButtonUI.SetClickedSE(IdolButtonType.CLOSE_WINDOW);
			closeButtonUI.mClicked = Close;
			mGameObject.SetActive(false);
		}

		/// <summary>
		/// Makes one button per name, in order.
		/// </summary>
		public void Create(string[] names)
		{
			for (int i = 0; i < names.Length; ++i)
			{
				var index = i;
				var buttonObject = NGUITools.AddChild(mButtonRoot, mButtonTemplate);
				buttonObject.SetActive(true);
				buttonObject.name = names[i];
				var buttonUI = new LabelButtonUI(buttonObject);
				buttonUI.SetText(names[i]);
				buttonUI.mClicked = () =>
				{
					Close();
					if (mClosedFromSortButton != null)
					{
						mClosedFromSortButton(index);
					}
				};
				mButtonUIList.Add(buttonUI);
			}
			var grid = mButtonRoot.GetComponent<UIGrid>();
			if (grid != null)
			{
				grid.Reposition();
			}
		}

		/// <summary>
		/// Shows the dialog with the button named currentName marked as the current order.
		/// </summary>
		public void Open(string currentName)
		{
			mGameObject.SetActive(true);
			foreach (var buttonUI in mButtonUIList)
			{
				buttonUI.SetGrayOut(buttonUI.Text == currentName);
			}
		}

		void Close()
		{
			mGameObject.SetActive(false);
		}
	}
}
