/*
 * Sets up the home button. A click is refused while the client protocol is syncing. Each time the
 * slide-in animation finishes, it adds a tutorial check and a click handler. The click handler
 * sends the HomeUI level transition through the root's home pre-click hook.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.PlayerTop
{
    public static class HomeButtonController
    {
        public static void Init(GameObject gameObject, string name)
        {
            // This overload finds the named child, logging if it can't, and hands it to the
            // GameObject overload.
            GameObject obj = gameObject.FindGameObjectWithLog(name);
            Init(obj);
        }

        public static void Init(GameObject gameObject)
        {
            GameObject gameObj = gameObject;
            WidgetUI buttonUI = new WidgetUI(gameObj);

            SlideAnimManager.InAnimCompleteSafe += () =>
            {
                buttonUI.mCanClick += () =>
                {
                    return
                        LordaNia.TutorialManager.IsNotPlayingTutorial &&
                        LordaNia.TutorialManager.IsNotPlayingArcadeTutorial;
                };

                buttonUI.mClicked += () =>
                {
                    PlayerTopUIRoot.CallClickedHomeButtonUI(() =>
                    {
                        Common.LevelLoader.Transit("HomeUI");
                    });
                };
            };

            buttonUI.mCanClick += () =>
            {
                return LordaNia.GameClientProtocol.IsSync == false;
            };
        }
    }
}
