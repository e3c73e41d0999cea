// Stand-in of Unity's WWW: a real HTTP request through System.Net.Http, run in the background; isDone turns true on the frame after the answer arrives. LoadFromCacheOrDownload gives a placeholder AssetBundle without a request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// A web request (GET, or POST when there is post data).
	/// </summary>
	public sealed class WWW : IDisposable
	{
		private static readonly HttpClient sClient = new HttpClient(new HttpClientHandler() { UseCookies = false });

		private readonly string mUrl;
		private readonly CancellationTokenSource mCancel = new CancellationTokenSource();
		// Written by the background task before it sets mFinished; read by the loop after.
		private string mError;
		private byte[] mBytes = new byte[0];
		private Dictionary<string, string> mResponseHeaders = new Dictionary<string, string>();
		private volatile bool mFinished;
		private bool mIsDone;
		private AssetBundle mAssetBundle;

		public WWW(string url) : this(url, null, null)
		{
		}

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			mUrl = url;
			EngineLoop.TrackRequest(this);
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
			{
				mError = "Malformed URL: " + url;
				mFinished = true;
				return;
			}
			HttpRequestMessage request = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, uri);
			if (postData != null)
			{
				request.Content = new ByteArrayContent(postData);
			}
			bool hasContentType = false;
			if (headers != null)
			{
				foreach (KeyValuePair<string, string> header in headers)
				{
					if (request.Content != null && header.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
					{
						request.Content.Headers.Remove(header.Key);
						request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
						hasContentType |= header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase);
					}
					else
					{
						request.Headers.TryAddWithoutValidation(header.Key, header.Value);
					}
				}
			}
			if (request.Content != null && !hasContentType)
			{
				request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
			}
			Task.Run(() => Send(request));
		}

		private WWW(string url, AssetBundle assetBundle)
		{
			mUrl = url;
			mAssetBundle = assetBundle;
			EngineLoop.TrackRequest(this);
			mFinished = true;
		}

		private async Task Send(HttpRequestMessage request)
		{
			try
			{
				using (HttpResponseMessage response = await sClient.SendAsync(request, mCancel.Token))
				{
					byte[] body = await response.Content.ReadAsByteArrayAsync(mCancel.Token);
					Dictionary<string, string> headers = new Dictionary<string, string>();
					headers["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
					foreach (KeyValuePair<string, IEnumerable<string>> header in response.Headers.Concat(response.Content.Headers))
					{
						headers[header.Key.ToUpperInvariant()] = string.Join(";", header.Value);
					}
					mBytes = body;
					mResponseHeaders = headers;
					if ((int)response.StatusCode >= 400)
					{
						mError = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				mError = e.Message;
			}
			finally
			{
				request.Dispose();
				mFinished = true;
			}
		}

		/// <summary>Called by the loop each frame: the answer that has arrived becomes visible.</summary>
		internal bool PollFinished()
		{
			if (mFinished)
			{
				mIsDone = true;
			}
			return mIsDone;
		}

		public bool isDone
		{
			get { return mIsDone; }
		}

		public float progress
		{
			get { return mIsDone ? 1f : 0f; }
		}

		/// <summary>Null on success; the failure or the HTTP status ("404 Not Found") otherwise.</summary>
		public string error
		{
			get { return mIsDone ? mError : null; }
		}

		public byte[] bytes
		{
			get { return mIsDone ? mBytes : new byte[0]; }
		}

		public string text
		{
			get
			{
				byte[] data = bytes;
				int start = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, start, data.Length - start);
			}
		}

		/// <summary>Header names upper-cased, with "STATUS" holding the status line.</summary>
		public Dictionary<string, string> responseHeaders
		{
			get { return mIsDone ? mResponseHeaders : new Dictionary<string, string>(); }
		}

		/// <summary>The downloaded bundle: a placeholder AssetBundle named after the URL's last part.</summary>
		public AssetBundle assetBundle
		{
			get
			{
				if (mAssetBundle == null && mIsDone)
				{
					mAssetBundle = new AssetBundle();
					string name = mUrl ?? string.Empty;
					mAssetBundle.name = name.Substring(name.LastIndexOf('/') + 1);
				}
				return mAssetBundle;
			}
		}

		public void Dispose()
		{
			if (!mFinished)
			{
				mCancel.Cancel();
			}
			EngineLoop.UntrackRequest(this);
		}

		/// <summary>
		/// A bundle "from the cache": a placeholder AssetBundle, with no request made.
		/// </summary>
		public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
		{
			Caching.MarkCached(url, version);
			AssetBundle bundle = new AssetBundle();
			string name = url ?? string.Empty;
			bundle.name = name.Substring(name.LastIndexOf('/') + 1);
			return new WWW(url, bundle);
		}
	}
}
