using System.IO;

namespace SydeRel
{
	/// <summary>
	/// Helpers on asset paths ("/" separated).
	/// </summary>
	public static class PathUtils
	{
		/// <summary>The path without the extension of its last part ("a/b.prefab" gives "a/b").</summary>
		public static string GetPathWithoutExtension(string path)
		{
			string extension = Path.GetExtension(path);
			return string.IsNullOrEmpty(extension) ? path : path.Substring(0, path.Length - extension.Length);
		}
	}
}
