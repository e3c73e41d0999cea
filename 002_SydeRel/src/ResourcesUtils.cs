using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// Loading from the Resources folder with an error log when the asset is missing.
	/// </summary>
	public static class ResourcesUtils
	{
		/// <summary>The asset at <paramref name="path"/> (relative to Resources, no extension), or null with an error log.</summary>
		public static T LoadWithLog<T>(string path) where T : Object
		{
			var asset = Resources.Load<T>(path);
			if (asset == null)
			{
				Debug.LogError("ResourcesUtils.LoadWithLog: \"" + path + "\" (" + typeof(T).Name + ") is not found");
			}
			return asset;
		}

		/// <summary>
		/// The asset at a project path ("Assets/.../Name.prefab"). A built player has no project
		/// assets, so the path is read from Resources: without "Assets/", any "Resources/" part
		/// before the name, and the extension.
		/// </summary>
		public static T LoadAssetAtPathWithLog<T>(string path) where T : Object
		{
			string resourcesPath = path;
			if (resourcesPath.StartsWith("Assets/"))
			{
				resourcesPath = resourcesPath.Substring("Assets/".Length);
			}
			int resourcesIndex = resourcesPath.LastIndexOf("Resources/");
			if (resourcesIndex >= 0)
			{
				resourcesPath = resourcesPath.Substring(resourcesIndex + "Resources/".Length);
			}
			return LoadWithLog<T>(PathUtils.GetPathWithoutExtension(resourcesPath));
		}

		/// <summary>
		/// Per-frame update of the loads in progress. Every load here completes at once, so none is
		/// ever pending and there is nothing to advance.
		/// </summary>
		public static void UpdateAsyncLoadRequest()
		{
		}
	}
}
