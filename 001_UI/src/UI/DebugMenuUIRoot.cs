#if !CONFIG_OFF_DEBUG_SUPPORT
using System;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI
{
    public sealed class DebugMenuUIRoot : Common.UIRootBase
    {
        GameObject         mSelectedGameObject;
        
        bool               mIsOpen;

        WidgetUI           mOpenButtonUI;

        UIScrollView       mUIScrollView;

        GameObject         mFilter;

        GameObject         mDebugMenuRoot;

        LabelUI            mGCCountLabelUI;
        
        DebugPanelUI       mDebugPanelUI;

        public event Action mOpened;

        public event Action mClosed;

        public bool IsOpen { get { return mIsOpen; } }

        static DebugMenuUIRoot mInstance;

        public static DebugMenuUIRoot Instance { get { return mInstance; } }

        protected override void DoAwake()
        {
            mInstance = this;
            
            gameObject.DontDestroyOnLoad();
            mFilter = gameObject.FindGameObject("filter");
            mDebugMenuRoot = gameObject.FindGameObject("NewScrollUI");
            mDebugPanelUI = new DebugPanelUI(this.gameObject, "DebugPanel");


            mOpenButtonUI = new WidgetUI("ButtonOpen");
            mOpenButtonUI.SetCanClickAndLongPressWhenSync(true);
            mOpenButtonUI.mClicked = () => OpenClose(!mIsOpen);

            mGCCountLabelUI = new LabelUI("GC");

            // main
            var debugMenuItemArray = new[]
            {
                new Item("ビルド情報", "Item_BuildInfo"),
                new Item("シーン遷移", "Item_SceneJump"),
                new Item("汎用コマンド", "Item_DebugCommand"),
                new Item("コマンド入力", "Item_FreeCommand"),

                new Item("コスチューム追加", "Item_CostumeList"),
                new Item("プロマイド追加", "Item_PictureList"),
                new Item("アイテム追加", "Item_ItemList"),
                new Item("所持コスチュームレベル設定", "Item_CostumeUniqList"),

                new Item("プレイヤー情報", "Item_PlayerInfo"),
                new Item("マスタ情報", "Item_MasterInfo"),

                new Item("デバッグログ表示", "Item_DebugLogDisp"),
                new Item("ゲームオブジェクト情報表示", "Item_GameObjectInfo"),

                new Item("アセットバンドルのダウンロード状況", "Item_AssetBundleDownloadDisp"),
                new Item("アセットバンドルのリクエスト状況", "Item_AssetBundleRequestInfo"),
                new Item("アセットバンドル個別削除", "Item_DeleteAssetBundle"),


                new Item("サウンドデータのダウンロード状況", "Item_SoundDataDownloadDisp"),
                new Item("サウンド一覧", "Item_SoundList"),

                new Item("汎用ログ", "Item_MemoLogDisp"),
                new Item("Missing Script", "Item_MissingScript"),
                new Item("プロトコルコールバック登録数", "Item_ProtocolFuncList"),

                new Item("サウンドテスト", "Item_SoundTest"),
            };
            mUIScrollView = gameObject.FindComponentWithLog<UIScrollView>("NewScrollUI/NewScrollView");
            var buttonBase = gameObject.FindGameObjectWithLog("ItemButtonBase");
            buttonBase.SetActive(true);
            for (int i = 0; i < debugMenuItemArray.Length; i++)
            {
                int cnt = i;
                var debugItem = debugMenuItemArray[cnt];
                var item = GameObjectUtils.Instantiate(buttonBase);
                var label = new LabelUI(item, "Label");
                label.SetText(debugMenuItemArray[i].mButtonText);
                var widget = new WidgetUI(item);
                widget.SetCanClickAndLongPressWhenSync(true);
                widget.SetHeight(50);
                widget.mClicked += () =>
                {
                    mSelectedGameObject = this.gameObject.FindGameObject(debugItem.mGameObjectName);
                    mSelectedGameObject.SetActive(true);
                    mDebugMenuRoot.SetActive(false);
                };
                // デバッグ用
                if (debugItem.mButtonText == "デバッグログ表示")
                {
                    var m_GameObject = this.gameObject.FindGameObject(debugItem.mGameObjectName);
                }

                item.SafeSetParent(mUIScrollView);

                var selectedGameObject = this.gameObject.FindGameObject(debugItem.mGameObjectName);
                selectedGameObject.SetActive(false);
            }
            buttonBase.SetActive(false);
            DebugMenu_DebugCommand.mSelectedButtonClear += Deactive;
            PlayerDataManager.mOnNotifyFunctionFlag += OnNotifyFunctionFlag;
            OnNotifyFunctionFlag();

        }

        void OnNotifyFunctionFlag()
        {
            mOpenButtonUI.SetActive(!PlayerDataManager.IsDisableDebugMenuButton);
        }

        void Deactive()
        {
            gameObject.SetActive(false);
        }

        protected override void DoUpdate()
        {
            mGCCountLabelUI.SetText("GC：" + GC.CollectionCount(0));
            // selected obj
            if (!mSelectedGameObject) return;
            if (mSelectedGameObject.activeSelf) return;
            mDebugMenuRoot.SetActive(true);
            mSelectedGameObject = null;
        }

        protected override void DoOnDestroy()
        {
            DebugMenu_DebugCommand.mSelectedButtonClear -= Deactive;
            PlayerDataManager.mOnNotifyFunctionFlag -= OnNotifyFunctionFlag;
        }

        public void Open()
        {
            OpenClose(true);
        }

        public void Close()
        {
            OpenClose(false);
        }

        public void OpenClose(bool isOpen)
        {
            mIsOpen = isOpen;

            mFilter.SetActive(mIsOpen);
            mDebugMenuRoot.SetActive(mIsOpen);

            if (mIsOpen)
            {
                mUIScrollView.ResetPosition();
                mOpened.Call();
            }
            else
            {
                mClosed.Call();
            }

            if (mSelectedGameObject)
            {
                mSelectedGameObject.SetActive(false);
                mSelectedGameObject = null;
            }
        }

        private sealed class Item
        {
            public readonly string mButtonText;
            public readonly string mGameObjectName;

            public Item(string buttonText, string gameObjectName)
            {
                mButtonText = buttonText;
                mGameObjectName = gameObjectName;
            }
        }
    }
}
#endif
