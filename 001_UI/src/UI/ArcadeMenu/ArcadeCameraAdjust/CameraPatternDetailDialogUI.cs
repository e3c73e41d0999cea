/*
 * Shows a detail dialog for one camera pattern. Open fills a card preview, the name, the
 * description and the top and front images from a CameraPatternMst, then opens the window; Close
 * closes it. The close and OK buttons both forward to mClickedCloseButtonUI, which the owning
 * screen sets.
 */
using Common.UI;

using SydeRel;

using LordaNia;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
    public sealed class CameraPatternDetailDialogUI
    {
        readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        readonly MonitorSetContentUI mMonitorSetContentUI;

        readonly WidgetUI mCloseButtonUI;

        readonly LabelUI mNameLabelUI;

        readonly LabelUI mCommentLabelUI;

        readonly SpriteUI mTopImageUI;

        readonly SpriteUI mFrontImageUI;

        readonly WidgetUI mOkButtonUI;

        public CameraPatternDetailDialogUI(UnityEngine.GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        /// <summary>
        /// Builds every widget under the "Base" child, which must carry the
        /// WindowOpenCloseBehaviour component.
        /// </summary>
        public CameraPatternDetailDialogUI(UnityEngine.GameObject gameObject)
        {
            var baseObject = gameObject.FindGameObjectWithLog("Base");

            mWindowOpenCloseBehaviour = baseObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

            mMonitorSetContentUI = new MonitorSetContentUI(baseObject, "Card");
            mCloseButtonUI = new WidgetUI(baseObject, "CloseButton");
            mNameLabelUI = new LabelUI(baseObject, "NameBase/Label");
            mCommentLabelUI = new LabelUI(baseObject, "ConditionalBase/Label");
            mTopImageUI = new SpriteUI(baseObject, "TopBase/Image");
            mFrontImageUI = new SpriteUI(baseObject, "FrontBase/Image");
            mOkButtonUI = new WidgetUI(baseObject, "OkButton");


            // Close and OK behave the same way: both call the owner's close action.
            mCloseButtonUI.mClicked = () =>
            {
                mClickedCloseButtonUI.Call();
            };

            mOkButtonUI.mClicked = () =>
            {
                mClickedCloseButtonUI.Call();
            };
        }

        public System.Action mClickedCloseButtonUI { private get; set; }

        public void Open(CameraPatternMst mst)
        {
            // The card uses the same item data as the camera-pattern list, with the pink frame and
            // not marked selected.
            var item = new MonitorSetItemUIData(
                selected: false,
                id: mst.CameraPatternId,
                backFrameImageName: "direction_frame_pink",
                name: mst.Name,
                middleImageName: mst.ImageFilenameMiddle);

            // All content is filled in first, and the window is opened last.
            mMonitorSetContentUI.SetDisp(item);

            mNameLabelUI.SetText(mst.Name);
            mCommentLabelUI.SetText(mst.Desc);
            mTopImageUI.SetSpriteNameAndSnap(mst.ImageFilenameTop);
            mFrontImageUI.SetSpriteNameAndSnap(mst.ImageFilenameFront);

            mWindowOpenCloseBehaviour.Open();
        }

        public void Close()
        {
            mWindowOpenCloseBehaviour.Close();
        }
    }
}
