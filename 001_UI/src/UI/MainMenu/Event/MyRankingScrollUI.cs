/*
 * Shows the rows around the player's own ranking in a fixed pool of 50 bars. The constructor
 * creates the pool once and keeps every bar hidden. SetActive(true) sends get_ranking_me unless
 * the same event was already fetched within HomeUISettings.RankingTimeLimitedInquiry. The
 * ranking-list notification fills mRankingDataList, and the get_ranking_me response runs
 * SetupRankingBarUI, which binds entries to bars in order and centres on the player's bar.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using Common.Settings;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Event
{
    public sealed class MyRankingScrollUI
    {
        /// <summary>
        /// Bars are created once. SetupRankingBarUI walks only these bars, so entries beyond the
        /// 50th are not shown.
        /// </summary>
        private const int SCROLL_ITEM_CREATE_NUM = 50;

        /// <summary>
        /// Marks that the player's bar is not in the list; MoveToCenter does nothing while
        /// mCenterIndex holds it.
        /// </summary>
        private const int INVITE_CENTER_ITEM_INDEX = -1;

        private readonly UnityEngine.GameObject mRoot;

        private readonly UnityEngine.GameObject mScrollItem;

        private readonly RankingCostumeDeckUI mCostumeDeckUI;

        private readonly ScrollUI mScrollUI;

        /// <summary>
        /// リクエストが必要か
        /// </summary>
        private bool mIsRequestProtocol = true;//初回だけ強制リクエストを送る

        /// <summary>
        /// ランキング情報を最後にリクエストした時間
        /// </summary>
        private uint mRecvTimeUt = 0;

        public MyRankingScrollUI(UnityEngine.GameObject gameObject, string path, UnityEngine.GameObject scrollItem, RankingCostumeDeckUI costumeDeckUI)
            : this(gameObject.FindGameObjectWithLog(path), scrollItem, costumeDeckUI)
        {
        }

        #region 設定値

        private readonly List<RankingBarUI> mScrollItemList = new List<RankingBarUI>();

        private readonly List<RankingData> mRankingDataList = new List<RankingData>();

        private int mCenterIndex = INVITE_CENTER_ITEM_INDEX;

        private EventInfo mEventInfo = new EventInfo();

        #endregion

        public MyRankingScrollUI(UnityEngine.GameObject gameObject, UnityEngine.GameObject scrollItem, RankingCostumeDeckUI costumeDeckUI)
        {
            mRoot = gameObject;
            mScrollItem = scrollItem;
            mCostumeDeckUI = costumeDeckUI;

            // The root is active while the ScrollUI wrapper is built, then switched off, so the
            // view starts hidden until SetActive(true).
            mRoot.SetActive(true);

            mScrollUI = new ScrollUI(gameObject, "ScrollView");

            //ここでアクティブを切る
            mRoot.SetActive(false);

            //作られた時の操作
            mScrollUI.mCreatedItem = (rankingBar, index) =>
            {
                var uiData = new RankingBarUI(rankingBar);
                mScrollItemList.Add(uiData);//操作可能なリストに追加

                uiData.SetActive(false);//Prefabにしているため、持っている部分でしかActiveにしない
            };

            // Emptied before creation so each bar's list index equals its creation index, which
            // SetupRankingBarUI pairs with data indices.
            mScrollItemList.Clear();
            mScrollUI.CreateInCenterOnChild(mScrollItem, SCROLL_ITEM_CREATE_NUM);
        }

        public void SetActive(bool active)
        {
            if (active)
            {
                // The request goes out before the root is shown; bars are filled only when the
                // response arrives.
                SendGetMyRanking(SetupRankingBarUI);
            }

            mRoot.SetActive(active);
        }

        public void SetData(EventInfo info)
        {
            
            // A new request is forced only when the event type or id changes, so passing the same
            // event again keeps the time limit.
            if (mEventInfo.event_type != info.event_type || mEventInfo.event_id != info.event_id)
            {
                mIsRequestProtocol = true;
            }
            mEventInfo = info;
        }

        public void MoveToCenter()
        {
            // Centres at once and again one frame later, after the scroll has had a frame to
            // update.
            if (mCenterIndex != INVITE_CENTER_ITEM_INDEX)
            {
                mScrollUI.CenterOnImmediate(mCenterIndex);
                CoroutineUtils.CallWaitForOneFrame(() => mScrollUI.CenterOnImmediate(mCenterIndex));//苦肉の策
            }
        }

        //自分のランキング情報をサーバーに要求する
        private void SendGetMyRanking(Action onComplete = null)
        {
            // Example: with the last response at 1000 and now 1030, diff is 30. If the limit is
            // above 30 and no new event was set, the method returns without calling onComplete, so
            // the bars keep their earlier content.
            var diff = UnixTime.NowTime - mRecvTimeUt;

            //リクエストが不要で、時間内であればスキップ
            if (!mIsRequestProtocol && diff < HomeUISettings.RankingTimeLimitedInquiry)
            {
                return;
            }

            // Emptied before sending, so if no list notification arrives, every bar ends up
            // hidden.
            mRankingDataList.Clear();

            //前回のレスポンス処理をクリア
            GameClientProtocol.clear_recv_notify_ranking_list_r();
            GameClientProtocol.clear_recv_get_ranking_me_r();

            // Replaces the list contents with the server's entries.
            GameClientProtocol.recv_notify_ranking_list_r += result =>
            {
                mRankingDataList.Set(result.ranking_list);     //更新
            };

            // The flag and time are updated only when a response arrives, so a request that gets
            // no answer is retried on the next activation.
            GameClientProtocol.recv_get_ranking_me_r += result =>
            {
                onComplete.Call();
                mIsRequestProtocol = false;         //リクエスト送信済みに設定
                mRecvTimeUt = UnixTime.NowTime;     //処理が終わった時間を保存
            };

            GameClientProtocol.send_get_ranking_me(mEventInfo.event_type, mEventInfo.event_id);
        }

        /// <summary>
        /// ランキングバーのセットアップを行う
        /// </summary>
        private void SetupRankingBarUI()
        {
            // Reset first, so if the player is no longer listed, MoveToCenter stops centring on an
            // old index.
            mCenterIndex = INVITE_CENTER_ITEM_INDEX;
            mScrollItemList.ForEach((ui, index) =>
            {
                //担当するデータをサーバーから持ってくる。
                var data = index < mRankingDataList.Count ? mRankingDataList[index] : null;

                //見た目のSetupを行う部分
                ui.SetActive(false);

                // Each bar was already hidden above, so bars past the data stay hidden. For
                // example, with 12 entries, bars 0 to 11 are shown and 12 to 49 stay hidden.
                if (null == ui || null == data)
                {
                    return;
                }

                // Each bar's handler captures its own entry, so a tap opens that user's costume
                // deck for this event.
                ui.mClicked = () =>
                {
                    SoundManager.PlaySe(SEType.TAP);    // タップ音
                    mCostumeDeckUI.Open(mEventInfo, data.user_id);//データを基にウインドウを開く
                };

                //ランキングデータからランキングバーの見た目を
                ui.Setup(new RankingBarUI.DispData(data));
                ui.SetActive(true);

                //一周分のデータの中に自分がいるかどうか？
                if (data.user_id == PlayerDataManager.UserId)
                {
                    // If the player's id appears more than once, the last matching bar is the one
                    // centred.
                    mCenterIndex = index;
                }
            });

            // Positions are refreshed before centring so the centre index lines up with the
            // laid-out bars.
            mScrollUI.Repositon();
            MoveToCenter();
        }


    }
}
