/*
 * Shows a reward popup on the live result screen. The constructor finds the popup under path,
 * wraps its OK button and item icon, and hides it. SetDisp fills the icon unless the item type is
 * NONE. Open shows the popup and adds the caller's callback, followed by a handler that hides it
 * again, to the OK button.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
    /// <summary>
    /// ライブのリザルトシーンの、自信にちなんだものを獲得表示するUI
    /// </summary>
    public sealed class ClearBonusUI
    {
        /// <summary>this gameobject</summary>
        private readonly GameObject mGameObject;
        /// <summary>ウィジェットUI</summary>
        private readonly WidgetUI mBaseUI;
        /// <summary>報酬アイコンUI</summary>
        private readonly ItemIconUI mRewardItemIconUI;
        /// <summary>OKボタンUI</summary>
        private readonly WidgetUI mOkButtonUI;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject"></param>
        /// <param name="path"></param>
        public ClearBonusUI(GameObject gameObject, string path)
        {
            mGameObject = gameObject.FindGameObjectWithLog(path);

            mBaseUI = new WidgetUI(mGameObject);
            mOkButtonUI = new WidgetUI(mGameObject, "OkButton");

            mRewardItemIconUI = new ItemIconUI(mGameObject, "ItemCardUI");

            // The popup stays hidden until Open, even if SetDisp has already filled the icon.
            mBaseUI.SetActive(false);
        }
        /// <summary>
        /// ライブ獲得情報の設定
        /// </summary>
        /// <param name="type"></param>
        /// <param name="id"></param>
        /// <param name="num"></param>
        public void SetDisp(ITEM_TYPE type, int id, int num)
        {
            // For NONE the icon is neither activated nor set up, so it keeps whatever state it
            // had.
            if (type == ITEM_TYPE.NONE)
            {
                return;
            }

            mRewardItemIconUI.SetActive(true);
            mRewardItemIconUI.SetupIcon(type, id, num);
        }
        /// <summary>
        /// ライブ結果 自信により獲得した認識を表示
        /// </summary>
        public void Open(Action onEnded)
        {
            mBaseUI.SetActive(true);

            // The handlers run in the order they were added, so onEnded runs before the popup
            // hides itself.
            mOkButtonUI.mClicked += onEnded;
            mOkButtonUI.mClicked += () =>
                {
                    mBaseUI.SetActive(false);
                };            
        }
    }
}
