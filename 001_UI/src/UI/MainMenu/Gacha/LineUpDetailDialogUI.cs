/*
 * Wraps a lineup detail dialog found by name and exposes its close button and the open/close
 * animation of its WindowOpenCloseBehaviour as its own events. Open and Close only start the
 * behaviour, and progress arrives through mStartedOpen, mOpenUpdate, mOpened and mStartedClose.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using SydeRel;
    using UnityEngine;
    using System;

    public sealed class LineUpDetailDialogUI
    {
        private readonly GameObject mGameObject;

        private readonly WidgetUI mCloseButtonUI;

        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        public event Action mClickedCloseButton;

        public event Action mStartedOpen;

        public event Action<float> mOpenUpdate;

        public event Action mOpened;

        public event Action mStartedClose;

        public LineUpDetailDialogUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            mCloseButtonUI = new WidgetUI(mGameObject, "Base/CloseButton");
            // The behaviour's events and the close button are forwarded below through lambdas.
            // These read this class's event fields only when they fire, so subscribers added after
            // construction are still reached.
            mWindowOpenCloseBehaviour = mGameObject.GetComponentInChildrenWithLog<WindowOpenCloseBehaviour>();

            // Opened.
            mWindowOpenCloseBehaviour.mOpened += () => mOpened.Call();

            // OpenStart
            mWindowOpenCloseBehaviour.mOpenStart += () => mStartedOpen.Call();

            // CloseStart
            mWindowOpenCloseBehaviour.mCloseStart += () => mStartedClose.Call();

            // UpdateOpening
            mWindowOpenCloseBehaviour.mOpenUpdate += value => mOpenUpdate.Call(value);

            // ClickedCloseButton
            mCloseButtonUI.mClicked += () => mClickedCloseButton.Call();
        }

        /// <summary>
        /// Only starts opening. mOpened fires when the behaviour raises its own mOpened.
        /// </summary>
        public void Open()
        {
            mWindowOpenCloseBehaviour.Open();
        }

        public void Close()
        {
            mWindowOpenCloseBehaviour.Close();
        }
    }
}
