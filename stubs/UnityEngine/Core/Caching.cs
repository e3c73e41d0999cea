// Stand-in of Unity's Caching: the asset bundle cache, an in-memory list of the bundle versions WWW.LoadFromCacheOrDownload has fetched.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// The asset bundle cache.
	/// </summary>
	public static class Caching
	{
		private static readonly HashSet<string> sCached = new HashSet<string>();

		public static bool enabled
		{
			get { return true; }
		}

		public static bool ready
		{
			get { return true; }
		}

		public static bool CleanCache()
		{
			sCached.Clear();
			return true;
		}

		public static bool IsVersionCached(string url, int version)
		{
			return sCached.Contains(version + "|" + url);
		}

		internal static void MarkCached(string url, int version)
		{
			sCached.Add(version + "|" + url);
		}
	}
}
