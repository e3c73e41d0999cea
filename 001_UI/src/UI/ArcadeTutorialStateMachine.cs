/*
 * Runs the arcade tutorial as a static state machine plus a queue of scripted steps. Callers queue
 * message boxes, dialogs, state changes and waits; Start then runs the queue, and IsPlaying stays
 * true until the queue's completion callback clears it. UI code advances the state with
 * NextStateIf and gates input with IsCurrent. Both NextStateIf and queued SetState steps raise
 * mChangedState, which ArcadeTutorialArrowLWFList uses to show the arrow registered for the new
 * state.
 */
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;
using Action = System.Action;

namespace UI
{
    public static class ArcadeTutorialStateMachine
    {
        private static readonly SyncTaskList mSyncTaskList = new SyncTaskList(() => { IsPlaying = false; });
        private static readonly Selectable<ArcadeTutorialState> mState = new Selectable<ArcadeTutorialState>();
        public static event Action mChangedState;

        public static ArcadeTutorialState State
        {
            get { return mState.Value; }
        }

        public static bool IsPlaying { get; private set; }

        /// <summary>
        /// Advances to the next enum value only when the tutorial is exactly at the given state, so
        /// repeated calls after the first do nothing. For example, at STAGE_TAP_DECIDE_BUTTON_WAIT
        /// it moves to the value declared after it.
        /// </summary>
        public static void NextStateIf(this ArcadeTutorialState currentTutorialState)
        {
            if (mState.Value == currentTutorialState)
            {
                mState.Value = (ArcadeTutorialState) (int) (currentTutorialState + 1);
                mChangedState.Call();
            }
        }

        public static void AddMessageBoxTask(string message)
        {
            mSyncTaskList.AddMessageBoxTask(message);
        }

        public static void WaitState(ArcadeTutorialState tutorialState)
        {
            // Each wait installs the one mChanged handler on mState, replacing any previous
            // handler. It clears the handler once the awaited state is reached and then lets the
            // queue continue.
            mSyncTaskList.AddTask(onEnded =>
            {
                mState.mChanged = () =>
                {
                    if (mState.Value == tutorialState)
                    {
                        mState.mChanged = null;
                        onEnded.Call();
                    }
                };
            });
        }

        public static void OpenTutorialDialog(ArcadeTutorialState state)
        {
            mSyncTaskList.AddTask(onEnded => TutorialDialogUI.Open(state, onEnded));
        }

        public static void SetState(ArcadeTutorialState nextState)
        {
            // Queued, not immediate: the state changes only when the queue reaches this step, and
            // mChangedState is raised directly here.
            mSyncTaskList.AddFunc(() =>
            {
                mState.SetValueWithoutCallbackAndFlag(nextState);
                mChangedState.Call();
            });
        }

        public static void Start()
        {
            mSyncTaskList.Start();
            IsPlaying = true;
        }

        /// <summary>
        /// Returns true for every state once the arcade tutorial is completed, so gates built on it
        /// stay open afterwards.
        /// </summary>
        public static bool IsCurrent(this ArcadeTutorialState self)
        {
            return LordaNia.TutorialManager.IsCompletedArcadeTutorial || State == self;
        }
    }

    /// <summary>
    /// Maps tutorial states to arrow cursors. Init must run to hook state changes, and Dispose
    /// removes that hook.
    /// </summary>
    public sealed class ArcadeTutorialArrowLWFList : System.IDisposable
    {
        private readonly GameObject mGameObject;

        public ArcadeTutorialArrowLWFList(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        private System.Collections.Generic.Dictionary<ArcadeTutorialState, Common_Cursor> mList =
            new System.Collections.Generic.Dictionary<ArcadeTutorialState, Common_Cursor>();

        public ArcadeTutorialArrowLWFList(GameObject gameObject)
        {
            mGameObject = gameObject;
        }

        public void Add(ArcadeTutorialState key, Common_Cursor value)
        {
            // Dictionary.Add throws on a duplicate key, so each state can hold only one cursor.
            mList.Add(key, value);
        }

        public void Add(ArcadeTutorialState key, string name)
        {
            Add(key, new Common_Cursor(mGameObject, name));
        }

        public void Init()
        {
            mList.OffscreenAll();
            ArcadeTutorialStateMachine.mChangedState += OnChangedState;
        }

        public void Load(Action onCompleted)
        {
            var taskList = new AsyncTaskList(onCompleted);
            mList.ForEach(c =>
            {
                taskList.AddTask(onEnded =>
                {
                    // An entry whose GameObject is null finishes at once without loading.
                    if (c.Value.GameObject == null)
                    {
                        onEnded.Call();
                        return;
                    }

                    c.Value.Load(onEnded);
                });
            });
            taskList.Start();
        }

        public void Dispose()
        {
            ArcadeTutorialStateMachine.mChangedState -= OnChangedState;
        }

        private void OnChangedState()
        {
            // All cursors are hidden first, so at most one is visible afterwards: the one for the
            // current state, if any.
            mList.OffscreenAll();

            var lwf = mList.GetOrDefault(ArcadeTutorialStateMachine.State);

            if (lwf == null)
                return;

            lwf.Onscreen();
            lwf.LabelLeftStart(false);
        }
    }
}
