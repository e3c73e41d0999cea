// Stand-in of CRI File System's CriFsUtility: Install copies a local file, or downloads a URL, to the destination path.
using System;
using System.IO;
using System.Threading.Tasks;
using UnityEngine;

public static class CriFsUtility
{
	/// <summary>
	/// Starts installing srcPath to dstPath in the background. A source starting with http:// or
	/// https:// is downloaded (a web request of the engine, on its way in real time); any other source
	/// is a local file (a file:// prefix and a ?query part are not part of its path). The request's
	/// isDone turns true when the copy ends.
	/// </summary>
	public static CriFsInstallRequest Install(string srcPath, string dstPath)
	{
		if (srcPath.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
			srcPath.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
		{
			return new CriFsInstallRequest(srcPath, new WWW(srcPath), dstPath);
		}

		var request = new CriFsInstallRequest(srcPath);
		Task.Run(() =>
		{
			try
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
				CriFsInstallRequest.CreateDirectoryOf(dstPath);
				File.Copy(path, dstPath, true);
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
