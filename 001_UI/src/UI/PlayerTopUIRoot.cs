/*
 * Runs the persistent player overlay, which has top and bottom parts, and keeps its shared state
 * in static fields. DoAwake caches the child objects, builds the slide animator and the cursor,
 * and marks the root to survive level loads. It then hooks LevelLoader.mLoaded so ChangeActive
 * shows or hides the root and each part on every level change. DoStart binds player and group data
 * change events to the display managers, initializes the child controllers and seeds the current
 * values in the Prestart callback. The static pre-click hooks let any screen put a step in front
 * of each menu button's action.
 */
using Common;
using SydeRel;
using LordaNia;
using Common.UI;
using UI.PlayerTop;
using UnityEngine;

namespace UI
{
    public sealed class PlayerTopUIRoot : UIRootBase
    {
        // 削除するシーン
        private static readonly string[] DEACTIVE_SCENE_NAMES =
        {
            "Live",
            "LiveGameUI",
            "Work",
            "WorkGameUI",
            "FirstLoadingUI",
            "LogoUI",
            "TitleUI",
            "LiveResultUI",
            "LiveResultScene",
            "TimingAdjustUI",
            "ModelCheck",
            "TutorialUI",
            "LiveTutorial",
            "WorkTutorial",
            "CenterCharacterSelectUI",
            "CenterCharacterSelectScene",
            "Live_Lobi",
            "RestUI",
            "RestScene",
            "CostumeViewUI",
            "CostumeViewScene",
            "ArcadeResultUI",
            "ArcadeResultScene",
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        /// <summary>
        /// ChangeActive returns before these per-part lists are checked when the level name matches
        /// DEACTIVE_SCENE_NAMES. So the per-part lists only matter for a level that matches them
        /// but not the root list.
        /// </summary>
        private static readonly string[] DEACTIVE_CHARACTER_STATUS_UI_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        private static readonly string[] DEACTIVE_USER_STATUS_UI_SCENE_NAME =
        {
        };

        private static readonly string[] DEACTIVE_HOME_BUTTON_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        private static readonly string[] DEACTIVE_SHORT_CUT_BUTTON_UI_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        private static readonly string[] DEACTIVE_TELOP_UI_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        /// <summary>
        /// Unlike the other per-part lists, a match here hides nothing. It moves the user status
        /// part to local x 512 instead of its recorded starting x.
        /// </summary>
        private static readonly string[] RIGHT_TOP_USER_STATUS_UI_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        private static readonly string[] DEACTIVE_CASH_BUTTON_SCENE_NAME =
        {
            "StoryUI",
            "StoryScene",
            "EventScriptUI",
        };

        /// <summary>
        /// Set in DoAwake. While it is null, ChangeActive does nothing, so calls made before the
        /// root wakes up are ignored.
        /// </summary>
        private static GameObject mGameObject = null;

        private static GameObject mTopObj = null;
        private static GameObject mBottomObj = null;

        private static GameObject mCharacterStatusUIObject = null;
        private static GameObject mUserStatusUIObject = null;
        private static GameObject mShortCutButtonUIObject = null;
        private static GameObject mTelopUIObject = null;
        private static GameObject mCashButtonUIObject = null;
        private static GameObject mHomeButtonUIObject = null;
        /// <summary>
        /// The user status part's starting local x, read in DoAwake before ChangeActive can move
        /// it. ChangeActive puts it back here for levels outside the right-top list.
        /// </summary>
        private static float mUserStatusUIInitPosX = 0f;

        /// <summary>プレイヤーのトップの表示を強制的に非表示にするか</summary>
        private static bool mIsDiactiveForce = false;

        /// <summary>
        /// Found under DebugBase and hidden at start. Its click moves to the arcade top with no
        /// callback.
        /// </summary>
        private static NullableWidgetUI mArcadeButtonUI = null;
        private static Common.Common_Cursor mScheduleButtonArrowLWF = null;

        private static SlideAnimator mSlideAnimatorEffect = null;

        /// <summary>PlayerTopUIRootのインスタンス</summary>
        private static PlayerTopUIRoot mInstance = null;
        /// <summary>
        /// Stays null until DoAwake runs.
        /// </summary>
        public static PlayerTopUIRoot Instance { get { return mInstance; } }

        /// <summary>
        /// Runs before any static member is first used, so every pre-click hook starts as the
        /// default pass-through.
        /// </summary>
        static PlayerTopUIRoot()
        {
            InitClickedAllMenuButtonUI();
        }

        #region メニューボタンのクリック事前処理

        /// <summary>ホームボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedHomeButtonUI { private get; set; }
        /// <summary>スケジュール作成ボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedScheduleButtonUI { private get; set; }
        /// <summary>衣装ボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedCostumeButtonUI { private get; set; }
        /// <summary>合成ボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedCombineButtonUI { private get; set; }
        /// <summary>ショップボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedShopButtonUI { private get; set; }
        /// <summary>イベントボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedEventButtonUI { private get; set; }
        /// <summary>ガチャボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedGachaButtonUI { private get; set; }
        /// <summary>サブメニューボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedSubMenuButtonUI { private get; set; }
        /// <summary>キャッシュボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedCashButtonUI { private get; set; }

        /// <summary>メニューボタンのクリック事前処理</summary>
        public static System.Action<System.Action> mClickedAnyMenuButtonUI
        {
            // Write-only. It assigns one hook to all nine menu hooks at once, replacing any
            // per-button hook. If it is set to null, each Call method runs its action directly.
            set
            {
                mClickedHomeButtonUI = value;
                mClickedScheduleButtonUI = value;
                mClickedCostumeButtonUI = value;
                mClickedCombineButtonUI = value;
                mClickedShopButtonUI = value;
                mClickedEventButtonUI = value;
                mClickedGachaButtonUI = value;
                mClickedSubMenuButtonUI = value;
                mClickedCashButtonUI = value;
            }
        }

        // セット
        public static void InitClickedHomeButtonUI() { mClickedHomeButtonUI = DefaultClickedMenuButtonUI; }
        /// <summary>
        /// Each of these Init methods resets the hook for a single button to the default
        /// pass-through and leaves the other buttons' hooks as they are.
        /// </summary>
        public static void InitClickedScheduleButtonUI() { mClickedScheduleButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedCostumeButtonUI() { mClickedCostumeButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedCombineButtonUI() { mClickedCombineButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedShopButtonUI() { mClickedShopButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedEventButtonUI() { mClickedEventButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedGachaButtonUI() { mClickedGachaButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedSubMenuButtonUI() { mClickedSubMenuButtonUI = DefaultClickedMenuButtonUI; }
        public static void InitClickedCashButtonUI() { mClickedCashButtonUI = DefaultClickedMenuButtonUI; }

        // 呼び出し
        public static void CallClickedHomeButtonUI(System.Action act) { if (mClickedHomeButtonUI != null) { mClickedHomeButtonUI.Call(act); } else { act(); } }
        /// <summary>
        /// Each Call method gives the action to that button's current hook, which decides when the
        /// action runs or whether it runs at all. If the hook is null, the action runs at once.
        /// HomeButtonController sends its HomeUI transition through the home version.
        /// </summary>
        public static void CallClickedScheduleButtonUI(System.Action act) { if (mClickedScheduleButtonUI != null) { mClickedScheduleButtonUI.Call(act); } else { act(); } }
        public static void CallClickedCostumeButtonUI(System.Action act) { if (mClickedCostumeButtonUI != null) { mClickedCostumeButtonUI.Call(act); } else { act(); } }
        public static void CallClickedCombineButtonUI(System.Action act) { if (mClickedCombineButtonUI != null) { mClickedCombineButtonUI.Call(act); } else { act(); } }
        public static void CallClickedShopButtonUI(System.Action act) { if (mClickedShopButtonUI != null) { mClickedShopButtonUI.Call(act); } else { act(); } }
        public static void CallClickedEventButtonUI(System.Action act) { if (mClickedEventButtonUI != null) { mClickedEventButtonUI.Call(act); } else { act(); } }
        public static void CallClickedGachaButtonUI(System.Action act) { if (mClickedGachaButtonUI != null) { mClickedGachaButtonUI.Call(act); } else { act(); } }
        public static void CallClickedSubMenuButtonUI(System.Action act) { if (mClickedSubMenuButtonUI != null) { mClickedSubMenuButtonUI.Call(act); } else { act(); } }
        public static void CallClickedCashButtonUI(System.Action act) { if (mClickedCashButtonUI != null) { mClickedCashButtonUI.Call(act); } else { act(); } }

        // 初期化
        public static void InitClickedAllMenuButtonUI()
        {
            // This has the same effect as assigning DefaultClickedMenuButtonUI to
            // mClickedAnyMenuButtonUI. Call it to undo every hook a screen installed.
            mClickedHomeButtonUI = DefaultClickedMenuButtonUI;
            mClickedScheduleButtonUI = DefaultClickedMenuButtonUI;
            mClickedCostumeButtonUI = DefaultClickedMenuButtonUI;
            mClickedCombineButtonUI = DefaultClickedMenuButtonUI;
            mClickedShopButtonUI = DefaultClickedMenuButtonUI;
            mClickedEventButtonUI = DefaultClickedMenuButtonUI;
            mClickedGachaButtonUI = DefaultClickedMenuButtonUI;
            mClickedSubMenuButtonUI = DefaultClickedMenuButtonUI;
            mClickedCashButtonUI = DefaultClickedMenuButtonUI;
        }

        // 基本的な処理
        private static void DefaultClickedMenuButtonUI(System.Action onEnded)
        {
            // The default hook runs the continuation straight away, so a click goes ahead with no
            // extra step.
            onEnded.Call();
        }

        #endregion

        #region UIRootBase
        /// <summary>起こった時の処理</summary>
        protected override void DoAwake()
        {
            // These static fields are written on every awake. All the static methods act on the
            // root that woke most recently.
            mInstance = this;

            // 全ての土台
            mTopObj = gameObject.FindGameObjectWithLog("Top");
            // Top and Bottom must be found first, because the part lookups further down search
            // inside them.
            mBottomObj = gameObject.FindGameObjectWithLog("Bottom");

            // イベント系
            GachaCountManager.InitEvent();
            // DoOnDestroy repeats InitEvent for the gacha, character status and user status
            // managers, but not for the telop manager.
            CharacterStatusManager.InitEvent();
            TelopManager          .InitEvent();
            UserStatusManager     .InitEvent();

            // アニメーションエフェクト
            mSlideAnimatorEffect = new SlideAnimator(gameObject);

            // アニメーション追加
            mSlideAnimatorEffect.Add(SlideAnimType.DOWN, "Top"); // 上部からでてくるイメージ
            // Top slides down and Bottom slides up. StartIn, StartOut and CompleteIn below drive
            // both together.
            mSlideAnimatorEffect.Add(SlideAnimType.UP, "Bottom"); // 下部からでてくるイメージ

            mScheduleButtonArrowLWF = new Common_Cursor(gameObject, "ScheduleButtonArrowLWF");
            // The cursor stays off screen until ActiveScheduleButtonArrowLWF is called.
            mScheduleButtonArrowLWF.Offscreen();            // 最初は非表示
            mScheduleButtonArrowLWF.Load((System.Action)null);             // 読み込み

            // インスタンス
            mGameObject = gameObject;
            // The Fade child belongs to this root, so FadeManager gets an object that survives
            // level loads along with the root.
            FadeManager   .SetPlayerTopUIFade(gameObject.FindGameObjectWithLog("Fade"));

            // シーン遷移してもアクティブになるよう親を外す
            gameObject.DontDestroyOnLoad();

            // インスタンス
            mCharacterStatusUIObject = mTopObj.FindGameObjectWithLog("CharacterStatusUI");
            // The cash button lives inside UserStatusUI. In Unity, an inactive parent makes its
            // children inactive, so hiding the user status part also hides the cash button,
            // whatever the cash list says.
            mUserStatusUIObject = mTopObj.FindGameObjectWithLog("UserStatusUI");
            mShortCutButtonUIObject = mBottomObj.FindGameObjectWithLog("ShortCutButton");
            mTelopUIObject = mBottomObj.FindGameObjectWithLog("Telop");
            mCashButtonUIObject = mTopObj.FindGameObjectWithLog("UserStatusUI/CashButton");
            mHomeButtonUIObject = mTopObj.FindGameObjectWithLog("HomeButton");
            // The x is read before the first ChangeActive call below. That call may move the part
            // to 512, and reading first keeps the original position for restoring.
            mUserStatusUIInitPosX = mUserStatusUIObject.GetLocalPositionX();

            // シーン遷移の通知
            LevelLoader.mLoaded += (name) =>
            {
                // Every level load re-runs the visibility rules with the new level name.
                ChangeActive(name);
            };
            // Applies the rules to the current level now instead of waiting for the next mLoaded.
            ChangeActive(LevelLoader.CurrentLevelName);

            GameObject debugBase = gameObject.FindGameObject("DebugBase");
            mArcadeButtonUI = new NullableWidgetUI(debugBase, "ArcadeButton");
            mArcadeButtonUI.mClicked = () =>
            {
                LiveScene.MoveToArcadeTop(null);
            };
            mArcadeButtonUI.SetActive(false);               // 最初は非表示
        }

        /// <summary>表示の切り替え</summary>
        public static void ChangeActive(string name)
        {
            // Calls made before DoAwake, such as an early SetIsDiactiveForce, are ignored here.
            // The next level load then applies the rules.
            if (mGameObject == null) return;

            // The forced flag comes before any level name and hides the whole root, parts
            // included.
            if (mIsDiactiveForce)
            {
                mGameObject.SetActive(false);
                return;
            }

            // 削除するシーンの場合
            if (name.ContainsAny(DEACTIVE_SCENE_NAMES))
            {
                mGameObject.SetActive(false);
                return;
            }

            // Example: for a level name that matches none of the lists, the root is shown, all six
            // parts are active, and the user status part sits at mUserStatusUIInitPosX.
            mGameObject.SetActive(true);

            mCharacterStatusUIObject.SetActive(!name.ContainsAny(DEACTIVE_CHARACTER_STATUS_UI_SCENE_NAME));
            mUserStatusUIObject.SetActive(!name.ContainsAny(DEACTIVE_USER_STATUS_UI_SCENE_NAME));
            mShortCutButtonUIObject.SetActive(!name.ContainsAny(DEACTIVE_SHORT_CUT_BUTTON_UI_SCENE_NAME));
            mTelopUIObject.SetActive(!name.ContainsAny(DEACTIVE_TELOP_UI_SCENE_NAME));
            mCashButtonUIObject.SetActive(!name.ContainsAny(DEACTIVE_CASH_BUTTON_SCENE_NAME));
            mHomeButtonUIObject.SetActive(!name.ContainsAny(DEACTIVE_HOME_BUTTON_SCENE_NAME));

            if (name.ContainsAny(RIGHT_TOP_USER_STATUS_UI_SCENE_NAME))
            {
                mUserStatusUIObject.SetLocalPositionX(512);
            }
            else
            {
                mUserStatusUIObject.SetLocalPositionX(mUserStatusUIInitPosX);
            }
        }

        /// <summary>開始した時の処理</summary>
        protected override void DoStart()
        {
            // Each handler copies the latest data value into its display manager, so the overlay
            // follows changes made after start.
            PlayerDataManager.mChangedFreeMoney += () => { UserStatusManager.Heart = PlayerDataManager.FreeMoney; };
            PlayerDataManager.mChangedPayMoney += () => { UserStatusManager.Cristal = PlayerDataManager.PayMoney; };
            PlayerDataManager.mChangedEnergy += () => { UserStatusManager.CurrentEnergy = PlayerDataManager.Energy; };
            PlayerDataManager.mChangedEnergyMax += () => { UserStatusManager.MaxEnergy = PlayerDataManager.EnergyMax; };
            PlayerDataManager.mChangedExp += () => { UserStatusManager.CurrentExp = PlayerDataManager.Exp; };
            PlayerDataManager.mChangedRecoveryTimeUt += () => { UserStatusManager.RemainTimeEnergy = (uint)PlayerDataManager.RecoveryTimeUt; };
            // MaxExp and MaxEnergy are refreshed together with the level because the required exp
            // and the energy cap are read again whenever the level changes.
            PlayerDataManager.mChangedLevel += () => 
            {
                UserStatusManager.Level = PlayerDataManager.Level;
                UserStatusManager.MaxExp = PlayerDataManager.NeedExp;
                UserStatusManager.MaxEnergy = PlayerDataManager.EnergyMax;
            };
            PlayerDataManager.mChangedGachaCount += () =>
            {
                GachaCountManager.Set(PlayerDataManager.GachaNormal, PlayerDataManager.IsGachaOnce);
            };

            GroupDataManager.mChangedFanCount += () =>
            {
                CharacterStatusManager.CurrentFan = GroupDataManager.GroupData.FanCount;
                CharacterStatusManager.MaxFan = GroupDataManager.GroupData.FanMax;
            };
            GroupDataManager.mChangedRank += () => { CharacterStatusManager.Rank = GroupDataManager.GroupData.Rank; };
            // The feed lines are joined into one telop string, with four spaces after each line,
            // the last one included. For example, ["A","B"] becomes "A    B    ", and an empty
            // list gives "".
            PlayerDataManager.mChangedFeed += () =>
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                System.Collections.Generic.List<string> lineList = PlayerDataManager.FeedList;

                int lineListCount = lineList.Count;
                for (int i = 0; i < lineListCount; ++i)
                {
                    sb.Append(lineList[i]);
                    sb.Append("    ");
                }
                TelopManager.Telop = sb.ToString();
            };

            // The controllers are set up after the data handlers are bound.
            // HomeButtonController.Init adds the home button's click rules here.
            CharacterStatusUIController.Init(mCharacterStatusUIObject);
            UserStatusUIController.Init(mUserStatusUIObject);
            ShortCutButtonController.Init(mShortCutButtonUIObject);
            HomeButtonController.Init(mHomeButtonUIObject);
            TelopController.Init(mTelopUIObject);

            // The callback fills every displayed value from the current data, so the overlay
            // doesn't have to wait for a change event before showing numbers.
            GameClientProtocol.Prestart(() =>
            {
                UI.PlayerTop.UserStatusManager.Level               = PlayerDataManager.Level;
                UI.PlayerTop.UserStatusManager.MaxExp              = PlayerDataManager.NeedExp;
                UI.PlayerTop.UserStatusManager.CurrentExp          = PlayerDataManager.Exp;
                UI.PlayerTop.UserStatusManager.CurrentEnergy       = PlayerDataManager.Energy;
                UI.PlayerTop.UserStatusManager.RemainTimeEnergy    = (uint)PlayerDataManager.RecoveryTimeUt;
                UI.PlayerTop.UserStatusManager.MaxEnergy           = PlayerDataManager.EnergyMax;
                UI.PlayerTop.UserStatusManager.Heart               = PlayerDataManager.FreeMoney;
                UI.PlayerTop.UserStatusManager.Cristal             = PlayerDataManager.PayMoney;

                // The group data is read once and used for all three character status fields.
                GroupData groupData = GroupDataManager.GroupData;

                UI.PlayerTop.CharacterStatusManager.Rank = groupData.Rank;
                UI.PlayerTop.CharacterStatusManager.CurrentFan = groupData.FanCount;
                UI.PlayerTop.CharacterStatusManager.MaxFan = groupData.FanMax;

                UI.PlayerTop.GachaCountManager.Set(
                    PlayerDataManager.GachaNormal,
                    PlayerDataManager.IsGachaOnce
                );
            });
        }

        /// <summary>更新</summary>
        protected override void DoUpdate()
        {
        }

        /// <summary>破棄した時の処理</summary>
        protected override void DoOnDestroy()
        {
            // Resets the same manager events that DoAwake set up, except the telop manager's.
            CharacterStatusManager.InitEvent();
            UserStatusManager.InitEvent();
            GachaCountManager.InitEvent();
        }

        /// <summary>プレイヤーのトップの表示を強制的に非表示にするか設定する</summary>
        public static void SetIsDiactiveForce(bool isDiactiveForce)
        {
            // Stores the flag and re-runs the rules for the current level at once. Clearing the
            // flag brings back the normal per-level visibility.
            mIsDiactiveForce = isDiactiveForce;
            ChangeActive(LevelLoader.CurrentLevelName);
        }

        #endregion // UIRootBase

        #region import PlayerTopUIManager

        /// <summary>アニメーションが終了した状態にする</summary>
        public static void CompleteIn()
        {
            // This method and the ones below use objects created in DoAwake, so they need DoAwake
            // to have run first.
            mSlideAnimatorEffect.CompleteIn();
        }

        /// <summary>上のMenuが下りてくるEffectを再生</summary>
        public static void StartIn()
        {
            // Starts the slide-in with no completion callback.
            mSlideAnimatorEffect.StartIn(null);
        }

        /// <summary>EffectMenuが上って行くEffectを再生</summary>
        public static void StartOut()
        {
            // Starts the slide-out with no completion callback.
            mSlideAnimatorEffect.StartOut(null);
        }

        /// <summary>ScheduleButtonArrowLWFを表示する</summary>
        public static void ActiveScheduleButtonArrowLWF()
        {
            // Brings the cursor on screen, which was hidden in DoAwake, and then calls
            // LabelDownStart with false.
            mScheduleButtonArrowLWF.Onscreen();
            mScheduleButtonArrowLWF.LabelDownStart(false);
        }

        /// <summary>ScheduleButtonArrowLWFを無効にする</summary>
        public static void DeactiveScheduleButtonArrowLWF()
        {
            // Moves the cursor off screen again, back to its state from DoAwake.
            mScheduleButtonArrowLWF.Offscreen();
        }

        #endregion import PlayerTopUIManager
    }
}
