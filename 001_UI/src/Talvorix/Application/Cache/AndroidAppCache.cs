/*
 * Android key-value store backed by a Java shared-preferences helper. Save writes directly, while
 * Load queues its callback and the Java side answers later through LoadJS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Talvorix.Application.Cache
{
	public sealed class AndroidAppCache : BaseAppCache
	{
		private readonly AndroidJavaClass mSharedPreferences;
		/// <summary>
		/// Replies are matched to callbacks first in, first out, so they must come back in request
		/// order.
		/// </summary>
		private readonly List<Action<string>> mLoadEventList = new List<Action<string>>();

		public AndroidAppCache()
		{
			mSharedPreferences = new AndroidJavaClass("com.talvorix.shared.SharedPreferencesCommon");
		}

		protected override void Awake()
		{
			base.Awake();
			mSharedPreferences.CallStatic("Init", gameObject.name);
		}

		public override void Save(string key, string value)
		{
			mSharedPreferences.CallStatic("Save", key, value);
		}

		public override void Load(string key, Action<string> callback)
		{
			mLoadEventList.Add(callback);
			// LoadJS is named as a string here, so renaming the method means changing this
			// argument too.
			mSharedPreferences.CallStatic("Load", "LoadJS", key);
		}

		private void LoadJS(string data)
		{
			// A reply that arrives with no waiting request is dropped.
			if (mLoadEventList.Count == 0)
			{
				return;
			}

			var action = mLoadEventList.First();
			mLoadEventList.Remove(action);

			if (action == null)
			{
				return;
			}

			action(data);
		}
	}
}
