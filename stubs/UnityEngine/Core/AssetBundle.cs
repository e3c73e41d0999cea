// Stand-in of Unity's AssetBundle and AssetBundleRequest: a bundle holds no data; its loads give the same placeholders (and shipped text files) as Resources.Load.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A downloaded asset bundle (a placeholder).
	/// </summary>
	public class AssetBundle : Object
	{
		private readonly Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();

		internal AssetBundle()
		{
		}

		public T Load<T>(string name) where T : Object
		{
			string key = typeof(T).FullName + "|" + name;
			Object asset;
			if (!mLoaded.TryGetValue(key, out asset) || asset == null)
			{
				asset = Resources.MakeAsset(name, typeof(T));
				mLoaded[key] = asset;
			}
			return asset as T;
		}

		public AssetBundleRequest LoadAsync<T>(string name) where T : Object
		{
			AssetBundleRequest request = new AssetBundleRequest();
			request.mAsset = Load<T>(name);
			request.mIsDone = true;
			return request;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
			{
				foreach (Object asset in mLoaded.Values)
				{
					if (asset != null)
					{
						DestroyImmediate(asset);
					}
				}
			}
			mLoaded.Clear();
		}
	}

	/// <summary>
	/// An asset load from a bundle.
	/// </summary>
	public class AssetBundleRequest : AsyncOperation
	{
		internal Object mAsset;

		public Object asset
		{
			get { return mAsset; }
		}
	}
}
