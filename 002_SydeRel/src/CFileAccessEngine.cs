using System;
using System.Collections.Generic;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// Downloads files one at a time, in request order, through <see cref="CFileAccess"/>. Call
	/// <see cref="Update"/> every frame. A failed download is reported to
	/// <see cref="ErrorCallback"/>; a text request still gets its callback (with the failed
	/// request), a bundle request does not.
	/// </summary>
	public class CFileAccessEngine
	{
		private sealed class Request
		{
			public string mUrl;
			public CAssetBundleManager.ASSETBUNDLE_DATA mAssetBundleData;
			public Action<WWW> mTextLoaded;
			public Action mAssetBundleLoaded;
		}

		private readonly Queue<Request> mRequests = new Queue<Request>();
		private Request mCurrentRequest;
		private CFileAccess mCurrentAccess;

		/// <summary>Receives the error text of a failed download.</summary>
		public Action<string> ErrorCallback { get; set; }

		/// <summary>The CDN URL of <paramref name="path"/> at <paramref name="version"/>.</summary>
		public static string CreatURL_ForCDN(string path, int version)
		{
			return path + "?v=" + version;
		}

		/// <summary>Queues the download of the text at <paramref name="url"/>.</summary>
		public void StartLoadingText(string url, Action<WWW> onLoaded)
		{
			mRequests.Enqueue(new Request { mUrl = url, mTextLoaded = onLoaded });
		}

		/// <summary>
		/// Queues the download of the listed bundle <paramref name="assetBundlePath"/>; when done
		/// the bundle is set on its <see cref="CAssetBundleManager.ASSETBUNDLE_DATA"/>.
		/// </summary>
		public void StartLoadingAssetBundle(string assetBundlePath, Action onLoaded)
		{
			var data = CAssetBundleManager.GetAssetBundleData(assetBundlePath);
			if (data == null)
			{
				ErrorCallback.Call("CFileAccessEngine: asset bundle \"" + assetBundlePath + "\" is not in the list");
				return;
			}
			mRequests.Enqueue(new Request { mUrl = data.mUrl, mAssetBundleData = data, mAssetBundleLoaded = onLoaded });
		}

		/// <summary>Starts the next download, or finishes the current one when it is done.</summary>
		public void Update()
		{
			if (mCurrentRequest == null)
			{
				if (mRequests.Count == 0)
				{
					return;
				}
				mCurrentRequest = mRequests.Dequeue();
				mCurrentAccess = new CFileAccess();
				mCurrentAccess.www = new WWW(mCurrentRequest.mUrl);
				return;
			}

			var www = mCurrentAccess.www;
			if (!www.isDone && www.error == null)
			{
				return;
			}

			var request = mCurrentRequest;
			var access = mCurrentAccess;
			mCurrentRequest = null;
			mCurrentAccess = null;

			if (www.error != null)
			{
				ErrorCallback.Call(www.error);
				if (request.mTextLoaded != null)
				{
					request.mTextLoaded(www);
				}
			}
			else if (request.mAssetBundleData != null)
			{
				access.assetBundle = www.assetBundle;
				request.mAssetBundleData.mAssetBundle = access.assetBundle;
				request.mAssetBundleLoaded.Call();
			}
			else
			{
				request.mTextLoaded.Call(www);
			}
			access.dispose();
		}
	}
}
