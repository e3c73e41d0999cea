using System;
using Common;
using SydeRel;

namespace LordaNia {
	public sealed class TutorialStateMachine {

		private readonly SyncTaskList mSyncTaskList = new SyncTaskList(null);
		private readonly Selectable<int> mState = new Selectable<int>();
		public int State {
			get { return mState.Value; }
		}

		public Action mChangedState;

		/// <summary>
		/// Advances only when the current state matches, so a stale or repeated call leaves the
		/// state as is. The wait that the new state ends is taken off before it lets the list go
		/// on, so the next wait it starts keeps its own.
		/// </summary>
		public void NextStateIf(int currentTutorialState) {
			if (mState.Value.Equals(currentTutorialState)) {
				Action changed = mState.mChanged;
				mState.mChanged = null;
				mState.Value++;
				mChangedState.Call();
				changed.Call();
			}
		}

		public void AddMessageBoxTask(string message) {
			mSyncTaskList.AddMessageBoxTask(message);
		}

		public void AddTask(Action<Action> task) {
			mSyncTaskList.AddTask(task);
		}
		
		/// <summary>
		/// Queues a jump to the given state, then a wait that ends once the state reaches the next
		/// value.
		/// </summary>
		public void AddWaitTutorialState(int tutorialState) {
			mSyncTaskList.AddFunc(() => {
				mState.Value = tutorialState;
				mChangedState.Call();
				mState.mChanged = null;
			});
			mSyncTaskList.AddTask((onEnded) => {
				// The wait listens for state changes and lets the task list go on only at state
				// plus one.
				mState.mChanged = () => {
					if (mState.Value == tutorialState + 1) {
						onEnded.Invoke();
					}
				};
			});
		}

		public void Start() {
			mSyncTaskList.Start();
		}
	}
}
