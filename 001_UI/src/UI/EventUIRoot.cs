/*
 * Drives the event top screen. On wake it wires the back button and scene changes to a slide-out
 * animation, builds the event detail and ranking screens, and builds the scroll list. On each
 * enable it runs a task chain that fetches the event list from the server and then slides the
 * screen in. The shared EventUIEventListManager feeds both the scroll list and the large banner.
 * mPlayVoice lets the event voice play at most once after each wake, and it is cleared when the
 * fetched list is empty.
 */
using Common.UI;
using SydeRel;
using UI.MainMenu.Event;

namespace UI {
    public sealed class EventUIRoot
        : Common.UIRootBase {

        /// <summary>
        /// These are child paths under this root object; the title and base paths are handed to
        /// SlideAnimController to animate.
        /// </summary>
        private const string UI_TITLE = "Back/Title";
        private const string UI_BACKBUTTON = "Back/Title/BackButton";
        private const string UI_BASE_RELATIVE = "Back/Base";

        SlideAnimController mSlideAnimManager;
        EventUIEventListManager mEventListManager;

        /// <summary>
        /// The large banner over the base. It is hidden on each list fetch and shown again only
        /// after its texture has loaded.
        /// </summary>
        TextureUI mHeldEvent;
        bool mPlayVoice;

        protected override void DoAwake() {
            // Unity appends "(Clone)" to instantiated objects; removing it leaves the prefab's
            // name on the object.
            gameObject.name = gameObject.name.Replace("(Clone)", string.Empty);

            /* 戻るボタン */ {
                SpriteUI back = new SpriteUI(
                    gameObject,
                    UI_BACKBUTTON
                );
                back.mClicked += () => {
                    mSlideAnimManager.StartOutAnim(Common.LevelLoader.LoadHomeUI);
                };
            }
            // Any scene change reported through the static SceneChangeManager event slides this
            // screen out, with no completion callback.
            SceneChangeManager.mChangeScene += () => {
                mSlideAnimManager.StartOutAnim();
            };

            // This is created after the two handlers above. That order works because those lambdas
            // read the field when they run, not when they are built.
            mSlideAnimManager = new SlideAnimController(gameObject, UI_TITLE, UI_BASE_RELATIVE);

            mEventListManager = new EventUIEventListManager();

            // InitUI creates mHeldEvent, which the completion handler in DoOnEnable uses. It also
            // subscribes the scroll list to the manager's list-change event.
            CreateScreen();
            InitUI();
            mPlayVoice = true;
        }

        protected override void DoStart() {}

        protected override void DoOnEnable() {
            // Each enable resets the live mode to story and starts the event BGM before any
            // request goes out.
            LiveScene.CommonSettings.LiveMode = LiveScene.LIVE_MODE.STORY;
            Common.SoundManager.PlayBgm(Common.BGMType.EVENT_TOP);

            // The slide-in is prepared here, but StartInAnim is called only after the tasks below
            // complete.
            mSlideAnimManager.ReadyInAnim();

            // The tasks run in order: protocol prestart, then the event list request, then escape
            // is enabled. Escape is therefore enabled only after both requests have finished.
            SyncTaskList taskList = new SyncTaskList();
            taskList.AddTask(LordaNia.GameClientProtocol.Prestart);
            taskList.AddTask(mEventListManager.SendGetEventList);
            taskList.AddFunc(() => CanEscape = true);
            taskList.OnCompleted = () => {
                // The banner is hidden first. It reappears only when banner_id is not blank and
                // the "L_"-prefixed texture has loaded.
                mHeldEvent.SetActive(false);
                if (!mEventListManager.EventLargeInfo.banner_id.IsNullOrWhiteSpace()) {
                    //常設画像
                    Loader.LoadTexture(
                        "2D/Banner/Event/L/L_" + mEventListManager.EventLargeInfo.banner_id,
                        (UnityEngine.Texture texture) => {
                            mHeldEvent.SetTextureAndSnap(texture);
                            mHeldEvent.SetActive(true);
                        }
                    );
                }

                // With no running event, the voice is suppressed and an OK dialog opens; releasing
                // the dialog moves to HomeUI. The slide-in below still runs.
                if(mEventListManager.EventList.Count == 0) {
                    //イベント開催中ではない
                    mPlayVoice = false;
                    
                    System.Action callback = () => {
                        Common.LevelLoader.Transit("HomeUI");
                    };
                    
                    UI.MessageBox.MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.EVENT_006, onReleased: callback);
                }

                // The voice plays after the slide-in finishes, and only if mPlayVoice survived the
                // empty-list check.
                mSlideAnimManager.StartInAnim(() => {
                    if (mPlayVoice) {
                        mPlayVoice = false;
                        Common.SystemVoiceManager.PlayAtCenterChar(Common.SystemVoiceType.EVENT);
                    }
                });
            };
            taskList.Start();

            //イベントTOPからメインメニューにきたらクリックできるように
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;
        }

        protected override void DoUpdate() {}

        /// <summary>
        /// Escape slides out and then returns to LevelLoader.BeforeLevelName. The back button
        /// instead always loads the home UI.
        /// </summary>
        protected override void DoOnEscape() {
            mSlideAnimManager.StartOutAnim(
                () => Common.LevelLoader.Transit(Common.LevelLoader.BeforeLevelName)
            );
        }

        private void InitUI() {
            // When a list item asks for a scene change, this screen slides out and the root is
            // hidden. The callback passed by the item runs only after that.
            EventUIScrollViewController.InitUI(gameObject, mEventListManager, (onChangeSeen) => {
                mSlideAnimManager.StartOutAnim(() => {
                    gameObject.SetActive(false);
                    onChangeSeen.Call();
                });
            });

            //お知らせダイアログ
            var NoticeDialog = new Common.UI.NoticeDialogUI(
                gameObject, 
                "Front/NoticeDialog"
                
            );

            //常設画像押下のお知らせ
            mHeldEvent= new TextureUI(
                gameObject,
                "Back/Base/HeldEvent"
                );
            // A banner_link that parses as an int is treated as a notice ID; for example "42"
            // opens notice 42. Any other non-blank text goes to Open as is, with null as the
            // second argument.
            mHeldEvent.mClicked += () => {
                if(mEventListManager.EventLargeInfo.banner_link.IsNullOrWhiteSpace()) { return; }
                int noticeID;
                if(int.TryParse(mEventListManager.EventLargeInfo.banner_link, out noticeID))
                    NoticeDialog.Open(noticeID);
                else
                    NoticeDialog.Open(mEventListManager.EventLargeInfo.banner_link, null);
            };
        }

        private void FinalizeUI() {
        }

        private void CreateScreen() {
            // The detail screen gets a callback that reactivates this root, because the scroll
            // list hides the root before showing detail.
            EventDetailUIManager.Create(() => gameObject.SetActive(true));
            EventRankingUIManager.Create();
        }
    }
}
