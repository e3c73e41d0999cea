// Stand-in of CRI ADX2's CriAtomSource: plays a cue as a status and a time that advance with the frame clock (no audio output).
using UnityEngine;

/// <summary>
/// A sound source. A played cue is Playing for the cue's length (<see cref="CriAtomExAcb.CUE_LENGTH"/>),
/// its time counting in milliseconds from startTime on the real-time frame clock, then PlayEnd
/// (a looping cue starts over instead).
/// </summary>
public class CriAtomSource : MonoBehaviour
{
	public enum Status
	{
		Stop,
		Prep,
		Playing,
		PlayEnd,
		Error,
	}

	public string cueName = string.Empty;
	public string cueSheet = string.Empty;
	public float volume = 1f;
	public bool loop;
	public int startTime;
	public bool androidUseLowLatencyVoicePool;

	private Status mStatus = Status.Stop;
	private bool mIsPaused;
	private double mTime;
	private long mLength;
	private float mLastRealtime;

	public Status status
	{
		get { return mStatus; }
	}

	/// <summary>
	/// Playback time in milliseconds.
	/// </summary>
	public long time
	{
		get { return (long)mTime; }
	}

	public void Play()
	{
		CriAtomEx.CueInfo info;
		CriAtomExAcb acb = CriAtom.GetAcb(cueSheet);
		if (acb == null || !acb.GetCueInfo(cueName, out info))
		{
			mStatus = Status.Error;
			return;
		}

		mLength = info.length;
		mTime = startTime;
		mIsPaused = false;
		mLastRealtime = Time.realtimeSinceStartup;
		mStatus = Status.Playing;
	}

	public void Stop()
	{
		mStatus = Status.Stop;
		mIsPaused = false;
		mTime = 0L;
	}

	public void Pause(bool sw)
	{
		mIsPaused = sw;
	}

	public bool IsPaused()
	{
		return mIsPaused;
	}

	private void Update()
	{
		float now = Time.realtimeSinceStartup;
		float delta = now - mLastRealtime;
		mLastRealtime = now;

		if (mStatus != Status.Playing || mIsPaused || CriAtomServer.IsPaused)
		{
			return;
		}

		mTime += delta * 1000.0;
		if (mTime < mLength)
		{
			return;
		}

		if (loop && mLength > 0L)
		{
			mTime %= mLength;
		}
		else
		{
			mTime = mLength;
			mStatus = Status.PlayEnd;
		}
	}
}
