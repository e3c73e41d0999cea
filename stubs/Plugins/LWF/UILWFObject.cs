// Stand-in of LWF's NGUI renderer component UILWFObject: keeps depth and pivot, runs the movie's timeline on the frame clock (no rendering).
using System;
using UnityEngine;

/// <summary>
/// An LWF movie on an NGUI layer. No movie data is read: Load reads nothing, and Play
/// runs the label as the short timeline of <see cref="LWF.LWF"/>, which raises the events set with
/// <see cref="SetEvent"/>.
/// </summary>
public class UILWFObject : MonoBehaviour
{
	public int depth;
	public UIWidget.Pivot pivot;

	private readonly LWF.LWF mLwf = new LWF.LWF();

	/// <summary>
	/// Loads the movie at path (e.g. "2D/LWF/Work/Work_Start.lwfdata/Work_Start").
	/// </summary>
	public bool Load(string path)
	{
		return true;
	}

	public void Play(string label)
	{
		mLwf.GotoAndPlay(label);
	}

	public void Stop()
	{
		mLwf.Stop();
	}

	public void Pause()
	{
		mLwf.Pause();
	}

	public void Resume()
	{
		mLwf.Resume();
	}

	/// <summary>
	/// Sets the handler of the movie event eventName, replacing one set before.
	/// </summary>
	public void SetEvent(string eventName, Action handler)
	{
		mLwf.SetEventHandler(eventName, handler);
	}

	private void Update()
	{
		mLwf.Exec(Time.deltaTime);
	}
}
