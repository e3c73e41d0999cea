using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Wraps the UISlider on one GameObject (value 0 to 1). A change of the value raises
	/// mChangedValue, unless it is made with SetValueWithoutCallback; the end of a drag raises
	/// mDragFinished.
	/// </summary>
	public class SliderUI
	{
		readonly UISlider mSlider;
		bool mIsIgnoreChange;

		public Action mChangedValue;
		public Action mDragFinished;

		public SliderUI(GameObject gameObject)
		{
			mSlider = gameObject.GetComponentWithLog<UISlider>();
			EventDelegate.Add(mSlider.onChange, OnChange);
			mSlider.onDragFinished += OnDragFinished;
		}

		public SliderUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		public float Value
		{
			get { return mSlider.value; }
		}

		void OnChange()
		{
			if (mIsIgnoreChange)
			{
				return;
			}
			if (mChangedValue != null)
			{
				mChangedValue();
			}
		}

		void OnDragFinished()
		{
			if (mDragFinished != null)
			{
				mDragFinished();
			}
		}

		public void SetValue(float value)
		{
			mSlider.value = value;
		}

		public void SetValueWithoutCallback(float value)
		{
			mIsIgnoreChange = true;
			mSlider.value = value;
			mIsIgnoreChange = false;
		}
	}
}
