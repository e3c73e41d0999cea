// Stand-in of CRI File System's CriFsUtility: Install copies a local file, or downloads a URL, to the destination path.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

public static class CriFsUtility
{
	private static readonly HttpClient mHttpClient = new HttpClient();

	/// <summary>
	/// Starts installing srcPath to dstPath in the background. A source starting with http:// or
	/// https:// is downloaded; any other source is a local file (a file:// prefix and a ?query
	/// part are not part of its path). The request's isDone turns true when the copy ends.
	/// </summary>
	public static CriFsInstallRequest Install(string srcPath, string dstPath)
	{
		var request = new CriFsInstallRequest(srcPath);
		Task.Run(async () =>
		{
			try
			{
				string directory = Path.GetDirectoryName(dstPath);
				if (!string.IsNullOrEmpty(directory))
				{
					Directory.CreateDirectory(directory);
				}

				if (srcPath.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
					srcPath.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
				{
					using (HttpResponseMessage response = await mHttpClient.GetAsync(srcPath))
					{
						response.EnsureSuccessStatusCode();
						byte[] bytes = await response.Content.ReadAsByteArrayAsync();
						File.WriteAllBytes(dstPath, bytes);
					}
				}
				else
				{
					string path = srcPath;
					if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
					{
						path = path.Substring("file://".Length);
					}
					int query = path.IndexOf('?');
					if (query >= 0)
					{
						path = path.Substring(0, query);
					}
					File.Copy(path, dstPath, true);
				}
				request.Done(null);
			}
			catch (Exception e)
			{
				request.Done(e.Message);
			}
		});
		return request;
	}
}
