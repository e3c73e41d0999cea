// Stand-in of Unity's yield instructions (YieldInstruction, WaitForSeconds, WaitForEndOfFrame, Coroutine, AsyncOperation): values a coroutine yields; EngineLoop decides when it resumes.
using System.Collections;

namespace UnityEngine
{
	/// <summary>
	/// Base class of values a coroutine can yield.
	/// </summary>
	public class YieldInstruction
	{
	}

	/// <summary>
	/// Resumes the coroutine once this many seconds of (scaled) game time have passed.
	/// </summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float mSeconds;

		public WaitForSeconds(float seconds)
		{
			mSeconds = seconds;
		}
	}

	/// <summary>
	/// Resumes the coroutine at the end of the frame.
	/// </summary>
	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	/// <summary>
	/// A running coroutine; yielding it waits until it has finished.
	/// </summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour mOwner;
		internal IEnumerator mRoutine;
		internal bool mDone;
		/// <summary>What the routine last yielded.</summary>
		internal object mWait;
		internal double mResumeAt;
		internal int mYieldFrame;
		internal bool mYieldedAtEndOfFrame;
		/// <summary>Coroutines waiting for this one to finish.</summary>
		internal System.Collections.Generic.List<Coroutine> mWaiters;

		internal Coroutine()
		{
		}
	}

	/// <summary>
	/// A job that finishes on a later frame (a level load, an asset load).
	/// </summary>
	public class AsyncOperation : YieldInstruction
	{
		internal bool mIsDone;

		public bool isDone
		{
			get { return mIsDone; }
		}
	}
}
