/*
 * Binds the friend list scroll view under FriendUIRoot to a FriendListManager. Init finds the view
 * parts, hides the template row, and subscribes to the manager's tab and list events. Each
 * mChangeActiveList raise rebuilds the scroll view from the manager's ActiveList. New UserInfoUI
 * rows are created on build, and recycled rows are refilled by their wrap index. Rows filled while
 * the Friend tab is selected are added to the manager's new-confirm list, and the whole list is
 * hidden on the ID search tab.
 */
using UnityEngine;

using System.Collections.Generic;

using LordaNia;
using SydeRel;
using Common.UI;

namespace UI.Friend{
    /// <summary>
    /// フレンド一覧の初期化／表示制御を行うクラス
    /// </summary>
    public static class FriendListController {
        /// <summary>
        /// These paths are relative to the FriendList object found under FriendUIRoot.
        /// </summary>
        const  string FRIEND_LIST                       = "Back/Base/FriendList";

        const  string FRIEND_LIST_ELEMENT               = "FriendListElement";
        const  string FRIEND_LIST_SCROLL_VIEW           = "ScrollView";
         
        const  string FRIEND_LIST_SCROLL_BAR            = "ScrollBar";

        const  string FRIEND_LIST_SCROLL_ARROW_LEFT     = "Arrows/LeftArrow";
        const  string FRIEND_LIST_SCROLL_ARROW_RIGHT    = "Arrows/RightArrow";
        
        /// <summary>
        /// The number of row objects built per rebuild; mInitializedItem maps wrap indices onto
        /// them.
        /// </summary>
        const int FRIEND_LIST_CREATE_NUM                = 5;
        

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="manager">フレンド一覧のデータを管理するクラス</param>
        public static void Init(FriendListManager manager){
            GameObject friendRoot= GameObjectUtils.FindWithLog("FriendUIRoot");
            GameObject friendListObj= friendRoot.FindGameObjectWithLog(FRIEND_LIST);

            GameObject friendScrollView = friendListObj.FindGameObjectWithLog(FRIEND_LIST_SCROLL_VIEW);
            GameObject friendScrollItem= friendListObj.FindGameObjectWithLog(FRIEND_LIST_ELEMENT);
            GameObject friendScrollBar= friendListObj.FindGameObjectWithLog(FRIEND_LIST_SCROLL_BAR);
            GameObject arrowLeft= friendListObj.FindGameObjectWithLog(FRIEND_LIST_SCROLL_ARROW_LEFT);
            GameObject arrowRight= friendListObj.FindGameObjectWithLog(FRIEND_LIST_SCROLL_ARROW_RIGHT);

            WrappableScrollUI scrollUI = new WrappableScrollUI(friendScrollView);
            scrollUI.SetScrollBar(friendScrollBar);
            scrollUI.SetArrow(arrowLeft, arrowRight);

            // The template row stays inactive; ClearAndCreate is given it to build rows from.
            friendScrollItem.SetActive( false );

            TabType prevTab = manager.SelectTab;
            
            List<UserInfoUI> scrollItemList = new List<UserInfoUI>();
            manager.mChangeActiveList += () => {
                // ActiveList is captured on each raise, so the handlers below index the list that
                // was active when this rebuild happened.
                List<FriendListData> activeList = manager.ActiveList;
                System.Action<int> newConfirm = (int index) => {
                    // The index comes from activeList but is applied to manager.FriendList; this
                    // check limits that to when the Friend tab is selected.
                    if(manager.SelectTab != TabType.Friend) return;
                    manager.AddNewConfirmList(manager.FriendList[index]);
                };
                
                // Rows are appended in creation order, and mInitializedItem relies on that when it
                // looks rows up by wrapIndex.
                scrollUI.mCreatedItem = (item, index) => {
                    var element =  CreateElement(item); //UserInfoUI
                    scrollItemList.Add(element);
                    element.Setup(manager, activeList[index]);
                    newConfirm.Call(index);
                };
                scrollUI.mInitializedItem = (item, wrapIndex, realIndex) => {
                    UserInfoUI element = scrollItemList[wrapIndex] ;
                    element.Setup(manager, activeList[realIndex]);
                    newConfirm.Call(realIndex);
                };
                
                // Clearing before ClearAndCreate leaves scrollItemList holding only the rows of
                // the new build.
                scrollItemList.Clear();
                scrollUI.SetLimit(activeList.Count);
                scrollUI.ClearAndCreate(friendScrollItem, FRIEND_LIST_CREATE_NUM);
                scrollUI.ResetPositionDelay();
                
                prevTab = manager.SelectTab;
            };
            manager.mChangeSelectTab += () => {
                // The list is hidden on the ID search tab and shown on every other tab.
                friendListObj.SetActive(TabType.IDSearch != manager.SelectTab);
            };
        }

        /// <summary>
        /// Each row gets callbacks that hide and re-show FriendUIRoot, which is looked up by name
        /// on each call.
        /// </summary>
        static UserInfoUI CreateElement(GameObject obj ) {
            GameObject root = GameObjectUtils.FindWithLog("FriendUIRoot");

            return new UserInfoUI(
                obj, 
                () => root.SetActive(false),
                () => root.SetActive(true)
            );
        }

        /// <summary>
        /// A null entry hides the row instead of filling it.
        /// </summary>
        static void SetupElement(FriendListManager manager, FriendListData elementData, UserInfoUI infoUI) {
            if (elementData == null) {
                infoUI.SetActive(false);
                return;
            }

            infoUI.Setup(manager, elementData);
        }
    }
}
