// Stand-in of CRI's CriWare class: the folder that file installs go to.
using UnityEngine;

public class CriWare
{
	/// <summary>
	/// The folder installs are written to: the application's persistent data folder.
	/// </summary>
	public static string installTargetPath
	{
		get { return Application.persistentDataPath; }
	}
}
