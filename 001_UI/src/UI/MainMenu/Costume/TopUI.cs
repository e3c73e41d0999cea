/*
 * Drives a page indicator that has left and right arrows and current and max page labels. Both
 * arrows ask one shared mCanClick predicate before accepting a click, and each arrow forwards its
 * click to its own callback. SetDisp writes both labels from a TopUIData.
 */
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume
{
	/// <summary>
	/// 共通UIのデータです
	/// </summary>
	public sealed class TopUIData
	{
		public readonly int mCurrentPage;
		public readonly int mMaxPage;

		public TopUIData(int currentPage, int maxPage)
		{
			this.mCurrentPage = currentPage;
			this.mMaxPage = maxPage;
		}

		/// <summary>
		/// The uint is cast to int in the default unchecked context, so a value above int.MaxValue
		/// wraps around. For example, 4294967295 becomes -1.
		/// </summary>
		public TopUIData(int currentPage, uint maxPage) : this(currentPage, (int)maxPage)
		{ }
	}

	/// <summary>
	/// 共通UIです
	/// </summary>
	public sealed class TopUI
	{
		private readonly WidgetUI mLeftArrowUI;
		private readonly WidgetUI mRightArrowUI;
		private readonly LabelUI mCurrentPageUI;
		private readonly LabelUI mMaxPageUI;

		public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{ }

		public TopUI(GameObject gameObject)
		{
			var arrows = gameObject.FindGameObjectWithLog("Arrows");
			var deckNumber = gameObject.FindGameObjectWithLog("DeckNumber");
			this.mLeftArrowUI = new WidgetUI(arrows, "LeftArrow");
			this.mRightArrowUI = new WidgetUI(arrows, "RightArrow");
			this.mCurrentPageUI = new LabelUI(deckNumber, "Current");
			this.mMaxPageUI = new LabelUI(deckNumber, "Max");

			// Both arrows use += to append the same permission check, which reads this.mCanClick
			// at click time.
			this.mLeftArrowUI.mCanClick += (() => this.mCanClick.Call(false));
			this.mRightArrowUI.mCanClick += (() => this.mCanClick.Call(false));

			this.mLeftArrowUI.mClicked = (() => this.mClickedLeftArrowUI.Call());
			this.mRightArrowUI.mClicked = (() => this.mClickedRightArrowUI.Call());

			// Clicks are allowed until the owner supplies its own predicate.
			this.mCanClick = (() => true);
		}

		public Func<bool> mCanClick { private get; set; }
		public Action mClickedLeftArrowUI { private get; set; }
		public Action mClickedRightArrowUI { private get; set; }

		public void SetDisp(TopUIData data)
		{
			this.SetCurrentPage(data.mCurrentPage);
			this.SetMaxPage(data.mMaxPage);
		}

		public void SetCurrentPage(int currentPage)
		{
			this.mCurrentPageUI.SetText(currentPage);
		}

		public void SetMaxPage(int maxPage)
		{
			this.mMaxPageUI.SetText(maxPage.ToString());
		}

	}
}
