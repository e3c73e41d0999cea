// Stand-in for the engine's animation module: Animation keeps its clip states by name with their time and a playing flag on the frame clock; no pose is sampled.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2
	}

	/// <summary>
	/// Base of animation data.
	/// </summary>
	public class Motion : Object
	{
	}

	/// <summary>
	/// An animation clip: its length and wrap mode (no curves).
	/// </summary>
	public class AnimationClip : Motion
	{
		private float mLength;
		private WrapMode mWrapMode;

		public float length { get { return mLength; } }
		public WrapMode wrapMode { get { return mWrapMode; } set { mWrapMode = value; } }
	}

	/// <summary>
	/// The playback state of one clip in an Animation. While enabled its time runs on Time.time;
	/// a clip that does not loop stops at its end (time stays at length).
	/// </summary>
	public class AnimationState : TrackedReference
	{
		private string mName;
		private AnimationClip mClip;
		private WrapMode mWrapMode;
		private bool mEnabled;
		private float mTimeAtStart;
		private float mClockAtStart;

		internal AnimationState(AnimationClip clip, string name, WrapMode wrapMode)
		{
			mClip = clip;
			mName = name;
			mWrapMode = wrapMode;
		}

		internal string name { get { return mName; } }
		internal AnimationClip clip { get { return mClip; } }
		public float length { get { return mClip != null ? mClip.length : 0f; } }
		public WrapMode wrapMode { get { return mWrapMode; } set { mWrapMode = value; } }

		/// <summary>Whether the state plays; enabling it starts its time running from where it is.</summary>
		internal bool enabled
		{
			get
			{
				if (mEnabled && !Loops && Elapsed() >= length)
				{
					mTimeAtStart = length;
					mEnabled = false;
				}
				return mEnabled;
			}
			set
			{
				float t = time;
				mEnabled = value;
				time = t;
			}
		}

		/// <summary>The time in the clip in seconds.</summary>
		public float time
		{
			get
			{
				if (!mEnabled)
				{
					return mTimeAtStart;
				}
				float t = Elapsed();
				if (!Loops && t >= length)
				{
					mTimeAtStart = length;
					mEnabled = false;
					return length;
				}
				return t;
			}
			set
			{
				mTimeAtStart = value;
				mClockAtStart = Time.time;
			}
		}

		private bool Loops
		{
			get { return mWrapMode == WrapMode.Loop; }
		}

		private float Elapsed()
		{
			return mTimeAtStart + (Time.time - mClockAtStart);
		}
	}

	/// <summary>
	/// Legacy animation player: clip states by name, one played at a time.
	/// </summary>
	public class Animation : Behaviour
	{
		private AnimationClip mClip;
		private bool mPlayAutomatically = true;
		private WrapMode mWrapMode;
		private List<AnimationState> mStates = new List<AnimationState>();

		/// <summary>The default clip. On a placeholder model it is the model's own take: a blank clip named after it.</summary>
		public AnimationClip clip
		{
			get
			{
				if (mClip == null && mGameObject != null && mGameObject.mIsPlaceholder)
				{
					mClip = new AnimationClip();
					mClip.name = mGameObject.name;
					AddClip(mClip, mClip.name);
				}
				return mClip;
			}
			set { mClip = value; }
		}
		public bool playAutomatically { get { return mPlayAutomatically; } set { mPlayAutomatically = value; } }
		public WrapMode wrapMode { get { return mWrapMode; } set { mWrapMode = value; } }

		/// <summary>The state of the clip added under name, or null.</summary>
		public AnimationState this[string name]
		{
			get { return mStates.Find(s => s.name == name); }
		}

		/// <summary>Whether any clip is playing.</summary>
		public bool isPlaying
		{
			get { return mStates.Exists(s => s.enabled); }
		}

		/// <summary>Adds clip under newName (replacing a clip of that name).</summary>
		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			mStates.Add(new AnimationState(clip, newName, clip != null && clip.wrapMode != WrapMode.Default ? clip.wrapMode : mWrapMode));
		}

		public void RemoveClip(string clipName)
		{
			mStates.RemoveAll(s => s.name == clipName);
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState state = this[name];
			return state != null ? state.clip : null;
		}

		/// <summary>Plays the named clip and stops the others; a clip already playing goes on without rewinding.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
			{
				return false;
			}
			foreach (AnimationState other in mStates)
			{
				if (other != state)
				{
					other.enabled = false;
					other.time = 0f;
				}
			}
			if (!state.enabled)
			{
				if (state.time >= state.length)
				{
					state.time = 0f;
				}
				state.enabled = true;
			}
			return true;
		}

		/// <summary>Fades to the named clip: without blending, the same as Play.</summary>
		public void CrossFade(string animation)
		{
			Play(animation);
		}

		public void CrossFade(string animation, float fadeLength)
		{
			Play(animation);
		}

		/// <summary>Stops every clip and rewinds it.</summary>
		public void Stop()
		{
			foreach (AnimationState state in mStates)
			{
				state.enabled = false;
				state.time = 0f;
			}
		}

	}

	/// <summary>
	/// Mecanim animator component (no state machine is run).
	/// </summary>
	public class Animator : Behaviour
	{
	}
}
