/*
 * Wraps the top panel of the story-select screen. It holds main, special and event buttons, and a
 * notice counter on the special button. Each button click is re-raised as this class's own event.
 * The owning screen subscribes to these events and drives the panel's visibility and counter.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.SubMenu.StorySelect
{
	public sealed class TopUI
	{
		public event Action mClickedMainStoryButtonUI;
		public event Action mClickedSpecialStoryButtonUI;
		public event Action mClickedEventButtonUI;

		private readonly GameObject mGameObject;
		private readonly WidgetUI mMainStoryButtonUI;
		private readonly WidgetUI mSpecialStoryButtonUI;
		private readonly WidgetUI mEventButtonUI;
		private readonly NoticeIconUI mSpecialStoryNoticeIconUI;

		/// <summary>
		/// Finds the named child of the given object and builds the panel from it.
		/// </summary>
		public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public TopUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;
			this.mMainStoryButtonUI = new WidgetUI(this.mGameObject, "MainButton");
			this.mSpecialStoryButtonUI = new WidgetUI(this.mGameObject, "SpecialButton");
			this.mEventButtonUI = new WidgetUI(this.mGameObject, "EventButton");
			this.mSpecialStoryNoticeIconUI = new NoticeIconUI(this.mGameObject, "SpecialButton/CountIcon");

			// Clicks are forwarded through this class's events, so subscribers never reach the
			// widgets directly.
			this.mMainStoryButtonUI.mClicked += () => this.mClickedMainStoryButtonUI.Call();
			this.mSpecialStoryButtonUI.mClicked += () => this.mClickedSpecialStoryButtonUI.Call();
			this.mEventButtonUI.mClicked += () => this.mClickedEventButtonUI.Call();
		}

		public void SetActive(bool isActive)
		{
			this.mGameObject.SetActive(isActive);
		}

		public void SetNotice(int numNewSpecialStory)
		{
			// The count is shown on the icon found under SpecialButton/CountIcon.
			this.mSpecialStoryNoticeIconUI.SetNoticeCount(numNewSpecialStory);
		}
	}
}
