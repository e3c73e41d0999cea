// Stand-in of Unity's MonoBehaviour: the base of the game's scripts; lifecycle messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy) are found by reflection and called by EngineLoop.
using System;
using System.Collections;

namespace UnityEngine
{
	/// <summary>
	/// Base class of scripts. The player loop calls its messages by name, private ones too.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool mAwoken;
		internal bool mStarted;
		internal bool mEnableCalled;
		internal int mCoroutineCount;

		/// <summary>
		/// Brings the script in line with whether its GameObject is live (in the scene and active):
		/// Awake once, then OnEnable/OnDisable as it is enabled and disabled. Coroutines stop when
		/// the GameObject stops being live.
		/// </summary>
		internal void RefreshState(bool live)
		{
			if (mDestroyed)
			{
				return;
			}
			if (live)
			{
				if (!mAwoken)
				{
					mAwoken = true;
					EngineLoop.CallMessage(this, "Awake");
					if (mDestroyed || mGameObject == null || !mGameObject.IsLive)
					{
						return;
					}
				}
				if (mEnabled && !mEnableCalled)
				{
					mEnableCalled = true;
					EngineLoop.CallMessage(this, "OnEnable");
				}
				else if (!mEnabled && mEnableCalled)
				{
					mEnableCalled = false;
					EngineLoop.CallMessage(this, "OnDisable");
				}
			}
			else
			{
				if (mEnableCalled)
				{
					mEnableCalled = false;
					EngineLoop.CallMessage(this, "OnDisable");
				}
				EngineLoop.StopCoroutines(this);
			}
		}

		/// <summary>
		/// Starts a coroutine; it runs up to its first yield before this returns.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null)
			{
				Debug.LogError("StartCoroutine: routine is null");
				return null;
			}
			if (mGameObject == null || !mGameObject.IsLive || mDestroyed)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			return EngineLoop.StartCoroutine(this, routine);
		}
	}
}
