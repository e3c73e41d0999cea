/*
 * Stateful wrapper around SlideAnimManagerInSubMenu for the targets registered with Add. StartIn
 * first readies every target and then slides them in, StartOut slides them out, and CompleteIn
 * snaps them in. Each step sets a state that the Is… properties expose and raises the matching
 * public events; the per-call callback runs before the completion event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Common;
using Common.Settings;

namespace UI
{
	public sealed class SlideAnimator
	{
		/// <summary>
		/// A normal cycle goes IDLE, STARTED_IN, COMPLETED_IN, STARTED_OUT, COMPLETED_OUT; ReadyIn
		/// resets the state to IDLE.
		/// </summary>
		private enum State
		{
			IDLE,
			STARTED_IN,
			COMPLETED_IN,
			STARTED_OUT,
			COMPLETED_OUT,
		}

		private readonly GameObject mGameObject;
		private readonly SlideAnimManagerInSubMenu mSlideAnimManager;
		private readonly List<SlideAnimManagerInSubMenuData> mList;
		private State mState;

		public SlideAnimator(GameObject gameObject)
		{
			mGameObject = gameObject;
			mSlideAnimManager = new SlideAnimManagerInSubMenu(SubMenuUISettings.InData,
												  			  SubMenuUISettings.OutData);
			mList = new List<SlideAnimManagerInSubMenuData>();
		}

		public SlideAnimator(GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public event Action mReadiedIn;
		public event Action mStartedIn;
		public event Action mStartedOut;
		public event Action mCompletedIn;
		public event Action mCompletedOut;

		public bool IsIdle
		{
			get
			{
				return mState == State.IDLE;
			}
		}

		public bool IsStartedIn
		{
			get
			{
				return mState == State.STARTED_IN;
			}
		}

		public bool IsCompletedIn
		{
			get
			{
				return mState == State.COMPLETED_IN;
			}
		}

		public bool IsStartedOut
		{
			get
			{
				return mState == State.STARTED_OUT;
			}
		}

		public bool IsCompletedOut
		{
			get
			{
				return mState == State.COMPLETED_OUT;
			}
		}

		/// <summary>
		/// Sets IDLE even while slides are running; it only repositions targets and does not stop
		/// them.
		/// </summary>
		public void ReadyIn()
		{
			mState = State.IDLE;
			mSlideAnimManager.ReadyInAnim(mList.ToArray());
			mReadiedIn.Call();
		}

		public void StartIn(Action onCompleted = null)
		{
			// ReadyIn sets the state back to IDLE, so the slide's state is set after it.
			ReadyIn();
			mState = State.STARTED_IN;
			mSlideAnimManager.StartInAnim(() =>
			                              {
				                              mState = State.COMPLETED_IN;
				                              onCompleted.Call();
				                              mCompletedIn.Call();
			                              }, mList.ToArray());
			mStartedIn.Call();
		}

		public void CompleteIn()
		{
			mState = State.COMPLETED_IN;
			mSlideAnimManager.CompleteInAnim(mList.ToArray());
			mCompletedIn.Call();
		}

		public void StartOut(Action onCompleted = null)
		{
			// With a missing or inactive root the out slide is skipped, and both completion
			// callbacks run at once so callers are still notified.
			if (mGameObject.IsNullOrInactive())
			{
				mState = State.COMPLETED_OUT;
				onCompleted.Call();
				mCompletedOut.Call();
				return;
			}

			mState = State.STARTED_OUT;
			mSlideAnimManager.StartOutAnim(() =>
			                               {
				                               mState = State.COMPLETED_OUT;
				                               onCompleted.Call();
				                               mCompletedOut.Call();
			                               }, mList.ToArray());
			mStartedOut.Call();
		}

		/// <summary>
		/// A target that is already registered is ignored, so repeated Add calls never duplicate a
		/// slide. Init records the target's transform before its entry is created.
		/// </summary>
		public void Add(SlideAnimType slideType, GameObject target)
		{
			if (mList.Any(c =>
			              {
				              return c.Target == target;
			              }))
			{
				return;
			}

			var transformKeepBehaviour = target.SafeGetComponent<TransformKeepBehaviour>();
			transformKeepBehaviour.Init();

			mList.Add(new SlideAnimManagerInSubMenuData(target, slideType));
		}

		public void Add(SlideAnimType slideType, string name)
		{
			Add(slideType, mGameObject.FindGameObjectWithLog(name));
		}

		/// <summary>
		/// Every name gets the same slide type and is looked up under the root object.
		/// </summary>
		public void Add(SlideAnimType slideType, string[] names)
		{
			foreach (var name in names)
			{
				Add(slideType, name);
			}
		}
	}
}
