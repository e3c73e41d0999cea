/*
 * Creates a fixed set of LineupItemUI rows from a hidden template once, then fills or hides them
 * from GachaLineupData. Create must run before SetDisp, because SetDisp does nothing while no rows
 * exist.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using SydeRel;
    using UnityEngine;
    using System.Collections.Generic;

    public sealed class LineupListUI
    {
        private readonly GameObject mGameObject;

        private readonly GameObject mScrollItemObject;
        private readonly ScrollUI mScrollUI;

        private readonly List<LineupItemUI> mScrollItemUIList;

        private bool mIsCreated;

        public LineupListUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            mScrollItemObject = mGameObject.FindGameObjectWithLog("ScrollItem");
            mScrollUI = new ScrollUI(mGameObject, "ScrollView");
            mScrollItemUIList = new List<LineupItemUI>();

            mScrollItemObject.SetActive(false);
        }

        public void Create(int count)
        {
            // Later calls are ignored, even with a different count.
            if (mIsCreated)
            {
                return;
            }

            System.Action<GameObject, int> act = (scrollItem, index) =>
            {
                var scrollItemUI = new LineupItemUI(scrollItem);
                mScrollItemUIList.Add(scrollItemUI);
            };

            // The template is active only while cloning and is hidden again afterwards.
            mScrollItemObject.SetActive(true);
            mScrollUI.Create(mScrollItemObject, count, act);
            mScrollItemObject.SetActive(false);

            mIsCreated = true;
        }

        public void SetDisp(params GachaLineupData[] datas)
        {
            // Row i gets datas[i], and rows past the end get null and hide. For example, 5 rows
            // with 3 entries hide rows 3 and 4.
            mScrollItemUIList.ForEach((val, index) =>
            {
                val.SetDisp(index < datas.Length ? datas[index] : null);
            });
        }

        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }
    }
}
