/*
 * Base for platform caches; Awake keeps the object across scene loads, so any override must call
 * base.Awake.
 */
using System;
using UnityEngine;

namespace Talvorix.Application.Cache
{
	public abstract class BaseAppCache : MonoBehaviour, IAppCache
	{
		protected virtual void Awake()
		{
			DontDestroyOnLoad(gameObject);
		}

		public abstract void Save(string key, string value);
		public abstract void Load(string key, Action<string> callback);
	}
}
