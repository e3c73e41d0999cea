// Stand-in of the iTween plugin: ValueTo and ShakePosition tweens with Hashtable arguments, run on the frame clock and answered by SendMessage (onupdate / oncomplete).
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A tween running on its target GameObject as a component. Arguments come as a Hashtable
/// (<see cref="Hash"/>); keys are case-insensitive. ValueTo sends the eased value from "from" to
/// "to" to the "onupdate" method each frame; ShakePosition moves the object randomly around its
/// start position, less as time goes on. At the end "oncomplete" is sent to "oncompletetarget"
/// (the target by default) with "oncompleteparams".
/// </summary>
public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInQuad,
		easeOutQuad,
		easeInOutQuad,
		easeInCubic,
		easeOutCubic,
		easeInOutCubic,
		easeInQuart,
		easeOutQuart,
		easeInOutQuart,
		easeInQuint,
		easeOutQuint,
		easeInOutQuint,
		easeInSine,
		easeOutSine,
		easeInOutSine,
		easeInExpo,
		easeOutExpo,
		easeInOutExpo,
		easeInCirc,
		easeOutCirc,
		easeInOutCirc,
		linear,
		spring,
		easeInBounce,
		easeOutBounce,
		easeInOutBounce,
		easeInBack,
		easeOutBack,
		easeInOutBack,
		easeInElastic,
		easeOutElastic,
		easeInOutElastic,
		punch,
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong,
	}

	/// <summary>
	/// Settings shared by every tween.
	/// </summary>
	public static class Defaults
	{
		/// <summary>
		/// When true, tweens run on real time and go on while Time.timeScale is 0.
		/// </summary>
		public static bool useRealTime = false;
	}

	private const float DEFAULT_TIME = 1f;
	private const EaseType DEFAULT_EASE_TYPE = EaseType.easeOutExpo;

	private string mType;
	private string mMethod;
	private Hashtable mArgs;
	private float mTime;
	private float mDelay;
	private EaseType mEaseType;
	private LoopType mLoopType;
	private bool mIsLocal;
	private float mFrom;
	private float mTo;
	private Vector3 mAmount;
	private Vector3 mStartPosition;
	private float mRunningTime;
	private float mPercentage;
	private bool mIsRunning;
	private bool mIsStarted;
	private bool mIsReverse;
	private float mLastRealtime;

	/// <summary>
	/// Pairs the arguments into a Hashtable: name, value, name, value ...
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		// Unlike iTween's Hash, which logs an error and returns null for an odd number of
		// arguments, this stub silently drops the last one. It also stores pairs through the
		// indexer, so a repeated name keeps its last value, where Hashtable.Add in iTween would
		// throw.
		var table = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	/// <summary>
	/// Tweens a float from "from" to "to", sending each value to "onupdate".
	/// </summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, args, "value", string.Empty);
	}

	/// <summary>
	/// Shakes the position by "x", "y" and "z", in local space when "islocal" is true.
	/// </summary>
	public static void ShakePosition(GameObject target, Hashtable args)
	{
		Launch(target, args, "shake", "position");
	}

	/// <summary>
	/// Stops the tweens on target whose type (e.g. "value", "shake", "shakeposition") starts with type.
	/// </summary>
	public static void Stop(GameObject target, string type)
	{
		foreach (iTween tween in target.GetComponents<iTween>())
		{
			string name = tween.mType + tween.mMethod;
			if (name.StartsWith(type, StringComparison.OrdinalIgnoreCase))
			{
				tween.Dispose();
			}
		}
	}

	private static void Launch(GameObject target, Hashtable args, string type, string method)
	{
		var tween = target.AddComponent<iTween>();
		tween.Setup(CleanArgs(args), type, method);
	}

	private static Hashtable CleanArgs(Hashtable args)
	{
		var table = new Hashtable(args.Count);
		foreach (DictionaryEntry entry in args)
		{
			table[entry.Key.ToString().ToLowerInvariant()] = entry.Value;
		}
		return table;
	}

	private void Setup(Hashtable args, string type, string method)
	{
		mArgs = args;
		mType = type;
		mMethod = method;
		mFrom = GetFloat("from", 0f);
		mTo = GetFloat("to", 0f);
		mAmount = new Vector3(GetFloat("x", 0f), GetFloat("y", 0f), GetFloat("z", 0f));
		mIsLocal = args.Contains("islocal") && (bool)args["islocal"];
		mDelay = GetFloat("delay", 0f);
		mTime = GetFloat("time", DEFAULT_TIME);
		if (args.Contains("speed") && type == "value")
		{
			float speed = GetFloat("speed", 0f);
			mTime = speed > 0f ? Mathf.Abs(mTo - mFrom) / speed : 0f;
		}
		mEaseType = DEFAULT_EASE_TYPE;
		if (args.Contains("easetype"))
		{
			object easeType = args["easetype"];
			// A string easetype that names no member throws from Enum.Parse in this stub, whereas
			// iTween catches that, logs a warning and falls back to the default ease.
			mEaseType = easeType is string ? (EaseType)Enum.Parse(typeof(EaseType), (string)easeType, true) : (EaseType)easeType;
		}
		// A looptype given as a string throws InvalidCastException in this stub, while iTween also
		// accepts the name as a string and parses it.
		mLoopType = args.Contains("looptype") ? (LoopType)args["looptype"] : LoopType.none;
		// Only Defaults.useRealTime selects real time in this stub; the per-tween
		// "ignoretimescale" argument, which iTween honours, is never read.
		mLastRealtime = Time.realtimeSinceStartup;
		mIsRunning = true;
	}

	private float GetFloat(string key, float defaultValue)
	{
		return mArgs.Contains(key) ? Convert.ToSingle(mArgs[key]) : defaultValue;
	}

	private float DeltaTime()
	{
		float now = Time.realtimeSinceStartup;
		float delta = Defaults.useRealTime ? now - mLastRealtime : Time.deltaTime;
		mLastRealtime = now;
		return delta;
	}

	private void Update()
	{
		float delta = DeltaTime();
		if (!mIsRunning)
		{
			return;
		}

		if (!mIsStarted)
		{
			mDelay -= delta;
			if (mDelay > 0f)
			{
				return;
			}
			mIsStarted = true;
			mStartPosition = mIsLocal ? transform.localPosition : transform.position;
			delta = 0f;
		}

		if (mPercentage < 1f)
		{
			Apply();
			CallBack("onupdate", true);
			mRunningTime += delta;
			mPercentage = mTime > 0f ? Mathf.Clamp01(mRunningTime / mTime) : 1f;
		}
		else
		{
			Complete();
		}
	}

	private void Apply()
	{
		float percentage = mIsReverse ? 1f - mPercentage : mPercentage;
		if (mType == "shake")
		{
			float diminishing = 1f - percentage;
			var offset = new Vector3(
				UnityEngine.Random.Range(-mAmount.x * diminishing, mAmount.x * diminishing),
				UnityEngine.Random.Range(-mAmount.y * diminishing, mAmount.y * diminishing),
				UnityEngine.Random.Range(-mAmount.z * diminishing, mAmount.z * diminishing));
			if (mIsLocal)
			{
				transform.localPosition = mStartPosition + offset;
			}
			else
			{
				transform.position = mStartPosition + offset;
			}
		}
	}

	private void Complete()
	{
		mPercentage = 1f;
		Apply();
		CallBack("onupdate", true);

		if (mLoopType == LoopType.none)
		{
			Dispose();
		}
		else
		{
			if (mLoopType == LoopType.pingPong)
			{
				mIsReverse = !mIsReverse;
			}
			mRunningTime = 0f;
			mPercentage = 0f;
		}

		CallBack("oncomplete", false);
	}

	private void CallBack(string callbackType, bool isUpdate)
	{
		if (!mArgs.Contains(callbackType))
		{
			return;
		}

		var target = mArgs.Contains(callbackType + "target") ? (GameObject)mArgs[callbackType + "target"] : gameObject;
		var methodName = (string)mArgs[callbackType];
		// A value tween's update sends the eased value; otherwise "<callback>params", or nothing
		// (null), which reaches a method without parameters.
		object value = mArgs[callbackType + "params"];
		if (isUpdate && mType == "value")
		{
			float percentage = mIsReverse ? 1f - mPercentage : mPercentage;
			value = Ease(mEaseType, mFrom, mTo, percentage);
		}
		target.SendMessage(methodName, value);
	}

	private void Dispose()
	{
		mIsRunning = false;
		Destroy(this);
	}

	private static float Ease(EaseType easeType, float start, float end, float t)
	{
		float c = end - start;
		switch (easeType)
		{
			case EaseType.easeInQuad:
				return c * t * t + start;
			case EaseType.easeOutQuad:
				return -c * t * (t - 2f) + start;
			case EaseType.easeInOutQuad:
				t *= 2f;
				if (t < 1f) return c * 0.5f * t * t + start;
				t -= 1f;
				return -c * 0.5f * (t * (t - 2f) - 1f) + start;
			case EaseType.easeInCubic:
				return c * t * t * t + start;
			case EaseType.easeOutCubic:
				t -= 1f;
				return c * (t * t * t + 1f) + start;
			case EaseType.easeInOutCubic:
				t *= 2f;
				if (t < 1f) return c * 0.5f * t * t * t + start;
				t -= 2f;
				return c * 0.5f * (t * t * t + 2f) + start;
			case EaseType.easeInQuart:
				return c * t * t * t * t + start;
			case EaseType.easeOutQuart:
				t -= 1f;
				return -c * (t * t * t * t - 1f) + start;
			case EaseType.easeInOutQuart:
				t *= 2f;
				if (t < 1f) return c * 0.5f * t * t * t * t + start;
				t -= 2f;
				return -c * 0.5f * (t * t * t * t - 2f) + start;
			case EaseType.easeInQuint:
				return c * t * t * t * t * t + start;
			case EaseType.easeOutQuint:
				t -= 1f;
				return c * (t * t * t * t * t + 1f) + start;
			case EaseType.easeInOutQuint:
				t *= 2f;
				if (t < 1f) return c * 0.5f * t * t * t * t * t + start;
				t -= 2f;
				return c * 0.5f * (t * t * t * t * t + 2f) + start;
			case EaseType.easeInSine:
				return -c * MathF.Cos(t * (MathF.PI * 0.5f)) + c + start;
			case EaseType.easeOutSine:
				return c * MathF.Sin(t * (MathF.PI * 0.5f)) + start;
			case EaseType.easeInOutSine:
				return -c * 0.5f * (MathF.Cos(MathF.PI * t) - 1f) + start;
			case EaseType.easeInExpo:
				return c * MathF.Pow(2f, 10f * (t - 1f)) + start;
			case EaseType.easeOutExpo:
				return c * (-MathF.Pow(2f, -10f * t) + 1f) + start;
			case EaseType.easeInOutExpo:
				t *= 2f;
				if (t < 1f) return c * 0.5f * MathF.Pow(2f, 10f * (t - 1f)) + start;
				t -= 1f;
				return c * 0.5f * (-MathF.Pow(2f, -10f * t) + 2f) + start;
			case EaseType.easeInCirc:
				return -c * (MathF.Sqrt(1f - t * t) - 1f) + start;
			case EaseType.easeOutCirc:
				t -= 1f;
				return c * MathF.Sqrt(1f - t * t) + start;
			case EaseType.easeInOutCirc:
				t *= 2f;
				if (t < 1f) return -c * 0.5f * (MathF.Sqrt(1f - t * t) - 1f) + start;
				t -= 2f;
				return c * 0.5f * (MathF.Sqrt(1f - t * t) + 1f) + start;
			case EaseType.spring:
			{
				float value = (MathF.Sin(t * MathF.PI * (0.2f + 2.5f * t * t * t)) * MathF.Pow(1f - t, 2.2f) + t) * (1f + (1.2f * (1f - t)));
				return start + c * value;
			}
			case EaseType.easeInBounce:
				return c - BounceOut(0f, c, 1f - t) + start;
			case EaseType.easeOutBounce:
				return BounceOut(start, end, t);
			case EaseType.easeInOutBounce:
				if (t < 0.5f) return (c - BounceOut(0f, c, 1f - t * 2f)) * 0.5f + start;
				return BounceOut(0f, c, t * 2f - 1f) * 0.5f + c * 0.5f + start;
			case EaseType.easeInBack:
			{
				const float s = 1.70158f;
				return c * t * t * ((s + 1f) * t - s) + start;
			}
			case EaseType.easeOutBack:
			{
				const float s = 1.70158f;
				t -= 1f;
				return c * (t * t * ((s + 1f) * t + s) + 1f) + start;
			}
			case EaseType.easeInOutBack:
			{
				const float s = 1.70158f * 1.525f;
				t *= 2f;
				if (t < 1f) return c * 0.5f * (t * t * ((s + 1f) * t - s)) + start;
				t -= 2f;
				return c * 0.5f * (t * t * ((s + 1f) * t + s) + 2f) + start;
			}
			case EaseType.easeInElastic:
			{
				if (t <= 0f) return start;
				if (t >= 1f) return end;
				const float p = 0.3f;
				const float s = p / 4f;
				t -= 1f;
				return -(c * MathF.Pow(2f, 10f * t) * MathF.Sin((t - s) * (2f * MathF.PI) / p)) + start;
			}
			case EaseType.easeOutElastic:
			{
				if (t <= 0f) return start;
				if (t >= 1f) return end;
				const float p = 0.3f;
				const float s = p / 4f;
				return c * MathF.Pow(2f, -10f * t) * MathF.Sin((t - s) * (2f * MathF.PI) / p) + c + start;
			}
			case EaseType.easeInOutElastic:
			{
				if (t <= 0f) return start;
				if (t >= 1f) return end;
				const float p = 0.3f * 1.5f;
				const float s = p / 4f;
				t = t * 2f - 1f;
				if (t < 0f) return -0.5f * (c * MathF.Pow(2f, 10f * t) * MathF.Sin((t - s) * (2f * MathF.PI) / p)) + start;
				return c * MathF.Pow(2f, -10f * t) * MathF.Sin((t - s) * (2f * MathF.PI) / p) * 0.5f + c + start;
			}
			default:
				return start + c * t;
		}
	}

	private static float BounceOut(float start, float end, float t)
	{
		float c = end - start;
		if (t < 1f / 2.75f)
		{
			return c * (7.5625f * t * t) + start;
		}
		if (t < 2f / 2.75f)
		{
			t -= 1.5f / 2.75f;
			return c * (7.5625f * t * t + 0.75f) + start;
		}
		if (t < 2.5f / 2.75f)
		{
			t -= 2.25f / 2.75f;
			return c * (7.5625f * t * t + 0.9375f) + start;
		}
		t -= 2.625f / 2.75f;
		return c * (7.5625f * t * t + 0.984375f) + start;
	}
}
