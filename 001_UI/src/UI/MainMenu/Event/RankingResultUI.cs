/*
 * Shows a sequence of ranking results, one dialog at a time, each with the event name, the
 * player's rank bar and the rewards earned. RankingResultData holds one entry, built either from
 * fixed contents or from a server RankingResult, with the reward tier looked up by rank. StartDisp
 * stores the array and opens index 0. Pressing OK sends a reward check, and its response closes
 * the window. The closed handler then moves to the next entry and opens it, or calls ClosedFunc
 * once all entries are done.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.Event
{
    public sealed class RankingResultData
    {
        public string mEventName;
        public Byte mEventType;
        public UInt32 mEventId;
        public LordaNia.GetItemData[] mRewardArray;
        public RankingBarUI.DispData mRankingDisp;

        public RankingResultData()
        {
            mEventName = "羊コスチュームイベント（ダミー）";
            mEventType = 2;
            mEventId = 5;
            mRewardArray = new GetItemData[10] {
                new GetItemData(4, 1000100, 10, 0),
                new GetItemData(4, 1000100, 2, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
                new GetItemData(4, 1000100, 1, 0),
            };
            mRankingDisp = new RankingBarUI.DispData(2, 500, "ダミー", "ダミーズ", (uint)LordaNia.PlayerDataManager.UserId);
        }

        public RankingResultData(LordaNia.RankingResult _data)
        {
            var rankingData = _data.ranking_data;
            // Picks the result's event's reward tier whose UpNumber..DownNumber range contains the
            // rank; e.g. rank 15 matches a tier of 11..20. If no tier matches, rewardMst is null and
            // the ToGetItemDataArray call fails.
            var rewardMst = ArrayExtensions.Find(LordaNia.RoundRankingRewardTable.Items, (LordaNia.RoundRankingRewardMst mst) => mst.EventId == _data.EventId && mst.UpNumber <= rankingData.Rank && rankingData.rank <= mst.DownNumber);

            mEventName = _data.title;
            mEventType = _data.event_type;
            mEventId = _data.event_id;
            mRankingDisp = new RankingBarUI.DispData(rankingData);
            mRewardArray = rewardMst.ToGetItemDataArray();
        }
    }


    // ミリオンライブ・ランキング結果ダイアログUI
    public sealed class RankingResultUI
    {
        /// <summary>
        /// Called once every result has been shown, or at once when there is nothing to show; the
        /// constructor sets a no-op so Call always has a target.
        /// </summary>
        public System.Action ClosedFunc { private get; set; }

        public RankingResultUI(UnityEngine.GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            mWindowOpenCloseBehaviour = mGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

            mRankingRewardUI = new RankingRewardUI(mGameObject, "RankingReward");
            mRankingBarUI = new RankingBarUI(mGameObject, "RankingBar");

            mOkButtonUI = new WidgetUI(mGameObject, "OkButton");
            mEventTitleUI = new LabelUI(mGameObject, "EventName/text");

            // Kept inactive until Open, and deactivated again on every close.
            mGameObject.SetActive(false);

            ClosedFunc = () => { /* NOP */ };

            // OKボタン押下
            mOkButtonUI.mClicked += () =>
            {
                // Acknowledges the result currently shown; the dialog closes only after the server
                // answers.
                var disp = mRankingResultArray[mCurIndex];

                // Clearing first leaves a single response handler however often OK is pressed
                // across results.
                GameClientProtocol.clear_recv_check_ranking_reward_r();
                GameClientProtocol.recv_check_ranking_reward_r += delegate(
                    GameClientProtocol.JsonRecvParamCheckRankingRewardR param)
                {
                    Close();
                };

                GameClientProtocol.send_check_ranking_reward(disp.mEventType, disp.mEventId);
            };

            // ウィンドウが閉じるときに実行
            mWindowOpenCloseBehaviour.mClosed += () => 
            {
                mGameObject.SetActive(false);
                // Advancing after the close means each OK moves forward by exactly one entry; e.g.
                // with 3 results, the third close makes mCurIndex 3 and finishes the sequence.
                mCurIndex++;

                if (mRankingResultArray.Length <= mCurIndex)
                {
                    ClosedFunc.Call();
                    return;
                }

                // ダイアログを再度開く
                SetDisp(mRankingResultArray[mCurIndex]);
                Open();
            };
        }

        // ランキング結果表示開始
        public void StartDisp(RankingResultData[] resultArray)
        {
            // A null or empty array skips the dialog entirely and reports completion straight
            // away.
            if (resultArray.IsNullOrEmpty()) 
            {
                ClosedFunc.Call();
                return;
            }

            mRankingResultArray = resultArray;
            mCurIndex = 0;

            SetDisp(mRankingResultArray[mCurIndex]);
            Open();
        }

        /// <summary>
        /// Converts each server result in order into a RankingResultData, one for one, then shows
        /// them as the array overload does.
        /// </summary>
        public void StartDisp(LordaNia.RankingResult[] resultArray)
        {
            var array = new RankingResultData[resultArray.Length];
            resultArray.ForEach((LordaNia.RankingResult result, int index) =>
            {
                array[index] = new RankingResultData(result);
            });

            StartDisp(array);
        }


        /// <summary>
        /// Rebinds the shared widgets to one result; called before each Open so the dialog shows
        /// the current entry.
        /// </summary>
        void SetDisp(RankingResultData resultData)
        {
            var disp = resultData;

            mRankingRewardUI.Setup(disp.mRewardArray);
            mRankingBarUI.Setup(disp.mRankingDisp);

            mEventTitleUI.SetText(disp.mEventName);
        }

        // 表示を開く
        void Open()
        {
            mGameObject.SetActive(true);
            mWindowOpenCloseBehaviour.Open();
        }

        // 表示を閉じる
        void Close()
        {
            mWindowOpenCloseBehaviour.Close();
        }

        // 表示するもの
        readonly RankingBarUI mRankingBarUI;
        readonly RankingRewardUI mRankingRewardUI;

        // 開閉ビヘイビア
        readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        // ゲームオブジェクト
        readonly GameObject mGameObject;

        // OKボタン
        readonly WidgetUI mOkButtonUI;

        // イベント名称ラベル
        readonly LabelUI mEventTitleUI;

        // 表示中のデータのインデックス
        int mCurIndex;

        // ランキング結果配列
        RankingResultData[] mRankingResultArray;
    }
}
