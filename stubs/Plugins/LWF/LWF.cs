// Stand-in of the LWF runtime's movie player (namespace LWF): with no movie data, a played label is a fixed short timeline whose events fire at its half and its end.
using System;
using System.Collections.Generic;

namespace LWF
{
	/// <summary>
	/// The timeline of one movie. A label played runs <see cref="TIMELINE_SECONDS"/>; when it
	/// reaches its half, each registered event whose name does not contain "End" is raised once,
	/// in registration order; at its end, each event whose name contains "End".
	/// </summary>
	public class LWF
	{
		/// <summary>
		/// Length of a played label in seconds.
		/// </summary>
		public const float TIMELINE_SECONDS = 1.0f;

		private readonly List<KeyValuePair<string, Action>> mEvents = new List<KeyValuePair<string, Action>>();
		private float mTime;
		private bool mIsPlaying;
		private bool mIsPaused;
		private bool mRaisedHalf;

		public bool isPlaying
		{
			get { return mIsPlaying; }
		}

		/// <summary>
		/// Sets the handler of eventName, replacing one set before.
		/// </summary>
		public void SetEventHandler(string eventName, Action handler)
		{
			int index = mEvents.FindIndex(e => e.Key == eventName);
			var entry = new KeyValuePair<string, Action>(eventName, handler);
			if (index >= 0)
			{
				mEvents[index] = entry;
			}
			else
			{
				mEvents.Add(entry);
			}
		}

		public void RemoveEventHandler(string eventName)
		{
			mEvents.RemoveAll(e => e.Key == eventName);
		}

		/// <summary>
		/// Starts the timeline from its beginning.
		/// </summary>
		public void GotoAndPlay(string label)
		{
			mTime = 0f;
			mIsPlaying = true;
			mIsPaused = false;
			mRaisedHalf = false;
		}

		public void Stop()
		{
			mIsPlaying = false;
			mIsPaused = false;
		}

		public void Pause()
		{
			mIsPaused = true;
		}

		public void Resume()
		{
			mIsPaused = false;
		}

		/// <summary>
		/// Advances the timeline by deltaTime seconds and raises the events it passes.
		/// </summary>
		public void Exec(float deltaTime)
		{
			if (!mIsPlaying || mIsPaused)
			{
				return;
			}

			mTime += deltaTime;
			if (!mRaisedHalf && mTime >= TIMELINE_SECONDS * 0.5f)
			{
				mRaisedHalf = true;
				Raise(false);
				if (!mIsPlaying || !mRaisedHalf)
				{
					return;
				}
			}

			if (mTime >= TIMELINE_SECONDS)
			{
				mIsPlaying = false;
				Raise(true);
			}
		}

		private void Raise(bool isEnd)
		{
			// A handler may play, stop or set events on this movie, so the list is copied first.
			var events = mEvents.FindAll(e => IsEndEvent(e.Key) == isEnd);
			foreach (var e in events)
			{
				if (e.Value != null)
				{
					e.Value();
				}
			}
		}

		private static bool IsEndEvent(string eventName)
		{
			return eventName.IndexOf("End", StringComparison.OrdinalIgnoreCase) >= 0;
		}
	}
}
