using System.IO;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// Save files kept under the application's persistent data folder.
	/// </summary>
	public static class SaveDataController
	{
		/// <summary>
		/// セーブファイルを削除する。無ければ何もしない。
		/// </summary>
		/// <param name="filename">persistentDataPath からのファイル名</param>
		public static void Delete(string filename)
		{
			string path = Path.Combine(Application.persistentDataPath, filename);
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
	}
}
