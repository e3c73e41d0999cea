/*
 * Runs the first-launch tutorial as one chain of steps. The chain sends the start flag, plays the
 * live tutorial and a first live, shows two story scenes, runs centre character selection and a
 * third story, guides the player from home to the schedule, then plays the minigame tutorial and a
 * first minigame before sending the end flag. Each step either calls its callback at once when
 * TutorialManager reports its flag complete, or stores the callback in a static hook of the next
 * scene and loads that scene, so the chain moves on only when the hook fires. After the last step,
 * OnCompleteTutorial marks the data as checked and fades to the home UI.
 */
using LordaNia;
using UnityEngine;
using Common;
using SydeRel;
using Settings = Common.Settings;

namespace UI.Startup
{
    /// <summary>
    /// チュートリアルシーンのルートUI。
    /// </summary>
    public sealed class TutorialUIRoot : StartupUIRootBase
    {
        /// <summary>チュートリアルのストーリーID1</summary>
        private const int TUTORIAL_0001_STORY_ID = 1000001;
        /// <summary>チュートリアルのストーリーID2</summary>
        private const int TUTORIAL_0002_STORY_ID = 1000002;
        /// <summary>チュートリアルのストーリーID3</summary>
        private const int TUTORIAL_0003_STORY_ID = 1000003;

        /// <summary>
        /// チェック済のデータかどうかを取得または設定します。
        /// </summary>
        public static bool IsCheckData { get; set; }

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoAwake()
        {
            //Do nothing.
        }

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoOnEnable()
        {
            // Enabling runs client prestart, waits one frame, starts the tutorial content and then
            // fades in, in that order. AddTask takes a step that is handed a completion callback,
            // while AddFunc takes a plain action.
            SyncTaskList syncTaskList = new SyncTaskList();
            syncTaskList.AddTask(new System.Action<global::System.Action>(GameClientProtocol.Prestart));
            syncTaskList.AddTask(new System.Action<global::System.Action>(CoroutineUtils.CallWaitForOneFrame));
            syncTaskList.AddFunc(new System.Action(this.LoadContent));
            syncTaskList.AddTask(new System.Action<global::System.Action>(FadeManager.FadeIn));
            syncTaskList.Start();
        }

        /// <summary>
        /// ページ退場処理をおこないます。
        /// </summary>
        /// <param name="onCompleted">完了時のメソッド</param>
        private void Preend(global::System.Action onCompleted = null)
        {
            var syncTaskList = new SyncTaskList(onCompleted);
            syncTaskList.Start();
        }

        /// <summary>
        /// コンテンツをロードします。
        /// </summary>
        protected override void DoLoadContent()
        {
            this.StartTutorial();
        }

        /// <summary>
        /// チュートリアルを開始します。
        /// </summary>
        private void StartTutorial()
        {
            // OnCompleteTutorial is the list's completion handler, so it runs after the END flag
            // send reports back. Every scene step checks its own flag before doing anything, which
            // lets an interrupted tutorial resume where it stopped. For example, with LIVE and
            // STORY_0001 already complete, the live tutorial, the live and story 1 all call back
            // at once, and story 2 is the first scene shown. The START and END sends have no such
            // check and run every time.
            SyncTaskList syncTaskList = new SyncTaskList(this.OnCompleteTutorial);

            syncTaskList.AddTask((onEnded) =>
            {
                // チュートリアル開始をサーバーへ送る  
                TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.START, () =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // ライブのチュートリアルを開始  
                this.StartLiveTutorial(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // ライブ開始  
                this.StartLive(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // チュートリアルストーリー1開始  
                this.StartTutorialStory(TUTORIAL_0001_STORY_ID, TUTORIAL_FLAG.STORY_0001, () =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // チュートリアルストーリー2開始  
                this.StartTutorialStory(TUTORIAL_0002_STORY_ID, TUTORIAL_FLAG.STORY_0002, () =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // センターキャラ選択を開始  
                this.StartCenterCharacterSelect(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // チュートリアルストーリー3開始  
                this.StartTutorialStory(TUTORIAL_0003_STORY_ID, TUTORIAL_FLAG.STORY_0003, () =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // ホーム画面からスケジュール設定へのチュートリアルを開始  
                this.StartHomeToScheduleTutorial(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // ミニゲームのチュートリアルを開始  
                this.StartMinigameTutorial(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // ミニゲーム開始  
                this.StartMinigame(() =>
                {
                    onEnded();
                });
            });
            syncTaskList.AddTask((onEnded) =>
            {
                // チュートリアル終了をサーバーへ送る  
                TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.END, () =>
                {
                    onEnded();
                });
            });
            syncTaskList.Start();
        }

        /// <summary>
        /// ライブのチュートリアルを開始します。
        /// </summary>
        /// <param name="onEnded">ライブのチュートリアルが終了したら</param>
        private void StartLiveTutorial(global::System.Action onEnded)
        {
            // ライブに関わらず、Largeは表示する  
            LoadingManager.ActiveLarge();

            // ライブのチュートリアルをプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.LIVE))
            {
                // 終了  
                onEnded();
                // Both live steps test the LIVE flag, and only StartLive sends it. If the app
                // stops after the live tutorial but before the live ends, both steps play again on
                // the next run.
                return;
            }

            // The hook is stored before the scene load starts so that the live tutorial scene can
            // call it when it ends; no flag is sent on this path.
            LiveTutorialScene.OnEndTutorial = onEnded;
            FadeManager.FadeOut(LevelLoader.LoadLiveTutorial);
        }

        /// <summary>
        /// ライブを開始します。  
        /// ※実際には表示されないLive1回目
        /// </summary>
        /// <param name="onEnded">ライブが終了したら</param>
        private void StartLive(global::System.Action onEnded)
        {
            // ライブに関わらず、Largeは表示する  
            LoadingManager.ActiveLarge();

            // ライブをプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.LIVE))
            {
                // 終了  
                onEnded();
                return;
            }

            // ライブシーンの設定  
            LiveScene.CommonSettings.LiveMode = LiveScene.LIVE_MODE.STORY;
            // These static settings must be in place before the fade-out below loads the live
            // scene. The music and live IDs are fixed values, and the deck ID is fixed at 1.
            LiveScene.CommonSettings.UniqMusicID = 99999;
            // An empty array leaves the live with no usable items.
            LiveScene.CommonSettings.UsableItemIdList = new int[0];
            // ストーリーモード用の設定  
            LiveScene.StoryModeSettings.LiveUniqID = 99999;
            LiveScene.StoryModeSettings.SelectDeckID = 1;
            // ライブシーンエンド時  
            LiveScene.OnEndScene = (() =>
            {
                // The LIVE flag is sent only after the live scene ends, and the chain continues
                // once the server call completes.
                TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.LIVE, onEnded);
            });
            FadeManager.FadeOut(LevelLoader.LoadLive);
        }

        /// <summary>
        /// チュートリアルストーリーを開始します。
        /// </summary>
        /// <param name="storyId">ストーリーID</param>
        /// <param name="tutorialFlag">チュートリアルフラグ</param>
        /// <param name="onEnded">ストーリーが終了したら</param>
        private void StartTutorialStory(int storyId, TUTORIAL_FLAG tutorialFlag, global::System.Action onEnded)
        {
            // チュートリアルストーリーはLargeを非表示  
            LoadingManager.DeactiveLarge();

            // ストーリーをプレイ済だったら  
            if (TutorialManager.IsCompleted(tutorialFlag))
            {
                // 終了  
                onEnded();
                return;
            }

            // When the story ends, the handler fades out, clears the story UI and then sends this
            // story's flag; the chain moves on only after that send calls back.
            global::System.Action onEndedStoryHandler = () =>
            {
                FadeManager.FadeOut(() =>
                {
                    StoryUIRoot.Clear();
                    TutorialManager.SendActionTutorialModify(tutorialFlag, onEnded);
                });
            };
            // The story data, with its end handler, is stored before the additive story load so
            // that the loaded UI can read it.
            StoryUIRoot.StoryUIData = new StoryUIData(storyId, onEndedStoryHandler);
            // ストーリーUI開始前にゲーム開始時のライブシーンを削除  
            GameObjectUtils.DestoryIfExist("LiveGameUIRoot");
            // The objects left by the earlier live are removed by name before the story is loaded
            // additively on top of the current scene.
            GameObjectUtils.DestoryIfExist("LiveRoot");
            GameObjectUtils.DestoryIfExist("RhythmGameDebugUIRoot");
            // 開始  
            LevelLoader.LoadAdditiveStoryUI();
        }

        /// <summary>
        /// センターキャラ選択を開始します。
        /// </summary>
        /// <param name="onEnded">センターキャラ選択が終了したら</param>
        private void StartCenterCharacterSelect(global::System.Action onEnded)
        {
            // センターキャラ選択をプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.CENTER_CHARACTER_SELECT))
            {
                // 終了  
                onEnded();
                return;
            }

            // When selection ends, the selection UI root is found by name and destroyed, and then
            // the flag is sent; the send's callback advances the chain.
            CenterCharacterSelectUIRoot.mEnded = () =>
            {
                GameObject.Destroy(GameObjectUtils.FindWithLog("CenterCharacterSelectUIRoot"));
                TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.CENTER_CHARACTER_SELECT, onEnded);
            };
            FadeManager.FadeOut(LevelLoader.LoadAdditiveCenterCharacterSelectUI);
        }

        /// <summary>
        /// ホーム画面からスケジュール設定へのチュートリアルを開始します。
        /// </summary>
        /// <param name="onEnded">ホーム画面からスケジュール設定へのチュートリアルが終了したら</param>
        private void StartHomeToScheduleTutorial(global::System.Action onEnded)
        {
            // Ｐ修養講座１をプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.MINIGAME))
            {
                // 終了  
                onEnded();
                // This step is keyed on MINIGAME, the same flag as the two minigame steps, so the
                // home-to-schedule guidance repeats until the minigame result has been sent.
                return;
            }

            // ホーム画面へ行き、スケジュール選択画面ボタンを強調させる  
            LevelLoader.LoadHomeUI();
            // The callback is handed to the schedule list rather than called here; the chain waits
            // until that list invokes it.
            ScheduleListManager.mEndedTutorialStory = onEnded;
        }

        /// <summary>
        /// ミニゲームのチュートリアルを開始します。
        /// </summary>
        /// <param name="onEnded">ミニゲームのチュートリアルが終了したら</param>
        private void StartMinigameTutorial(global::System.Action onEnded)
        {
            // Ｐ修養講座１をプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.MINIGAME))
            {
                // 終了  
                onEnded();
                return;
            }

            // ミニゲームのチュートリアルシーンを再生  
            WorkTutorialScene.BusinessID = 200001;// Ｐ修養講座１：生菓子づくり  
            // Setting this flag marks that the minigame tutorial is playing, before the work
            // tutorial scene loads.
            TutorialManager.IsPlayingMiniGameTutorial = true;// ミニゲームチュートリアルの再生中  
            // The work tutorial scene calls this hook when it finishes, and the hook advances the
            // chain directly without sending a flag.
            WorkTutorialScene.OnEndTutorial = onEnded;
            FadeManager.FadeOut(LevelLoader.LoadWorkTutorial);
        }

        /// <summary>
        /// ミニゲームを開始します。  
        /// ※実際には表示されないMinigame1回目
        /// </summary>
        /// <param name="onEnded">ミニゲームが終了したら</param>
        private void StartMinigame(global::System.Action onEnded)
        {
            // Ｐ修養講座１をプレイ済だったら  
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.MINIGAME))
            {
                // 終了  
                onEnded();
                return;
            }

            // The business ID is a fixed value and the deck ID is fixed at 1; both must be set
            // before LoadWork runs after the fade-out.
            WorkScene.BusinessID = 999999;
            WorkScene.SelectDeckID = 1;
            // OnEndScene advances the tutorial chain, while mLoadedResult below handles the result
            // data first.
            WorkScene.OnEndScene = onEnded;
            // When the result loads, two sends run in order: first the MINIGAME flag, then the
            // end-of-work call for the result data. After both report back, ended is called.
            WorkScene.mLoadedResult = (data, ended) =>
            {
                var syncTaskList = new SyncTaskList(ended);

                // ミニゲームのチュートリアル終了を送信  
                syncTaskList.AddTask(c =>
                {
                    TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.MINIGAME, c);
                });

                syncTaskList.AddTask(c =>
                {
                    // 所属員のミニゲーム終了処理をサーバーへ送信し、レスポンスを受けとったら次へ  
                    ScheduleListManager.ActionEndWork(data, c);
                });

                syncTaskList.Start();
            };
            FadeManager.FadeOut(LevelLoader.LoadWork);
        }

        /// <summary>
        /// チュートリアルが終了した時に実行されます。
        /// </summary>
        private void OnCompleteTutorial()
        {
            // Reports a "tutorial" event through the advertising plugin once the whole chain has
            // finished.
            AdStorePlugin.doEvent(
                "YOUR_AD_STORE_APP_KEY",
                "YOUR_AD_STORE_EVENT_KEY",
                "tutorial");

            // 次回起動時に選択画面へ自動遷移を防ぐ  
            Settings.GlobalSettings.IsDebugTutorialMode = false;
            // Clearing debug tutorial mode keeps the next launch from jumping to the selection
            // screen. IsCheckData is static, so it stays set for the rest of the process.
            IsCheckData = true;
            // Only after these flags are set does the home UI load, behind a fade-out.
            FadeManager.FadeOut(LevelLoader.LoadHomeUI);
        }

        /// <summary>
        /// 破棄された時に行う処理を実装します。
        /// </summary>
        protected override void DoOnDisable()
        {
            // Do nothing.
        }
    }
}
