// Stand-in of NGUI's UITweener: runs a 0..1 factor over the engine's frame clock (delay, duration, style,
// method, curve) and fires onFinished when a one-shot run ends.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the tweens: drives <see cref="OnUpdate"/> with a factor from 0 to 1 (or back) each frame.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong,
	}

	/// <summary>
	/// The tween whose onFinished is being fired.
	/// </summary>
	public static UITweener current;

	public Method method = Method.Linear;
	public Style style = Style.Once;

	/// <summary>
	/// Maps the factor after the method; null leaves it as it is.
	/// </summary>
	public AnimationCurve animationCurve;

	/// <summary>
	/// Whether the tween runs on real time rather than scaled game time.
	/// </summary>
	public bool ignoreTimeScale = true;

	public float delay = 0f;
	public float duration = 1f;

	/// <summary>
	/// Called when a one-shot run ended.
	/// </summary>
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	bool mStarted = false;
	float mStartTime = 0f;
	float mDuration = 0f;
	float mAmountPerDelta = 1000f;
	float mFactor = 0f;
	float mLastRealTime = -1f;

	/// <summary>
	/// Change of the factor per second, signed by the direction of play.
	/// </summary>
	float amountPerDelta
	{
		get
		{
			if (mDuration != duration)
			{
				mDuration = duration;
				mAmountPerDelta = Mathf.Abs((duration > 0f) ? 1f / duration : 1000f) * Mathf.Sign(mAmountPerDelta);
			}
			return mAmountPerDelta;
		}
	}

	void Start()
	{
		Update();
	}

	void Update()
	{
		float time;
		float delta;
		if (ignoreTimeScale)
		{
			time = Time.realtimeSinceStartup;
			delta = (mLastRealTime < 0f) ? 0f : time - mLastRealTime;
			mLastRealTime = time;
		}
		else
		{
			time = Time.time;
			delta = Time.deltaTime;
		}

		if (!mStarted)
		{
			mStarted = true;
			mStartTime = time + delay;
			delta = 0f;
		}
		if (time < mStartTime) return;

		mFactor += amountPerDelta * delta;

		if (style == Style.Loop)
		{
			if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
		}
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f)
			{
				mFactor = 1f - (mFactor - Mathf.Floor(mFactor));
				mAmountPerDelta = -mAmountPerDelta;
			}
			else if (mFactor < 0f)
			{
				mFactor = -mFactor;
				mFactor -= Mathf.Floor(mFactor);
				mAmountPerDelta = -mAmountPerDelta;
			}
		}

		if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;

			if (current != this)
			{
				UITweener before = current;
				current = this;
				EventDelegate.Execute(onFinished);
				current = before;
			}
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	/// <summary>
	/// Makes the callback the only onFinished entry.
	/// </summary>
	public void SetOnFinished(EventDelegate.Callback del)
	{
		EventDelegate.Set(onFinished, del);
	}

	void OnDisable()
	{
		mStarted = false;
	}

	/// <summary>
	/// Applies the factor through the method and the curve to the target.
	/// </summary>
	public void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		if (method == Method.EaseIn)
		{
			val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
		}
		else if (method == Method.EaseOut)
		{
			val = Mathf.Sin(0.5f * Mathf.PI * val);
		}
		else if (method == Method.EaseInOut)
		{
			float pi2 = Mathf.PI * 2f;
			val = val - Mathf.Sin(val * pi2) / pi2;
		}
		OnUpdate((animationCurve != null) ? animationCurve.Evaluate(val) : val, isFinished);
	}

	/// <summary>
	/// Plays forward from the current factor.
	/// </summary>
	public void PlayForward()
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		enabled = true;
		Update();
	}

	/// <summary>
	/// Goes back to the start of the current direction (0 forward, 1 backward) and waits the delay again.
	/// </summary>
	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = (amountPerDelta < 0f) ? 1f : 0f;
		Sample(mFactor, false);
	}

	/// <summary>
	/// Applies the factor (0 = from, 1 = to) to the target.
	/// </summary>
	protected abstract void OnUpdate(float factor, bool isFinished);
}
