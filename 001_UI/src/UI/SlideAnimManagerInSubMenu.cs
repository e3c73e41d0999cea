/*
 * SlideAnimManagerInSubMenuData pairs a target with its slide direction and the
 * TransformKeepBehaviour holding its resting position. SlideAnimManagerInSubMenu applies fixed in
 * and out timings to a batch of entries through the static SlideAnimManager. Ready moves targets
 * to local (9999, 9999). Start queues timed slides and defers onComplete until the manager's batch
 * ends. Complete queues zero-length slides without a callback.
 */
using System;
using UnityEngine;
using SydeRel;
using Common;
using Common.Settings;

namespace UI
{
	public sealed class SlideAnimManagerInSubMenuData
	{
		public GameObject Target
		{
			get;
			private set;
		}

		public TransformKeepBehaviour TransformKeepBehaviour
		{
			get;
			private set;
		}

		public SlideAnimType SlideType
		{
			get;
			private set;
		}

		public SlideAnimManagerInSubMenuData(GameObject target, SlideAnimType slideType)
		{
			Target = target;
			// Fetched once at construction, so later component changes on the target do not reach
			// this entry.
			TransformKeepBehaviour = target.GetComponentWithLog<TransformKeepBehaviour>();
			SlideType = slideType;
		}
	}

	public sealed class SlideAnimManagerInSubMenu
	{
		private readonly SlideData mInData;
		private readonly SlideData mOutData;

		public SlideAnimManagerInSubMenu(SlideData inData, SlideData outData)
		{
			mInData = inData;
			mOutData = outData;
		}

		private event Action mCompletedInAnim;
		public void ReadyInAnim(params SlideAnimManagerInSubMenuData[] datas)
		{
			datas.ForEach(c =>
			{
				if (c == null || c.Target == null)
				{
					return;
				}

				c.Target.SetLocalPosition(9999f, 9999f);
			});
		}


		/// <summary>
		/// onComplete runs at once when no entry has a target. Otherwise it waits until
		/// SlideAnimManager reports that every in animation has finished, including ones started by
		/// other callers.
		/// </summary>
		public void StartInAnim(Action onComplete = null, params SlideAnimManagerInSubMenuData[] datas)
		{
			var added = false;
			datas.ForEach(c =>
			{
				if (c == null || c.Target == null)
				{
					return;
				}

				var slideData = mInData;
				SlideAnimManager.AddInAnim(new SlideAnimParam(c.Target, c.SlideType, slideData),
				                           c.TransformKeepBehaviour.InitLocalPosition);
				added = true;
			});

			if (!added)
			{
				onComplete.Call();
				return;
			}

			// Callbacks from several calls accumulate here and are cleared together in
			// OnCompletedInAnim.
			mCompletedInAnim += () =>
			{
				onComplete.Call();
			};

			SlideAnimManager.InAnimComplete += OnCompletedInAnim;
		}

		public void CompleteInAnim(params SlideAnimManagerInSubMenuData[] datas)
		{
			// Queues the same in slides as StartInAnim, but with zero time and delay and with no
			// completion callback.
			var data = new SlideData(0f, 0f, iTween.EaseType.linear);
			datas.ForEach(c =>
			{
				if (c == null || c.Target == null)
				{
					return;
				}

				SlideAnimManager.AddInAnim(new SlideAnimParam(c.Target, c.SlideType, data),
				                           c.TransformKeepBehaviour.InitLocalPosition);
			});
		}

		private event Action mCompletedOutAnim;
		public void StartOutAnim(Action onComplete = null, params SlideAnimManagerInSubMenuData[] datas)
		{
			var added = false;
			datas.ForEach(c =>
			{
				if (c == null || c.Target == null)
				{
					return;
				}

				var slideData = mOutData;
				SlideAnimManager.AddOutAnim(new SlideAnimParam(c.Target, c.SlideType, slideData));
				added = true;
			});

			if (!added)
			{
				onComplete.Call();
				return;
			}

			mCompletedOutAnim += () =>
			{
				onComplete.Call();
			};

			SlideAnimManager.OutAnimComplete += OnCompletedOutAnim;
		}

		public void CompleteOutAnim(params SlideAnimManagerInSubMenuData[] datas)
		{
			var data = new SlideData(0f, 0f, iTween.EaseType.linear);
			datas.ForEach(c =>
			{
				if (c == null || c.Target == null)
				{
					return;
				}

				SlideAnimManager.AddOutAnim(new SlideAnimParam(c.Target, c.SlideType, data));
			});
		}
		
		/// <summary>
		/// Runs the queued callbacks once, clears them and unsubscribes, so the next StartInAnim
		/// begins with a fresh set.
		/// </summary>
		private void OnCompletedInAnim()
		{
			mCompletedInAnim.Call();
			mCompletedInAnim = null;
			SlideAnimManager.InAnimComplete -= OnCompletedInAnim;
		}

		/// <summary>
		/// Mirrors OnCompletedInAnim for out slides.
		/// </summary>
		private void OnCompletedOutAnim()
		{
			mCompletedOutAnim.Call();
			mCompletedOutAnim = null;
			SlideAnimManager.OutAnimComplete -= OnCompletedOutAnim;
		}
	}
}
