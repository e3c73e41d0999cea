// Stand-in of CRI File System's CriFsInstallRequest: a running install of one file, done when the copy or download ends.
/// <summary>
/// An install started by <see cref="CriFsUtility.Install"/>. isDone turns true when it ends;
/// error is null on success and holds the reason on failure.
/// </summary>
public class CriFsInstallRequest
{
	private volatile bool mIsDone;
	private volatile string mError;

	public CriFsInstallRequest(string sourcePath)
	{
		this.sourcePath = sourcePath;
	}

	public string sourcePath { get; private set; }

	public bool isDone
	{
		get { return mIsDone; }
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
}
