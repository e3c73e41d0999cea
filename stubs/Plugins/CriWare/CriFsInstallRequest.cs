// Stand-in of CRI File System's CriFsInstallRequest: a running install of one file, done when the copy or download ends.
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// An install started by <see cref="CriFsUtility.Install"/>. isDone turns true when it ends;
/// error is null on success and holds the reason on failure.
/// </summary>
public class CriFsInstallRequest
{
	private volatile bool mIsDone;
	private volatile string mError;
	private WWW mDownload;
	private string mDestinationPath;

	public CriFsInstallRequest(string sourcePath)
	{
		this.sourcePath = sourcePath;
	}

	/// <summary>
	/// A download: done once the web request is, its answer written to destinationPath.
	/// </summary>
	internal CriFsInstallRequest(string sourcePath, WWW download, string destinationPath) : this(sourcePath)
	{
		mDownload = download;
		mDestinationPath = destinationPath;
	}

	public string sourcePath { get; private set; }

	public bool isDone
	{
		get
		{
			if (mDownload != null && mDownload.isDone)
			{
				WriteDownload();
			}
			return mIsDone;
		}
	}

	public string error
	{
		get { return mError; }
	}

	internal void Done(string error)
	{
		mError = error;
		mIsDone = true;
	}

	internal static void CreateDirectoryOf(string path)
	{
		string directory = Path.GetDirectoryName(path);
		if (!string.IsNullOrEmpty(directory))
		{
			Directory.CreateDirectory(directory);
		}
	}

	private void WriteDownload()
	{
		WWW download = mDownload;
		mDownload = null;
		string error = download.error;
		if (error == null)
		{
			try
			{
				CreateDirectoryOf(mDestinationPath);
				File.WriteAllBytes(mDestinationPath, download.bytes);
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
		download.Dispose();
		Done(error);
	}
}
