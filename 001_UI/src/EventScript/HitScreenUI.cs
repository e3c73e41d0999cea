/*
 * Creates a click catcher by cloning the HitScreen template under whichever UI root exists. It
 * forwards clicks while a shared static flag allows them, and Dispose destroys the clone.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    public sealed class HitScreenUI : IDisposable
    {
        /// <summary>
        /// The flag is static, so one setting gates clicks on every instance at once.
        /// </summary>
        public static bool mCanRelease = true;

        public event Action mClicked;

        private readonly GameObject mGameObject;
        private readonly WidgetUI mBaseUI;

        public HitScreenUI()
        {
            var root = GameObject.Find("AdventureUIRoot") ?? GameObject.Find("StoryUIRoot") ?? GameObject.Find("EventScriptUIRoot");
            var hitScreen = root.FindGameObjectWithLog("HitScreen");
            // The template itself stays inactive, and only the clone is turned on.
            hitScreen.SetActive(false);
            mGameObject = GameObjectUtils.Instantiate(hitScreen);
            mGameObject.SetActive(true);
            mGameObject.SafeSetParent(root);
            mBaseUI = new WidgetUI(mGameObject);
            mBaseUI.mCanClick += () => mCanRelease;
            mBaseUI.mClicked += () => mClicked.Call();
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(mGameObject);
        }
    }
}
