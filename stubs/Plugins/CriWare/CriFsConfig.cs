// Stand-in of CRI File System's CriFsConfig: file system settings (the number of installers run at once).
using System;

[Serializable]
public class CriFsConfig
{
	public int numberOfInstallers = 2;
}
