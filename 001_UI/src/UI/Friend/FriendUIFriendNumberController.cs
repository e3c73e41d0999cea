/*
 * Shows the friend count and the friend limit in two labels, refreshing both from one action
 * whenever the limit or the friend list changes; it must be set up before the manager's Init to
 * receive the first values.
 */
using System;
using Common.UI;
using UI.Friend;

namespace UI.Friend {
    public class FriendUIFriendNumberController {
        private const string FRIEND_NUMBER_CURRENT = "FriendUIRoot/Back/Base/FriendNum/Current";
        private const string FRIEND_NUMBER_MAX = "FriendUIRoot/Back/Base/FriendNum/Max";

        public static void Init(FriendListManager manager) {
            var current = new LabelUI(FRIEND_NUMBER_CURRENT);
            var max = new LabelUI(FRIEND_NUMBER_MAX);
            Action action = () => {
                current.SetText(manager.FriendList.Count);
                max.SetText(manager.MaxFriendNum);
            };

            manager.mChangeMaxFriendNum += action;
            manager.mChangeFriendList += action;
        }
    }
}
