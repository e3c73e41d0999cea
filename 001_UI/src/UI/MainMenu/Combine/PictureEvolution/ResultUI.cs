/*
 * Result window shown after an evolution. ResultUIData carries the base picture as it was before
 * evolving plus the evolved picture id, and ResultUI fills labels and a picture card from them.
 * The window's open, close-start and closed events and the close, OK and skill detail buttons are
 * forwarded to settable callbacks, so the owner decides what each one does and can swap handlers
 * between uses.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Combine.PictureEvolution
{
    public sealed class ResultUIData
    {
        public readonly LordaNia.PictureDataWithMst mBeforePictureData;
        public readonly int mNextPictureId;

        public ResultUIData(LordaNia.PictureDataWithMst beforePictureData, int nextPictureId)
        {
            mBeforePictureData = beforePictureData;
            mNextPictureId = nextPictureId;
        }
    }

    public sealed class ResultUI
    {
        readonly GameObject mGameObject;
        readonly Common.UI.LabelUI mPictureNameLabelUI;
        readonly Common.UI.WidgetUI mCloseButtonUI;
        readonly Common.UI.PictureCardUI mPictureCardUI;
        readonly Common.UI.LabelUI mRarityLabelUI;
        readonly Common.UI.LabelUI mSkillNameLabelUI;
        readonly Common.UI.LabelUI mSkillLevelLabelUI;
        readonly Common.UI.LabelButtonUI mSkillDetailButtonUI;
        readonly Common.UI.WidgetUI mOkButtonUI;
        readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        /// <summary>
        /// Only the owner assigns these; each is called from the matching widget or window event
        /// wired in the constructor.
        /// </summary>
        public System.Action mClickedCloseButtonUI { private get; set; }
        public System.Action mClickedSkillDetailButtonUI { private get; set; }
        public System.Action mClickedOkButtonUI { private get; set; }
        public System.Action mOpened { private get; set; }//開いた
        public System.Action mStartedClose { private get; set; }//閉じ始め
        public System.Action mClosed { private get; set; }//閉じ終わった

        public ResultUI
        (
            GameObject gameObject,
            string name
        )
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);

            var skillUIObject = mGameObject.FindGameObjectWithLog("SkillBase");

            mWindowOpenCloseBehaviour = mGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

            mPictureNameLabelUI = new Common.UI.LabelUI(mGameObject, "TitleBase/Label");
            mCloseButtonUI = new Common.UI.WidgetUI(mGameObject, "CloseButton");
            mPictureCardUI = new Common.UI.PictureCardUI(mGameObject, "PictureCardUI");
            mRarityLabelUI = new Common.UI.LabelUI(mGameObject, "RarityBase/Value");
            mSkillNameLabelUI = new Common.UI.LabelUI(skillUIObject, "Name");
            mSkillLevelLabelUI = new Common.UI.LabelUI(skillUIObject, "Level");
            mSkillDetailButtonUI = new Common.UI.LabelButtonUI(skillUIObject, "DetailButton");
            mOkButtonUI = new Common.UI.WidgetUI(mGameObject, "OkButton");

            mWindowOpenCloseBehaviour.mOpened += () =>
            {
                mOpened.Call();
            };

            mWindowOpenCloseBehaviour.mCloseStart += () =>
            {
                mStartedClose.Call();
            };

            mWindowOpenCloseBehaviour.mClosed += () =>
            {
                mClosed.Call();
            };

            mCloseButtonUI.mClicked += () =>
            {
                mClickedCloseButtonUI.Call();
            };

            mSkillDetailButtonUI.mClicked += () =>
            {
                mClickedSkillDetailButtonUI.Call();
            };

            mOkButtonUI.mClicked += () =>
            {
                mClickedOkButtonUI.Call();
            };

            // Close and OK accept clicks only while the window behaviour is idle.
            mCloseButtonUI.mCanClick += () =>
            {
                return mWindowOpenCloseBehaviour.IsIdle;
            };

            mOkButtonUI.mCanClick += () =>
            {
                return mWindowOpenCloseBehaviour.IsIdle;
            };

            mCloseButtonUI.SetCanClickAndLongPressWhenSync(false);
            mSkillDetailButtonUI.SetCanClickAndLongPressWhenSync(false);
            mOkButtonUI.SetCanClickAndLongPressWhenSync(false);
            mPictureCardUI.SetCanClickAndLongPressWhenSync(false);
        }

        public void SetDisp(ResultUIData data)
        {
            // Name, rarity and skill name come from the evolved master, while the card and the
            // level come from the pre-evolution data; SetPictureCardUIDisp later switches the card
            // to the evolved id.
            var picture = LordaNia.PictureTable.Find(data.mNextPictureId);
            
            mPictureNameLabelUI.SetText(picture.Name);
            mPictureCardUI.SetData(data.mBeforePictureData);
            mRarityLabelUI.SetText(picture.RarityType.ToText());
            mSkillNameLabelUI.SetText(picture.GetSkillName());
            mSkillLevelLabelUI.SetText("Lv{0}", data.mBeforePictureData.SkillLevel);
        }

        public void SetPictureCardUIDisp(int pictureId)
        {
            mPictureCardUI.SetDataFromId(pictureId);
        }

        public void Open()
        {
            // Open uses CompleteOpen on the window behaviour, and Close uses Close, whose
            // close-start and closed events reach mStartedClose and mClosed.
            mWindowOpenCloseBehaviour.CompleteOpen();
        }

        public void Close()
        {
            mWindowOpenCloseBehaviour.Close();
        }

        //アクセントスキル・バーストスキルボタンのGrayOut
        public void SetSkillDetailButtonUIGrayOut(bool isGrayOut)
        {
            mSkillDetailButtonUI.SetGrayOut(isGrayOut);
        }
    }
}
