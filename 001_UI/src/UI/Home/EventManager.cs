/*
 * Holds the current event list for the home banners, sorted by banner_sort, and signals
 * mChangeMaxEventCount whenever a new list is set.
 */
namespace UI.Home
{
    using System;
    using System.Collections.Generic;
    using SydeRel;
    using LordaNia;

    public sealed class EventManager
    {
        private int mMaxEventCount;
        private List<EventInfo> mEventList;

        public event Action mChangeMaxEventCount;

        public int MaxEventCount
        {
            get
            {
                return mMaxEventCount;
            }
            // Every assignment raises the event, even when the count is unchanged.
            private set
            {
                mMaxEventCount = value;
                mChangeMaxEventCount.Call();
            }
        }

        public EventManager()
        {
        }

        public void SetBannerList(List<EventInfo> eventList)
        {
            // The list is copied, so sorting does not reorder the caller's list.
            mEventList = new List<EventInfo>(eventList);
            // Sorts ascending by banner_sort. For values 3 and 1 the difference 2 is positive, so
            // 1 comes first.
            mEventList.Sort((lhs, rhs) => (int)(lhs.banner_sort - rhs.banner_sort));

            MaxEventCount = mEventList.Count;
        }

        /// <summary>
        /// Valid only after SetBannerList, with an index from 0 to MaxEventCount - 1.
        /// </summary>
        public EventInfo GetEventInfo(int index)
        {
            return mEventList[index];
        }
    }
}
