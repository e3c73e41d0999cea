using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The LWF movie holder that screens place on their objects: it owns the object's UILWFObject
/// (adding one when the object has none) and keeps the record of the movie data held in the shared
/// cache.
/// </summary>
public class LwfUI : MonoBehaviour
{
	/// <summary>
	/// Paths of the movie data loaded so far (the shared LWF data cache).
	/// </summary>
	static readonly HashSet<string> mLoadedPathSet = new HashSet<string>();

	UILWFObject mLwfObject;

	/// <summary>
	/// Clears the shared movie data cache (at boot and when the debug menu frees assets).
	/// </summary>
	public static void Init()
	{
		mLoadedPathSet.Clear();
	}

	public UILWFObject LwfObject
	{
		get
		{
			if (mLwfObject == null)
			{
				mLwfObject = GetComponent<UILWFObject>();
				if (mLwfObject == null)
				{
					mLwfObject = gameObject.AddComponent<UILWFObject>();
				}
			}
			return mLwfObject;
		}
	}

	/// <summary>
	/// Loads the movie at path into this object's UILWFObject and records its data in the shared
	/// cache; isCacheUnLoad drops it from the cache again once this object has it.
	/// </summary>
	public bool Load(string path, bool isCacheUnLoad)
	{
		if (!LwfObject.Load(path))
		{
			return false;
		}
		if (isCacheUnLoad)
		{
			mLoadedPathSet.Remove(path);
		}
		else
		{
			mLoadedPathSet.Add(path);
		}
		return true;
	}
}
