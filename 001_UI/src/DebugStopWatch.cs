/*
 * Times the wall-clock span from Start to Stop using DateTime.Now, and reports it as hh:mm:ss.cc
 * text and as total seconds.
 */
using System;

public sealed class DebugStopWatch
{
	private DateTime mStartedDateTime;

	public string ElapsedTime { get; private set; }

	public float TotalSeconds { get; private set; }

	public void Start()
	{
		mStartedDateTime = DateTime.Now;
	}
	public void Stop()
	{
		TimeSpan span = DateTime.Now - mStartedDateTime;
		// For example, 1.234 s shows as 00:00:01.23.
		ElapsedTime = string.Format( "{0:00}:{1:00}:{2:00}.{3:00}", span.Hours, span.Minutes, span.Seconds, span.Milliseconds / 10 );
		TotalSeconds = ( float )span.TotalSeconds;
	}
}
