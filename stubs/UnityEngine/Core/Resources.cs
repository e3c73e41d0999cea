// Stand-in of Unity's Resources: loads give blank placeholders (a placeholder prefab, a blank texture, a fresh ScriptableObject); a TextAsset is read from a real file under 001_UI/Resources when one ships there, else it is empty; a ScriptableObject takes the field values of a shipped JSON file (the asset's data), and so does a component built on a placeholder where a file ships for it (Placeholders/<path>/<class>).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	/// <summary>
	/// Assets loaded by path.
	/// </summary>
	public static class Resources
	{
		private static readonly string[] kTextExtensions = { ".txt", ".json", ".bytes", ".csv" };
		private static readonly Dictionary<string, Object> sCache = new Dictionary<string, Object>();
		private static string sResourcesFolder;

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.FullName + "|" + path;
			Object asset;
			if (!sCache.TryGetValue(key, out asset) || asset == null)
			{
				asset = MakeAsset(path, systemTypeInstance);
				sCache[key] = asset;
			}
			return asset;
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		/// <summary>Nothing is held that could be freed; the operation is done at once.</summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation operation = new AsyncOperation();
			operation.mIsDone = true;
			return operation;
		}

		internal static void ClearCache()
		{
			sCache.Clear();
		}

		/// <summary>
		/// Makes the stand-in of the asset at path of the asked type. Untyped, a shipped text file
		/// gives a TextAsset and anything else a placeholder prefab.
		/// </summary>
		internal static Object MakeAsset(string path, Type type)
		{
			string name = path ?? string.Empty;
			int slash = name.LastIndexOf('/');
			if (slash >= 0)
			{
				name = name.Substring(slash + 1);
			}
			if (Path.HasExtension(name))
			{
				name = Path.GetFileNameWithoutExtension(name);
			}
			if (type == typeof(Object))
			{
				type = FindTextFile(path) != null ? typeof(TextAsset) : typeof(GameObject);
			}
			Object asset;
			if (type.IsAssignableFrom(typeof(TextAsset)) || type == typeof(TextAsset))
			{
				string file = FindTextFile(path);
				asset = new TextAsset(file != null ? File.ReadAllBytes(file) : new byte[0]);
			}
			else if (type.IsAssignableFrom(typeof(GameObject)))
			{
				GameObject prefab = new GameObject(name, true, true);
				// The screens' root prefabs are saved inactive: every loader of one turns it on
				// (SetActive(true), or ChangeActive when the screen opens).
				prefab.mActiveSelf = !name.EndsWith("UIRoot");
				// Its objects that ship Placeholders files (scripts its content gave them) are built with it.
				foreach (string child in ShippedNames("Placeholders/" + name, true))
				{
					prefab.transform.Find(child);
				}
				asset = prefab;
			}
			else if (typeof(Component).IsAssignableFrom(type))
			{
				GameObject prefab = new GameObject(name, true, true);
				asset = prefab.GetComponent(type);
			}
			else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
			{
				asset = ScriptableObject.CreateInstance(type);
				ObjectCloner.FillSerialized(asset, 0);
				OverwriteFromShipped(asset, path);
			}
			else if (type.IsAssignableFrom(typeof(Texture2D)))
			{
				asset = CreateBlank(typeof(Texture2D));
			}
			else if (!type.IsAbstract && typeof(Object).IsAssignableFrom(type))
			{
				asset = CreateBlank(type);
			}
			else
			{
				return null;
			}
			if (asset != null)
			{
				asset.name = name;
			}
			return asset;
		}

		/// <summary>
		/// Gives target the field values of the JSON file shipped for path, when one ships (of a list, its entry at index).
		/// </summary>
		internal static void OverwriteFromShipped(object target, string path, int index = 0)
		{
			string file = FindTextFile(path);
			if (file != null)
			{
				SerializedFields.Overwrite(target, File.ReadAllText(file), index);
			}
		}

		/// <summary>The number of entries of the JSON list shipped for path (0 when none ships or it is no list).</summary>
		internal static int ShippedCount(string path)
		{
			string file = FindTextFile(path);
			if (file == null)
			{
				return 0;
			}
			using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(file)))
			{
				return document.RootElement.ValueKind == JsonValueKind.Array ? document.RootElement.GetArrayLength() : 0;
			}
		}

		/// <summary>The names of the JSON files shipped in the folder at path (without .json), or of its folders; or none.</summary>
		internal static string[] ShippedNames(string path, bool folders = false)
		{
			string folder = ResourcesFolder == null ? null : Path.Combine(ResourcesFolder, path);
			if (folder == null || !Directory.Exists(folder))
			{
				return new string[0];
			}
			return folders ? Directory.GetDirectories(folder).Select(Path.GetFileName).ToArray() : Directory.GetFiles(folder, "*.json").Select(Path.GetFileNameWithoutExtension).ToArray();
		}

		/// <summary>Whether a folder ships at path.</summary>
		internal static bool Ships(string path)
		{
			return ResourcesFolder != null && Directory.Exists(Path.Combine(ResourcesFolder, path));
		}

		/// <summary>A blank instance: its parameterless constructor if it has one, else no constructor run.</summary>
		internal static Object CreateBlank(Type type)
		{
			try
			{
				return (Object)Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return (Object)RuntimeHelpers.GetUninitializedObject(type);
			}
		}

		/// <summary>The shipped file for path under 001_UI/Resources (path plus .txt, .json, .bytes or .csv, or path itself), or null.</summary>
		private static string FindTextFile(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}
			string folder = ResourcesFolder;
			if (folder == null)
			{
				return null;
			}
			string basePath = Path.Combine(folder, path);
			foreach (string extension in kTextExtensions)
			{
				if (File.Exists(basePath + extension))
				{
					return basePath + extension;
				}
			}
			return Path.HasExtension(path) && File.Exists(basePath) ? basePath : null;
		}

		/// <summary>001_UI/Resources of the checkout, found upwards from the working folder or the program's folder.</summary>
		private static string ResourcesFolder
		{
			get
			{
				if (sResourcesFolder == null)
				{
					foreach (string start in new string[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
					{
						for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
						{
							if (Directory.Exists(Path.Combine(dir.FullName, "001_UI")))
							{
								sResourcesFolder = Path.Combine(dir.FullName, "001_UI", "Resources");
								return sResourcesFolder;
							}
						}
					}
				}
				return sResourcesFolder;
			}
		}
	}
}
