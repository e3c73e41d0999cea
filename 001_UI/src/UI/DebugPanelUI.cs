using System;
using System.Diagnostics;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UI
{
    /// <summary>
    /// デバッグメニュー項目
    /// </summary>
    public sealed class DebugItem
    {
        public readonly string mText;
        public readonly Action mAct;

        public DebugItem(string text, Action act)
        {
            mText = text;
            mAct = act;
        }
    }

    /// <summary>
    /// デバッグパネル
    /// </summary>
    public sealed class DebugPanelUI
    {
        //============================================================
        // メンバ変数
        //============================================================
        #region メンバ変数
        private readonly GameObject mGameObject;
        private readonly NullableWidgetUI mOpenButtonUI;
        private readonly NullableWidgetUI mCloseButtonUI;
        private readonly GameObject mItemButtonObj;
        private readonly UIGrid mUIGrid;
        #endregion

        //============================================================
        // staticメンバ変数
        //============================================================
        #region staticメンバ変数
        private static DebugPanelUI mInstance;
        #endregion

        //============================================================
        // コンストラクタ
        //============================================================
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">ゲームオブジェクト</param>
        /// <param name="name">名前</param>
        public DebugPanelUI(GameObject gameObject, string name) : this(gameObject.FindGameObject(name))
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">ゲームオブジェクト</param>
        public DebugPanelUI(GameObject gameObject)
        {
            mInstance = this;

            if (gameObject == null) return;

            mGameObject = gameObject;
            mItemButtonObj = gameObject.FindGameObject("ItemButton");
            mUIGrid = gameObject.FindComponent<UIGrid>("List");
            mOpenButtonUI = new NullableWidgetUI(mGameObject, "OpenButton");
            mCloseButtonUI = new NullableWidgetUI(mGameObject, "CloseButton");

            mOpenButtonUI.mClicked = () => SetState(true);
            mCloseButtonUI.mClicked = () => SetState(false);
            mItemButtonObj.SetActive(false);
            mGameObject.SetActive(!PlayerDataManager.IsDisableDebugMenuButton);
        }
        #endregion

        //============================================================
        // メソッド
        //============================================================
        #region メソッド
        /// <summary>
        /// 表示をセットする
        /// ※毎回プレハブをコピーして表示物を作成しているのは単純にDestroyが必要だから
        /// </summary>
        /// <param name="list">デバッグメニュー項目</param>
        [Conditional("ENABLE_DEBUG_MENU")]
        private void SetDispImpl(params DebugItem[] list)
        {
            //何も表示しない場合
            if (mGameObject == null) return;

            mUIGrid.DestroyAllChild();

            //プレハブからインスタンスを作った場合 Cloneのスクリプトが走ってしまうので、それを防ぐためのものです。
            CoroutineUtils.CallWaitForOneFrame(() =>
            {
                if (mInstance == null || mGameObject == null) return;

                mItemButtonObj.SetActive(true);
                if (list.IsNotNullOrEmpty())
                {
                    list.ForEach(c =>
                    {
                        var obj = GameObjectUtils.InstantiateWithoutClone(mItemButtonObj);
                        obj.SafeSetParent(mUIGrid);
                        obj.ResetLocalPosition();
                        var button = new LabelButtonUI(obj);
                        button.SetText(c.mText);
                        button.mClicked = c.mAct;
                    });
                }
                mItemButtonObj.SetActive(false);

                //2回Repositionするのはここでしないと、反映されない
                CoroutineUtils.CallWaitForOneFrame(() => CoroutineUtils.CallWaitForOneFrame(mUIGrid.Reposition));
            });
        }

        /// <summary>
        /// 状態をセットする
        /// </summary>
        /// <param name="isOpen">パネルが空いているかどうか</param>
        [Conditional("ENABLE_DEBUG_MENU")]
        private void SetState(bool isOpen)
        {
            if (mGameObject == null) return;

            mOpenButtonUI.SetActive(!isOpen);
            mCloseButtonUI.SetActive(isOpen);
            mUIGrid.SetActive(isOpen);

            if (isOpen)
            {
                mUIGrid.Reposition();
            }
        }
        #endregion

        //============================================================
        // staticメソッド
        //============================================================
        #region staticメソッド
        /// <summary>
        /// 表示をセットする
        /// </summary>
        /// <param name="list">デバッグメニュー項目</param>
        [Conditional("ENABLE_DEBUG_MENU")]
        public static void SetDisp(params DebugItem[] list)
        {
            CoroutineUtils.CallWaitForCondition(() => mInstance != null, () => mInstance.SetDispImpl(list));
        }

        /// <summary>
        /// 破棄
        /// </summary>
        [Conditional("ENABLE_DEBUG_MENU")]
        public static void Dispose()
        {
            CoroutineUtils.CallWaitForCondition(()=> mInstance != null, () =>
            {
#if ENABLE_DEBUG_MENU
                mInstance.mGameObject.SafeDestroy();
                mInstance = null;
#endif
            });
        }
        #endregion
    }
}
