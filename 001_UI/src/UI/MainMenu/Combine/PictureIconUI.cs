/*
 * A picture slot that shows an owned picture looked up by unique id, a master picture by id, or an
 * Empty placeholder, and forwards taps and long presses from its base widget as events.
 * PictureIconUIData defaults to unique id 0 and picture id -1, the two values treated as nothing
 * to show.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Combine
{
    public sealed class PictureIconUIData
    {
        public readonly uint mPictureUniqId;
        public readonly int mPictureId;

        public PictureIconUIData(uint pictureUniqId = 0, int pictureId = -1)
        {
            mPictureUniqId = pictureUniqId;
            mPictureId = pictureId;
        }
    }

    public sealed class PictureIconUI
    {
        readonly GameObject mGameObject;
        readonly Common.UI.WidgetUI mBaseUI;
        readonly Common.UI.PictureCardUI mPictureCardUI;
        readonly Common.UI.WidgetUI mEmptyUI;

        /// <summary>
        /// Finds the named child and delegates to the other constructor.
        /// </summary>
        public PictureIconUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public PictureIconUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            mBaseUI = new Common.UI.WidgetUI(mGameObject);
            mPictureCardUI = new Common.UI.PictureCardUI(mGameObject, "PictureCardUI");
            mEmptyUI = new Common.UI.WidgetUI(mGameObject, "Empty");

            mPictureCardUI.SetActive(true);
            mEmptyUI.SetActive(false);

            mPictureCardUI.SetCanClickAndLongPressWhenSync(false);
            mBaseUI.SetCanClickAndLongPressWhenSync(false);
            mEmptyUI.SetCanClickAndLongPressWhenSync(false);

            mBaseUI.mClickedWithoutLongPress += () =>
            {
                mClickedWithoutLongPress.Call();
            };

            mBaseUI.mLongPressed += () =>
            {
                mLongPressed.Call();
            };
        }

        public event System.Action mClickedWithoutLongPress;
        public event System.Action mLongPressed;

        public void SetDisp(PictureIconUIData data)
        {
            // A nonzero unique id wins; otherwise the master id is used, so data with both set
            // shows the owned picture.
            if (data.mPictureUniqId != 0)
            {
                SetPictureUniqId(data.mPictureUniqId);
            }
            else
            {
                SetPictureId(data.mPictureId);
            }
        }

        public void SetActive(bool isActive)
        {
            mBaseUI.SetActive(isActive);
        }

        public void SetPictureUniqId(uint pictureUniqId)
        {
            var isValid = false;
            // Searches the owned list; an id not found there shows the Empty placeholder instead
            // of the card.
            var card = PictureListManager.PictureList.Find(c => c.PictureUniqId == pictureUniqId);

            if (card != null)
            {
                isValid = true;
                mPictureCardUI.SetData(card);
            }

            mPictureCardUI.SetActive(isValid);
            mEmptyUI.SetActive(!isValid);
        }

        public void SetPictureId(int pictureId)
        {
            // -1 means no picture and shows Empty; any other id is loaded through SetDataFromId.
            var isValid = pictureId != -1;

            if (isValid)
            {
                mPictureCardUI.SetDataFromId(pictureId);
            }

            mPictureCardUI.SetActive(isValid);
            mEmptyUI.SetActive(!isValid);
        }
    }
}
