/*
 * Sets up and drives the rendition shown during the work game. Load picks the displayed character
 * IDs, then has a WorkRenditionSprite build the visuals and reports back through a callback. After
 * that, game events are forwarded to the sprite: telops, countdown, marker shadows, pause, judge
 * actions and speed-up. Judge actions run half a second after the judge, so the idol reacts with a
 * short lag. Init must run in Awake before Load, because Load fills the list and uses the sprite
 * that Init creates.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using SydeRel;
using UI.RhythmGame;
using Common;
using LordaNia;

namespace UI.WorkGame
{
    /// <summary>
    ///  演出システム用UIルート
    /// </summary>
    public class WorkRenditionUIRoot : UIRootBase
    {
        //--------------------------------------------------------------------------------
        // 演出用ルート
        //--------------------------------------------------------------------------------
        private WorkRenditionSprite mRenditionSprite;

        /// <summary>
        /// 生成のみメンバ
        /// </summary>
        private BusinessMst mMstData;
        /// <summary>
        /// Character IDs in center, left, right order; an index into this list is what
        /// GetTargetFunc returns as the acting idol.
        /// </summary>
        private List<uint> mCharaList;

        /// <summary>
        /// 通信なしメンバ
        /// </summary>
        private int mLevel = 1;

        /// <summary>
        /// Picks which idol plays a judge action; Init makes it always return 0 (center), and Load
        /// swaps in the random picker only for unit works.
        /// </summary>
        private Func<int> GetTargetFunc;

        /// <summary>
        /// 定数
        /// </summary>
        private const uint CENTER_CHARA_ID = 1;
        private const float DELAY_ACT_TIME = 0.5f;

        public WorkRenditionUIRoot() : base()
        {
        }

        /// <summary>
        ///  親ゲームオブジェクトとなる空オブジェクトを作り、Prefabをぶら下げます。
        /// </summary>
        public void Load(BusinessMst mstData, Action onLoadCompleted)
        {
            mMstData = mstData;
            List<DeckData> deckList = CostumeDeckListManager.DeckList.List;
            // Fallback IDs 1, 2, 3 are used when there is no deck list, so the list still has
            // valid entries.
            uint centerId = CENTER_CHARA_ID;
            uint leftId = CENTER_CHARA_ID + 1;
            uint rightId = CENTER_CHARA_ID + 2;
            
            GroupData groupData = GroupDataManager.GroupData;
            // With decks present, the three slots of the current group's deck replace the fallback
            // IDs.
            if (!deckList.IsNullOrEmpty())
            {
                centerId = (uint)deckList.GetDeckCharData(groupData.DeckId, POSITION_TYPE.CENTER).CharId;
                leftId = (uint)deckList.GetDeckCharData(groupData.DeckId, POSITION_TYPE.LEFT).CharId;
                rightId = (uint)deckList.GetDeckCharData(groupData.DeckId, POSITION_TYPE.RIGHT).CharId;
            }

            // Center is always first, so index 0 means the center idol.
            mCharaList.Add(centerId);
            //ユニットアイドルだったら
            if (mstData.WorkCharType != WORK_CHAR_TYPE.CENTER)
            {
                // Unit works get three entries, so the random picker returns 0, 1 or 2.
                mCharaList.Add(leftId);
                mCharaList.Add(rightId);
                GetTargetFunc = GetRandomActionTarget;
            }
                
      
            //UIロード
            SyncTaskList list = new SyncTaskList(null);
            // The task's end callback is passed through to the sprite's Create, so the list
            // completes only when the sprite finishes loading.
            list.AddTask((end) => { LoadRenditionUI(end); });
            list.OnCompleted = () => { onLoadCompleted.Invoke(); };
            list.Start();
        }

        public void FrameInStartTelop(Action end)
        {
            // Adding to the caller's delegate makes OnStartEvent run after the caller's own
            // handlers once the telop ends; if end is null it becomes just OnStartEvent.
            end += () => OnStartEvent();
            mRenditionSprite.FrameInStartTelop(end);
        }

        public void FrameInTimeupTelop(Action end)
        {
            mRenditionSprite.FrameInTimeupTelop(end);
        }

        public void StartCountDown(int index)
        {
            mRenditionSprite.StartCountDown(index);
        }

        //--------------------------------------------------------------------------------
        // 更新処理
        //--------------------------------------------------------------------------------
        public void UpdateSelf()
        {
        }

        /// <summary>
        /// ワークゲームステートの変更時
        /// </summary>
        /// <param name="type"></param>
        public void OnWorkStateChangeEvent(WorkScene.STATE_TYPE type)
        {
            // START_PRODUCTION needs nothing here, because playback starts from the start telop's
            // end callback.
            switch (type)
            {
                case WorkScene.STATE_TYPE.START_PRODUCTION:
                    break;

                case WorkScene.STATE_TYPE.END_PRODUCTION:
                    OnEndEvent();
                    break;

                case WorkScene.STATE_TYPE.RESULT:
                    // RESULT destroys the sprite, so no sprite calls should follow this state.
                    OnDestroyEvent();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 判定の生成時
        /// </summary>
        public void OnJudgeEvent(JUDGE_TYPE type)
        {
            //MISSだった時にレベルを下げる
            if (type == JUDGE_TYPE.MISS)
            {
                // Resetting to 0 makes the next OnLevelUpEvent see a different level and show the
                // speed-up telop again, even if the level is unchanged; the target is chosen only
                // when the delayed action fires.
                mLevel = 0;
            }

            /// アクション遅延処理開始
            CoroutineUtils.CallWaitForSeconds(
                DELAY_ACT_TIME,
                () => mRenditionSprite.PlayIdolAction(type, GetTargetFunc())
            );
        }

        public void OnMarkerCreateEvent(MARKER_TYPE type)
        {
            mRenditionSprite.PlayShadowAction(type);
        }

        /// <summary>
        /// ポーズの切り替え時
        /// </summary>
        /// <param name="flag"></param>
        public void OnPauseEvent(bool flag)
        {
            mRenditionSprite.PauseRendition(flag);
        }

        public void OnLevelUpEvent(int level)
        {
            //同じだったら（初回）
            if (mLevel == level)
            {
                // Repeated reports of the current level, such as the first one equal to the
                // initial 1, show no telop.
                return;
            }

            mLevel = level;
            mRenditionSprite.FrameInSpeedupTelop(()=>{});
        }

        //--------------------------------------------------------------------------------
        // 内部処理
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 再生開始
        /// </summary>
        private void OnStartEvent()
        {
            mRenditionSprite.PlayRendition();
        }

        /// <summary>
        /// 再生処理（おわかれ）
        /// </summary>
        private void OnEndEvent()
        {
            mRenditionSprite.EndRendition();
        }

        /// <summary>
        /// 破棄時
        /// </summary>
        private void OnDestroyEvent()
        {
            mRenditionSprite.MyDestroy();
        }
        
        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so the result is always a
        /// valid index.
        /// </summary>
        private int GetRandomActionTarget()
        {
            return UnityEngine.Random.Range(0, mCharaList.Count);
        }

        /// <summary>
        /// Loadの詳細
        /// </summary>
        /// <param name="onLoadCompleted"></param>
        void LoadRenditionUI(Action onLoadCompleted)
        {
            // The list is copied to an array in center, left, right order, matching the indices
            // from GetTargetFunc.
            mRenditionSprite.Create(mMstData,mCharaList.ToArray(), onLoadCompleted);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        void Init()
        {
            mCharaList = new List<uint>();
            mRenditionSprite = new WorkRenditionSprite();
            // Default target is the center idol, for works with only one character.
            GetTargetFunc = ()=>{return 0;};
        }

        void Awake()
        {
            Init();
        }

        void Start()
        {
        }
    }
}
