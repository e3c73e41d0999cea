/*
 * True only while Unity's Caching system is both ready and enabled.
 */
using UnityEngine;

public static class CachingUtils
{
	public static bool IsActive
	{
		get
		{
			return Caching.ready && Caching.enabled;
		}
	}
}
