using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// A row of tab buttons, one per value of the enum T, found under the root by the value's
	/// name in upper camel case (ALL: "All", HEAD_ACC: "HeadAcc"). A tapped tab raises mClicked
	/// with its value when mCanClick allows it; SetDisp shows which tab is current (the others are
	/// drawn grayed but stay tappable).
	/// </summary>
	public class TabListUI<T> where T : struct
	{
		readonly GameObject mGameObject;
		readonly Dictionary<T, WidgetUI> mTabTable = new Dictionary<T, WidgetUI>();

		public Func<T, bool> mCanClick;
		public Action<T> mClicked;

		public TabListUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			foreach (T value in Enum.GetValues(typeof(T)))
			{
				var tabObject = gameObject.FindGameObject(ToUpperCamel(value.ToString()));
				if (tabObject == null)
				{
					continue;
				}
				var tabValue = value;
				var tabUI = new WidgetUI(tabObject);
				tabUI.SetCanClickWhenGrayOut(true);
				tabUI.mCanClick += () => mCanClick == null || mCanClick(tabValue);
				tabUI.mClicked = () =>
				{
					if (mClicked != null)
					{
						mClicked(tabValue);
					}
				};
				mTabTable[tabValue] = tabUI;
			}
		}

		public TabListUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		static string ToUpperCamel(string snake)
		{
			var words = snake.Split('_');
			for (int i = 0; i < words.Length; ++i)
			{
				if (words[i].Length == 0)
				{
					continue;
				}
				words[i] = words[i].Substring(0, 1).ToUpperInvariant() + words[i].Substring(1).ToLowerInvariant();
			}
			return string.Concat(words);
		}

		/// <summary>
		/// Shows selected as the current tab.
		/// </summary>
		public void SetDisp(T selected)
		{
			foreach (var pair in mTabTable)
			{
				pair.Value.SetGrayOut(!EqualityComparer<T>.Default.Equals(pair.Key, selected));
			}
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}
	}
}
