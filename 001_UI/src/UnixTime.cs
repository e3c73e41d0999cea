using System;

/// <summary>
/// Unix time (seconds since 1970-01-01 00:00 UTC) and its conversion to dates on the local clock.
/// </summary>
public static class UnixTime
{
	/// <summary>1970-01-01 00:00:00 UTC.</summary>
	public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	/// <summary>Now, on the local clock.</summary>
	public static DateTime NowDateTime
	{
		get { return DateTime.Now; }
	}

	/// <summary>Now in seconds, counted on the local clock (the local time read as if it were UTC).</summary>
	public static uint NowTime
	{
		get { return (uint)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds; }
	}

	/// <summary>Now as Unix time.</summary>
	public static uint NowTimeUtc
	{
		get { return (uint)(DateTime.UtcNow - UnixEpoch).TotalSeconds; }
	}

	/// <summary>The local date and time of the Unix time <paramref name="unixTime"/>.</summary>
	public static DateTime FromUnixTime(long unixTime)
	{
		return UnixEpoch.AddSeconds(unixTime).ToLocalTime();
	}
}
