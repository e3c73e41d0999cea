/*
 * Sets up the friend screen when it starts. It wires the back button and slide animation, creates
 * the FriendListManager and lets each friend UI controller subscribe to it, then fetches data and
 * fills the manager. Escape and the back button both return to the previous level, and destroying
 * the screen sends the ids of friend entries marked as seen.
 */
using System;
using Common;
using SydeRel;
using LordaNia;
using UI.Friend;

namespace UI {
    /// <summary>
    /// フレンド画面のUIルート
    /// </summary>
    public sealed class FriendUIRoot : UIRootBase {
        /// <summary>UIルート名</summary>
        public const string UI_ROOT = "FriendUIRoot";

        private UI.Friend.FriendListManager mFriendListManager;

        /// <summary>
        /// Awake.
        /// </summary>
        protected override void DoAwake() {
        }

        /// <summary>
        /// Start.
        /// </summary>
        protected override void DoStart() {

            var backButton = new Common.UI.WidgetUI(gameObject, "Back/Title/BackButton");
            var slideAnim = new SlideAnimController(gameObject, "Back/Title", "Back/Base");
            Action action = () => {
                // LoadBeforeLevel is handed to StartOutAnim rather than called directly here.
                slideAnim.StartOutAnim(LevelLoader.LoadBeforeLevel);
            };

            backButton.mClicked += action;

            slideAnim.StartInAnim(null);

            // The controllers subscribe before mFriendListManager.Init runs, so the events fired
            // by Init reach all of them.
            this.mFriendListManager = new UI.Friend.FriendListManager(gameObject);
            FriendUIFriendNumberController.Init(this.mFriendListManager);
            FriendUITabController.Init(this.mFriendListManager);
            FriendUISortWindowController.Init(gameObject, this.mFriendListManager);
            FriendListController.Init(this.mFriendListManager);
            FriendUIIdSearchController.Init(this.mFriendListManager);

            // This lambda fills the manager from the fetched data and only then allows escape.
            var recvTask = new AsyncTaskList(() => {
                this.mFriendListManager.Init();
                this.CanEscape = true;
            });
            // sendTask holds only the Prestart step and is given recvTask.Start, which begins the
            // friend-list and home-data requests.
            var sendTask = new SyncTaskList(recvTask.Start);

            sendTask.AddTask((end) => {
                GameClientProtocol.Prestart(end);
            });

            recvTask.AddTask((end) => {
                LordaNia.FriendListManager.SendGetFriendList(end);
            });

            recvTask.AddTask((end) => {
                PlayerDataManager.SendLoadHome(end);
            });

            sendTask.Start();
        }

        /// <summary>
        /// Escapeが押下された時の処理.
        /// </summary>
        protected override void DoOnEscape() {
            LevelLoader.LoadBeforeLevel();
        }

        /// <summary>
        /// OnEnable.
        /// </summary>
        protected override void DoOnEnable() {
            SoundManager.PlayBgm(BGMType.HOME, null);

            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;
        }

        /// <summary>
        /// OnDestroy.
        /// </summary>
        protected override void DoOnDestroy() {
            // Sends the ids of entries marked as seen during this visit.
            this.mFriendListManager.ViewFriendListElement();
        }
    }
}
