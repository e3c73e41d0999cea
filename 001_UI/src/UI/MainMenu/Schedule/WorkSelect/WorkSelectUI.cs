/*
 * Converts between WORK_TYPE and TabType, and drives a work-selection window made of a close
 * button, a rest button, a tab list and a warning label. The constructor routes widget events to
 * settable delegate properties and makes tab and close clicks also depend on the window behaviour
 * being idle. Open and Close each store a one-shot callback that the window's opened or closed
 * event runs and then clears. SetDisp selects a tab and shows the warning only when the data says
 * nothing is selectable.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Schedule.WorkSelect
{
    public static class TabTypeUtils
    {
        /// <summary>
        /// Values other than the three listed fall back to LESSON.
        /// </summary>
        public static TabType ToTabType(this WORK_TYPE self)
        {
            switch (self) {
            case WORK_TYPE.LESSON:
                return TabType.LESSON;
            case WORK_TYPE.BUSINESS:
                return TabType.BUSINESS;
            case WORK_TYPE.LIVE:
                return TabType.LIVE;
            default:
                return TabType.LESSON;
            }
        }
        
        /// <summary>
        /// Unlisted tab values fall back to BUSINESS, unlike ToTabType, which falls back to LESSON.
        /// </summary>
        public static WORK_TYPE ToWorkType(this TabType self)
        {
            switch (self) {
            case TabType.LESSON:
                return WORK_TYPE.LESSON;
            case TabType.BUSINESS:
                return WORK_TYPE.BUSINESS;
            case TabType.LIVE:
                return WORK_TYPE.LIVE;
            default:
                return WORK_TYPE.BUSINESS;
            }
        }
    }
    
    public sealed class WorkSelectUIData
    {
        public readonly TabType mSelectedWorkType;
        /// <summary>
        /// When false, SetDisp shows the warning label for the selected tab.
        /// </summary>
        public readonly bool mIsAny;
        
        public WorkSelectUIData(TabType selectedWorkType, bool isAny)
        {
            mSelectedWorkType = selectedWorkType;
            mIsAny = isAny;
        }
    }
    
    public sealed class WorkSelectUI
    {
        readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
        
        readonly WidgetUI mCloseButtonUI;
        readonly LabelUI mWarningLabelUI;
        readonly TabListUI<TabType> mTabListUI;
        readonly NullableWidgetUI mRestButtonUI;
        
        /// <summary>
        /// Hold the callback passed to the latest Open or Close; a second Open before the window
        /// finishes opening replaces the first callback, so only the newer one runs.
        /// </summary>
        Action mCacheOpened = null;
        Action mCacheClosed = null;
        
        public WorkSelectUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }
        
        public WorkSelectUI(GameObject gameObject)
        {
            GameObject baseRoot = gameObject.FindGameObjectWithLog("Base");
            
            mCloseButtonUI = new SpriteUI(baseRoot, "CloseButton");
            mWarningLabelUI = new LabelUI(baseRoot, "Warning");
            mTabListUI = new TabListUI<TabType>(baseRoot, "TabButtonList");
            mRestButtonUI = new NullableWidgetUI(baseRoot, "RestButton");
            
            mCloseButtonUI.SetCanClickAndLongPressWhenSync(false);
            mRestButtonUI.SetCanClickAndLongPressWhenSync(false);
            
            // Defaults allow every tab and the close button until the owner assigns predicates.
            mCanClickTabButtonUI = (TabType tabType) => true;
            mCanClickCloseButtonUI = () => true;

            // The owner's predicate is consulted only when the window is idle, because &&
            // short-circuits. mWindowOpenCloseBehaviour is assigned further down, but this lambda
            // reads it only when a click is tested.
            mTabListUI.mCanClick = (tabType) => mWindowOpenCloseBehaviour.IsIdle &&
                                                mCanClickTabButtonUI.Call(tabType, false);
            mTabListUI.mClicked = (tabType) => mClickedTabButtonUI.Call(tabType);

            // Must be assigned before the subscriptions below, which call into it directly.
            mWindowOpenCloseBehaviour = baseRoot.GetComponentWithLog<WindowOpenCloseBehaviour>();
            
            mWindowOpenCloseBehaviour.mOpenStart += () => mStartedOpen.Call();
            mWindowOpenCloseBehaviour.mOpened += () => mOpened.Call();
            // Subscribed after the public mOpened forwarder; clearing the cache stops a later
            // opened event from running the same callback again.
            mWindowOpenCloseBehaviour.mOpened += () => {
                mCacheOpened.Call();
                mCacheOpened = null;
            };
            mWindowOpenCloseBehaviour.mCloseStart += () => mStartedClose.Call();
            // Only the cached callback runs on close; no public closed delegate exists, only
            // mStartedClose.
            mWindowOpenCloseBehaviour.mClosed += () => {
                mCacheClosed.Call();
                mCacheClosed = null;
            };
            
            mCloseButtonUI.mCanClick += () => mWindowOpenCloseBehaviour.IsIdle &&
                                              mCanClickCloseButtonUI.Call(false);
            mCloseButtonUI.mClicked += () => mClickedCloseButtonUI.Call();

            mRestButtonUI.mCanClick += () => mCanClickRestButtonUI.Call(false);
            // Assigned with =, so this replaces whatever mClicked already held instead of adding
            // to it.
            mRestButtonUI.mClicked = () => mClickedRestButtonUI.Call();
        }
        
        public Func<TabType, bool> mCanClickTabButtonUI { private get; set; }
        
        public Action<TabType> mClickedTabButtonUI { private get; set; }
        
        public Func<bool> mCanClickCloseButtonUI { private get; set; }
        
        public Action mClickedCloseButtonUI { private get; set; }
        
        public Action mStartedOpen { private get; set; }
        
        public Action mOpened { private get; set; }
        
        public Action mStartedClose { private get; set; }
        
        public Func<bool> mCanClickRestButtonUI { private get; set; }
        
        public Action mClickedRestButtonUI { private get; set; }
        
        public void Open(Action onOpened = null)
        {
            // The wrapping lambda keeps the cache non-null even when onOpened is omitted.
            mCacheOpened = () => onOpened.Call();
            mWindowOpenCloseBehaviour.Open();
            // Every Open resets the tab selection to LESSON; call SetDisp afterwards to show
            // another tab.
            mTabListUI.SetDisp(TabType.LESSON);
        }
        
        public void Close(Action onClosed = null)
        {
            mCacheClosed = () => onClosed.Call();
            mWindowOpenCloseBehaviour.Close();
        }
        
        public void SetDisp(WorkSelectUIData data)
        {
            mTabListUI.SetDisp(data.mSelectedWorkType);
            
            // Text is set for the selected tab even while hidden, e.g. BUSINESS always gets the
            // business-specific message.
            mWarningLabelUI.SetActive(!data.mIsAny);
            mWarningLabelUI.SetText(GetWarningMessage(data.mSelectedWorkType));
        }
        
        /// <summary>
        /// Unlisted tab values give an empty string.
        /// </summary>
        static string GetWarningMessage(TabType workType)
        {
            switch (workType) {
            case TabType.LESSON:
                return "選択可能なレッスンはありません";
            case TabType.BUSINESS:
                return "選択可能な営業はありません";
            case TabType.LIVE:
                return "選択可能なライブはありません";
            default:
                return string.Empty;
            }
        }
    }
}
