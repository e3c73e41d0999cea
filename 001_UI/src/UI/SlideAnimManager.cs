/*
 * Static registry of running slide animations, shared by all callers. AddInAnim and AddOutAnim
 * attach a SlideAnimBehaviour that tweens the target between its position and a point shifted by
 * the global slide offset, and keep it in the in or out list until it completes. When a list
 * empties, its completion event fires once and its handlers are cleared. The Safe variants instead
 * call a new handler at once if that list is already empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Common;
using SydeRel;

namespace UI
{
	public static class SlideAnimManager
	{
		private static event Action mInAnimComplete;
		private static readonly List<SlideAnimBehaviour> mInAnimList = new List<SlideAnimBehaviour>();

		/// <summary>
		/// Adding a handler while no in animation runs calls it at once instead of storing it.
		/// </summary>
		public static event Action InAnimCompleteSafe
		{
			add
			{
				if (mInAnimList.IsNullOrEmpty())
				{
					value.Call();
				}
				else
				{
					mInAnimComplete += value;
				}
			}
			remove
			{
				mInAnimComplete -= value;
			}
		}

		public static event Action InAnimComplete
		{
			add
			{
				mInAnimComplete += value;
			}
			remove
			{
				mInAnimComplete -= value;
			}
		}

		private static event Action mOutAnimComplete;
		private static readonly List<SlideAnimBehaviour> mOutAnimList = new List<SlideAnimBehaviour>();

		public static event Action OutAnimCompleteSafe
		{
			add
			{
				if (mOutAnimList.IsNullOrEmpty())
				{
					value.Call();
				}
				else
				{
					mOutAnimComplete += value;
				}
			}
			remove
			{
				mOutAnimComplete -= value;
			}
		}

		public static event Action OutAnimComplete
		{
			add
			{
				mOutAnimComplete += value;
			}
			remove
			{
				mOutAnimComplete -= value;
			}
		}

		public static bool IsIn
		{
			get
			{
				return !mInAnimList.IsNullOrEmpty();
			}
		}

		public static bool IsOut
		{
			get
			{
				return !mOutAnimList.IsNullOrEmpty();
			}
		}

		public static bool IsSliding
		{
			get
			{
				return IsIn || IsOut;
			}
		}
		
		/// <summary>
		/// Clears only the lists and handlers; behaviours already attached to targets are left as
		/// they are.
		/// </summary>
		public static void Init()
		{
			mInAnimList.Clear();
			mOutAnimList.Clear();
			mInAnimComplete = null;
			mOutAnimComplete = null;
		}

		private static SlideAnimBehaviour AddAnim(SlideAnimParam addAnimParam, Vector2 startPos, Vector2 endPos, bool isIn)
		{
			var iTweenParams = iTween.Hash(
				"time", addAnimParam.Time,
				"delay", addAnimParam.Delay,
				"easetype", addAnimParam.EaseType);
			
			var slideAnimBehaviour = addAnimParam.Target.AddComponent<SlideAnimBehaviour>();
			slideAnimBehaviour.Init(startPos, endPos, iTweenParams, isIn);
			// The caller's callback is chained before the list bookkeeping that AddInAnim or
			// AddOutAnim adds afterwards, so it runs first.
			slideAnimBehaviour.mOnCompleteAction += addAnimParam.OnCompleteAction;
			
			return slideAnimBehaviour;			
		}
		
		/// <summary>
		/// Shifts pos by the global offset: LEFT subtracts SlideOffsetX, RIGHT adds it, UP
		/// subtracts SlideOffsetY and DOWN adds it. For example, (0,0) with RIGHT and an offset of
		/// 800 gives (800,0).
		/// </summary>
		private static Vector2 GetOffsetSlidePos(Vector2 pos, SlideAnimType type)
		{							
			switch(type)
			{
			case SlideAnimType.LEFT:
				pos.x -= Common.Settings.GlobalSettings.SlideOffsetX;
				break;
				
			case SlideAnimType.RIGHT:
				pos.x += Common.Settings.GlobalSettings.SlideOffsetX;
				break;
				
			case SlideAnimType.UP:
				pos.y -= Common.Settings.GlobalSettings.SlideOffsetY;
				break;
				
			case SlideAnimType.DOWN:
				pos.y += Common.Settings.GlobalSettings.SlideOffsetY;
				break;
			}
			return pos;
		}

		/// <summary>
		/// In slides start at the offset point and end at endPos, the target's resting place.
		/// </summary>
		public static void AddInAnim(SlideAnimParam addAnimParam, Vector2 endPos)
		{
			var startPos = GetOffsetSlidePos(endPos, addAnimParam.SlideType);
			var animBehaviour = AddAnim(addAnimParam, startPos, endPos, isIn:true);
			mInAnimList.Add(animBehaviour);			
			// The handler list is cleared before firing so each batch's subscribers run exactly
			// once.
			animBehaviour.mOnCompleteAction += () =>
			{
				mInAnimList.Remove(animBehaviour);
				if(mInAnimList.Count == 0)
				{
					var handler = mInAnimComplete;
					mInAnimComplete = null;
					handler.Call();
				}
			};
		}

		public static void AddInAnim(SlideAnimParam addAnimParam)
		{
			AddInAnim(addAnimParam, addAnimParam.Target.GetLocalPosition());
		}

		/// <summary>
		/// Out slides run the other way, from the current position to the offset point.
		/// </summary>
		public static void AddOutAnim(SlideAnimParam addAnimParam)
		{
			var startPos = addAnimParam.Target.GetLocalPosition();
			var endPos = GetOffsetSlidePos(startPos, addAnimParam.SlideType);
			var animBehaviour = AddAnim(addAnimParam, startPos, endPos, isIn:false);	
			mOutAnimList.Add(animBehaviour);
			animBehaviour.mOnCompleteAction += () =>
			{		
				mOutAnimList.Remove(animBehaviour);					
				// Here handlers run before the field is cleared, so a handler added during that
				// call is discarded with the rest.
				if(mOutAnimList.Count == 0)
				{
					mOutAnimComplete.Call();
					mOutAnimComplete = null;
				}
			};
		}

		/// <summary>
		/// The delay grows with priority: ButtonInAnimDelay + ButtonInAnimAddDelay × priority. For
		/// example, 0.1 + 0.05 × 2 = 0.2 seconds.
		/// </summary>
		public static SlideAnimParam CreateAddAnimParamInPlayerTopUI(GameObject target, int priority)
		{			
			var result = new SlideAnimParam(target, SlideAnimType.UP,
				Common.Settings.UISettings.ButtonInAnimTime,
				Common.Settings.UISettings.ButtonInAnimDelay + Common.Settings.UISettings.ButtonInAnimAddDelay * priority,
				Common.Settings.UISettings.ButtonInAnimEaseType,
				null
				);
			return result;
		}
	}
}
