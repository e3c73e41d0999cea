/*
 * Wraps a schedule top panel that shows a day count and offers a progress button and an auto
 * button. The constructor finds a back sub-root for the label and a front sub-root for the
 * buttons, then routes each button's can-click query and click event to a delegate property the
 * owner assigns. The can-click delegates start permissive, and SetDisp or SetDay only push the day
 * number into the label.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Schedule.Top
{
    public sealed class TopUIData
    {
        public readonly int mDay;
        
        public TopUIData(int day)
        {
            this.mDay = day;
        }
    }
    
    public sealed class TopUI
    {
        readonly GameObject mGameObject;
        
        readonly LabelUI mDayLabelUI;
        
        readonly WidgetUI mProgressButtonUI;
        readonly WidgetUI mAutoButtonUI;
        
        /// <summary>
        /// Resolves the child named name under gameObject first, then builds from that child.
        /// </summary>
        public TopUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }
        
        public TopUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            
            // Both paths are relative to the wrapped object; the day label sits under Back, the
            // buttons under Front.
            GameObject backUIRoot =
                mGameObject.FindGameObjectWithLog("Back/Base/TopUI");
            GameObject frontUIRoot =
                mGameObject.FindGameObjectWithLog("Front/Base/TopUI");
            
            mDayLabelUI = new LabelUI(backUIRoot, "DayCount");
            
            mProgressButtonUI = new WidgetUI(frontUIRoot, "ProgressButton");
            mAutoButtonUI = new WidgetUI(frontUIRoot, "AutoButton");
            
            // Defaults let both buttons be clicked until the owner assigns its own predicate.
            mCanClickProgressButtonUI = () => true;
            mCanClickAutoButtonUI = () => true;

            // The lambdas read the properties at click time, so predicates and handlers assigned
            // after construction still take effect.
            mProgressButtonUI.mCanClick += () => mCanClickProgressButtonUI.Call(false);
            mProgressButtonUI.mClicked += () => mClickedProgressButtonUI.Call();
            
            mAutoButtonUI.mCanClick += () => mCanClickAutoButtonUI.Call(false);
            mAutoButtonUI.mClicked += () => mClickedAutoButtonUI.Call();
        }
        
        /// <summary>
        /// Outside code can replace these delegates but not read them back.
        /// </summary>
        public Func<bool> mCanClickProgressButtonUI { private get; set; }
        
        public Func<bool> mCanClickAutoButtonUI { private get; set; }
        
        public Action mClickedProgressButtonUI { private get; set; }
        
        public Action mClickedAutoButtonUI { private get; set; }
        
        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }
        
        public void SetDisp(TopUIData data)
        {
            SetDay(data.mDay);
        }
        
        public void SetDay(int day)
        {
            mDayLabelUI.SetText(day);
        }
    }
}
