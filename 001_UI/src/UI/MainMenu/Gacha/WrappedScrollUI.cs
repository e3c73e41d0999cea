/*
 * Wraps an NGUI UIWrapContent carousel together with a centre-on-child helper. Create clones a
 * template count times and names each clone by its zero-filled index. CenterFast, SlideCenterNext
 * and SlideCenterPrev find items by those names. Each centring is reported through mCentered with
 * a new ScrollItemUI, and the last centred object is remembered for sliding.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using SydeRel;
    using System;
    using UnityEngine;

    public sealed class WrappedScrollUI
    {
        public event Action<ScrollItemUI> mCentered;

        /// <summary>
        /// Item count from the latest Create. CenterFast rejects indexes outside 0 to CreateCount -
        /// 1.
        /// </summary>
        public int CreateCount { get; private set; }

        private readonly UIWrapContent mUIWrapContent;

        private readonly CenterOnChildUI mCenterOnChildUI;

        private readonly GameObject mRoot;

        /// <summary>
        /// Null until the first centring, so sliding does nothing before then.
        /// </summary>
        private GameObject mNowCenteredObject;

        public WrappedScrollUI(GameObject gameObject, string name)
        {
            mRoot = gameObject.FindGameObjectWithLog(name);
            mUIWrapContent = mRoot.GetComponentInChildrenWithLog<UIWrapContent>();
            mCenterOnChildUI = new Common.UI.CenterOnChildUI(mRoot.GetComponentInChildrenWithLog<UICenterOnChild>());

            mCenterOnChildUI.mCentered += (centeredObject) =>
            {
                mNowCenteredObject = centeredObject;
                mCentered.Call(new ScrollItemUI(centeredObject, centeredObject.name.ToInt()));
            };
        }

        public void Create(GameObject original, int count, Action<ScrollItemUI> onCreated = null)
        {
            CreateCount = count;
            // The wrap content's index range covers exactly the created items.
            mUIWrapContent.maxIndex = count - 1;
            mUIWrapContent.minIndex = 0;

            count.Times(i =>
            {
                var scrollItem = NGUITools.AddChild(mUIWrapContent.gameObject, original);
                scrollItem.name = i.ZeroFill(4);
                onCreated.Call(new ScrollItemUI(scrollItem, i));
            });

            // Zero-filled names make alphabetical order match numeric order. For example, 0002
            // sorts before 0010, whereas 2 would sort after 10.
            mUIWrapContent.SortAlphabetically();
            mCenterOnChildUI.CenterOn();
        }

        /// <summary>
        /// 一瞬でセンタリング
        /// </summary>
        public void CenterFast(int index)
        {
            if (index < 0 || CreateCount <= index)
            {
                return;
            }

            if (null == mRoot)
            {
                return;
            }

            // Items are found by the same ZeroFill(4) name they were given at creation.
            var indexObj = mRoot.FindDeep(index.ZeroFill(4), false);
            if (null == indexObj)
            {
                return;
            }
            mCenterOnChildUI.CenterOnImmediate(indexObj);
        }

        private void SlideCenter(bool addIndex)
        {
            if (null == mNowCenteredObject)
            {
                return;
            }

            // Leading zeros are removed before parsing. 0000 becomes empty and is treated as 0,
            // while 0012 gives 12, so the next slide looks for 0013.
            string nowCenterIndex = mNowCenteredObject.name.TrimStart("0");

            if (nowCenterIndex.IsNullOrWhiteSpace())
            {
                nowCenterIndex = "0";
            }

            int index = nowCenterIndex.ToInt();

            if (addIndex)
            {
                ++index;
            }
            else
            {
                --index;
            }

            GameObject nextIndexObject = mRoot.FindDeepWithLog(index.ZeroFill(4), false);
            mCenterOnChildUI.CenterOn(nextIndexObject);
        }

        public void SlideCenterNext()
        {
            SlideCenter(true);
        }

        public void SlideCenterPrev()
        {
            SlideCenter(false);
        }

        public void Celar()
        {
            // The wrap content's child list is emptied, and then the children themselves are
            // destroyed.
            mUIWrapContent.mChildren.Clear();
            mUIWrapContent.DestroyAllChild();
        }
    }
}
