/*
 * Back runs the inherited mBacked callback when it is set, and otherwise loads the event UI.
 */
using UI;
using SydeRel;

namespace UI.MainMenu.Event {
    public class EventUIRootBase
        : Common.UIRootBase {

        //メニューに戻る
        public void Back() {
            if(mBacked != null) {
                mBacked.Call();
            } else {
                Common.LevelLoader.LoadEventUI();
            }
        }
    }
}
