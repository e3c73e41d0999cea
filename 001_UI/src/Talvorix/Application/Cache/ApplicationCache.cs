/*
 * Static entry point that lazily creates one AndroidAppCache on a GameObject named
 * "ApplicationCache" and forwards Save and Load to it. Persistence across scenes comes from
 * BaseAppCache.Awake.
 */
using System;
using UnityEngine;

namespace Talvorix.Application.Cache
{
	public class ApplicationCache : MonoBehaviour
	{
		private static IAppCache mAppCache;
		private static IAppCache AppCache
		{
			get { return mAppCache ?? (mAppCache = CreateInstance()); }
		}

		private static IAppCache CreateInstance()
		{
			GameObject gameObject = new GameObject("ApplicationCache");
			// AddComponent runs Awake, which passes this object's name to the Java Init call.
			return gameObject.AddComponent<AndroidAppCache>();
		}

		public static void Save(string key, string value)
		{
			if (AppCache == null)
			{
				return;
			}

			AppCache.Save(key, value);
		}

		public static void Load(string key, Action<string> callback)
		{
			if (AppCache == null)
			{
				return;
			}

			AppCache.Load(key, callback);
		}
	}
}
