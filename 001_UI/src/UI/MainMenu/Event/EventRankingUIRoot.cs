/*
 * Shows an event's ranking screen with three tabs: the player's own ranking, the top ranking and
 * the reward list. DoAwake builds the scroll views, the tab buttons and the costume deck dialog
 * that both ranking lists share. Each enable reads the static mEventRankingData, so SetData must
 * come first. DoOnEnable shows the title and remaining time, resets the tab to MyRank and gives
 * the event to each scroll view. It then runs Prestart, switches to the tab and slides in,
 * toggling the information and list objects until the slide has finished.
 */
using System.Collections.Generic;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Event
{
    public sealed class EventRankingUIRoot : EventUIRootBase
    {
        /// <summary>
        /// Wraps the EventInfo that Show passes in.
        /// </summary>
        public sealed class EventRankingData
        {
            public EventRankingData(EventInfo info) { eventInfo = info; }

            public EventInfo eventInfo { get; private set; }
        }

        /// <summary>
        /// Selects which of the three scroll views is visible and which tab button is lit.
        /// </summary>
        private enum UIType
        {
            MyRank,
            TopRank,
            Reward
        }

        private const string UI_TITLE = "Back/Title";
        private const string UI_BACKBUTTON = "Back/Title/BackButton";
        private const string UI_BASE_RELATIVE = "Back/Base";

        //リロードするときに必要なObject
        private List<UnityEngine.GameObject> mReboolObjectList = new List<UnityEngine.GameObject>();

        //スライドのアニメ管理
        private SlideAnimController mSlideAnimManager;

        //各種スクロールView
        private MyRankingScrollUI mMyRankScrollUI;
        private TopRankingScrollUI mTopRankScrollUI;
        private RewardScrollUI mRewardScrollUI;

        //UI選択ボタンが選択された時に開くUI
        private RankingCostumeDeckUI mCostumeDeckUI;

        //左上のイベント情報
        private LabelUI mEventName;
        private EventRemainingTimeBehavour mRemainingTime;

        //ランキングなどのUI選択ボタン
        private LabelButtonUI mMyRankButton;
        private LabelButtonUI mTopRankButton;
        private LabelButtonUI mRewardButton;

        //どのUIが開かれているか
        private UIType mUIType;

        //内部使用用(直接さわらない)
        private static EventRankingData mEventRankingData = new EventRankingData(new EventInfo(2, 5, 1, "debugTitle", "DebugDescription", 1415604279, 0, 1418455479, "banner", string.Empty, 0, 0));

        /// <summary>
        /// Stores into a static field, so the value outlives this instance and is what the next
        /// DoOnEnable reads.
        /// </summary>
        public void SetData(EventRankingData data)
        {
            mEventRankingData = data;
        }

        protected override void DoAwake()
        {
            var baseObject = this.gameObject.FindGameObjectWithLog(UI_BASE_RELATIVE);
            var frontObject = this.gameObject.FindGameObjectWithLog("Front");
            
            //最初にOpen時に情報を更新したいUIをListに登録
            mReboolObjectList.Add(baseObject.FindGameObjectWithLog("Information"));
            // Restart toggles these objects off and on to force them to refresh.
            mReboolObjectList.Add(baseObject.FindGameObjectWithLog("List"));

            //OpenすることでAwakeを呼ぶ
            frontObject.SetActive(true);

            // 戻るボタン
            var backButton = new SpriteUI(this.gameObject, UI_BACKBUTTON);
            // The back action runs only after the slide-out finishes.
            backButton.mClicked += () =>
            {
                mSlideAnimManager.StartOutAnim((Back));
            };

            //ランキングUIのスライドアニメ管理クラス
            mSlideAnimManager = new SlideAnimController(this.gameObject, UI_TITLE, UI_BASE_RELATIVE);

            // Must exist before InitScrollUI, which hands it to both ranking scroll views.
            mCostumeDeckUI = new RankingCostumeDeckUI(frontObject, "CostumeDeckDialog");

            //ランキングをセットするためのスクロールUIをセットアップ
            InitScrollUI();

            //ControllButtonをセットアップ
            InitUISelectButton();

            var info = baseObject.FindGameObjectWithLog("Information");
            mEventName = new LabelUI(info, "EventName");
            mRemainingTime = info.SafeFindComponent<EventRemainingTimeBehavour>("Date");
        }

        protected override void DoOnEnable()
        {
            //イベント情報の更新
            SetEventInfo(mEventRankingData.eventInfo);

            // Every enable starts on the player's own ranking, whichever tab was open before.
            mUIType = UIType.MyRank;

            //起動時の情報更新のタスク作成
            var taskList = new SyncTaskList(null);

            //ランキングプロトコルのスタート
            taskList.AddTask(GameClientProtocol.Prestart);


            // Runs after Prestart. Activating the MyRank view here makes it send its ranking
            // request.
            taskList.AddFunc(() =>
            {
                //最初の情報取得タスク
                SetUISelectButtonSpriteName(mUIType);

                //最初は自分のランキングを流す
                ChangeScrollView(mUIType);
            });

            var isSlide = false;
            //スライドが完全に終わっていない限りループさせ続ける
            mSlideAnimManager.ReadyInAnim();
            // The condition check calls Restart on every poll until the slide-in sets isSlide.
            // Then the completion callback restarts once and again one frame later.
            taskList.AddTask(end =>
            {
                CoroutineUtils.CallWaitForCondition(() =>
                {
                    Restart();
                    return isSlide;
                }, () =>
                {
                    //二回叩くことで見た目上のアップデートを間に合わせる
                    this.Restart();
                    CoroutineUtils.CallWaitForOneFrame(Restart);
                });


                mSlideAnimManager.StartInAnim(() =>
                {
                    //スライド終了が措定されたらループを停止
                    end.Call();
                    // The task is ended before isSlide is set, so the polling stops only on the
                    // check after the slide completes.
                    isSlide = true;
                });
            });


            // Set before taskList.Start, so each view holds this event by the time the MyRank view
            // is activated and sends its request.
            mRewardScrollUI.SetData(mEventRankingData.eventInfo);

            mTopRankScrollUI.SetData(mEventRankingData.eventInfo);

            mMyRankScrollUI.SetData(mEventRankingData.eventInfo);

            //実行
            taskList.Start();

        }

        protected override void DoOnDestroy()
        {
            EventRankingUIManager.NotificationDestroy();
        }

        //各スクロールView部分のセットアップ
        private void InitScrollUI()
        {
            var list = this.gameObject.FindGameObjectWithLog(UI_BASE_RELATIVE + "/List");

            
            //各スクロールバーを表示するオブジェクト(プレハブの部分)
            var rankingBarObject = list.FindGameObjectWithLog("RankingBar");
            // The bar object serves only as the template the ranking views copy, so it is hidden
            // itself.
            rankingBarObject.SetActive(false);

            //各スクロールView
            mMyRankScrollUI = new MyRankingScrollUI(list, "MyRanking", rankingBarObject, mCostumeDeckUI);
            mTopRankScrollUI = new TopRankingScrollUI(list, "TopRanking", rankingBarObject, mCostumeDeckUI);
            // The reward view takes no bar template or costume deck dialog.
            mRewardScrollUI = new RewardScrollUI(list, "Reward");
        }

        //右のランキング種別選択エリアのセットアップ
        private void InitUISelectButton()
        {
            var selectUIArea = this.gameObject.FindGameObjectWithLog("Back/Base/Information/Panel/Frame");

            mMyRankButton = new LabelButtonUI(selectUIArea, "MyRankButton");
            mTopRankButton = new LabelButtonUI(selectUIArea, "TopButton");
            mRewardButton = new LabelButtonUI(selectUIArea, "RewardListButton");

            mMyRankButton.mClicked = () =>
            {
                ChangeUIType(UIType.MyRank);
            };

            mTopRankButton.mClicked = () =>
            {
                ChangeUIType(UIType.TopRank);
            };

            mRewardButton.mClicked = () =>
            {
                ChangeUIType(UIType.Reward);
            };
        }

        //選択するボタンを切り替える見た目
        private void SetUISelectButtonSpriteName(UIType _uiType)
        {
            //選択可能UIに対して、現在使用しているUIをひかるようにするメソッド。
            mMyRankButton.SetSpriteName("button_0006", null);
            mTopRankButton.SetSpriteName("button_0006", null);
            mRewardButton.SetSpriteName("button_0006", null);


            // Every button is first reset to the plain sprite, so only the selected one ends with
            // "_on".
            switch (_uiType)
            {
                case UIType.MyRank:
                    mMyRankButton.SetSpriteName("button_0006_on", null);
                    break;
                case UIType.TopRank:
                    mTopRankButton.SetSpriteName("button_0006_on", null);
                    break;
                case UIType.Reward:
                    mRewardButton.SetSpriteName("button_0006_on", null);
                    break;
            }

        }


        //Scrollを各ランキング用のScrollに切り替える
        private void ChangeScrollView(UIType _uiType)
        {
            // Each case activates one view and deactivates the other two. Activating a ranking
            // view can send a new request.
            switch (_uiType)
            {
                case UIType.MyRank:
                    mMyRankScrollUI.SetActive(true);
                    mTopRankScrollUI.SetActive(false);
                    mRewardScrollUI.SetActive(false);
                    break;

                case UIType.TopRank:
                    mTopRankScrollUI.SetActive(true);
                    mMyRankScrollUI.SetActive(false);
                    mRewardScrollUI.SetActive(false);
                    break;

                case UIType.Reward:
                    mRewardScrollUI.SetActive(true);
                    mMyRankScrollUI.SetActive(false);
                    mTopRankScrollUI.SetActive(false);
                    break;
            }
        }


        //画面上にあるランキング切り替えボタンを押されたときに呼ぶメソッド
        private void ChangeUIType(UIType _uiType)
        {
            // Tapping the current tab does nothing, so it neither re-requests nor redraws.
            if (mUIType == _uiType)
            {
                return; //二回よばれても一回は流さない
            }

            mUIType = _uiType;

            //Viewの切替
            ChangeScrollView(_uiType);

            //ボタンのSpriteを選択したものに
            SetUISelectButtonSpriteName(_uiType);
        }

        //イベント情報の切り替え
        private void SetEventInfo(EventInfo info)
        {
            mEventName.SetText(info.title);
            mRemainingTime.Init(info.close_ut, null);
        }

        //強制的に一回再生を開始させる。
        private void Restart()
        {
            // Deactivating and reactivating each object forces it to refresh. The own-ranking
            // scroll is then re-centred on the player's bar.
            mReboolObjectList.ForEach(obj =>
            {
                obj.SetActive(false);
                obj.SetActive(true);
            });
            mMyRankScrollUI.MoveToCenter();
        }

    }
}
