using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// The list of asset bundles on the CDN (read from the version list CSV) and the bundles loaded
	/// from it. A CSV row is: bundle path, version, group name, then the asset paths the bundle
	/// holds.
	/// </summary>
	public static class CAssetBundleManager
	{
		/// <summary>One asset bundle of the list.</summary>
		public sealed class ASSETBUNDLE_DATA
		{
			/// <summary>Path of the bundle under the base path (also its name).</summary>
			public string mAssetBundlePath;
			/// <summary>Version of the bundle.</summary>
			public int mVersion;
			/// <summary>Download group the bundle belongs to.</summary>
			public string mGroupName;
			/// <summary>Download URL of the bundle.</summary>
			public string mUrl;
			/// <summary>Paths of the assets the bundle holds.</summary>
			public string[] mFileList;
			/// <summary>The loaded bundle, or null while not loaded.</summary>
			public AssetBundle mAssetBundle;

			public ASSETBUNDLE_DATA()
			{
				mFileList = new string[0];
			}

			/// <summary>A copy of the entry (the loaded bundle is shared).</summary>
			public ASSETBUNDLE_DATA(ASSETBUNDLE_DATA n)
			{
				mAssetBundlePath = n.mAssetBundlePath;
				mVersion = n.mVersion;
				mGroupName = n.mGroupName;
				mUrl = n.mUrl;
				mFileList = n.mFileList;
				mAssetBundle = n.mAssetBundle;
			}
		}

		private static string mBasePath = string.Empty;
		private static readonly List<ASSETBUNDLE_DATA> mAssetBundleList = new List<ASSETBUNDLE_DATA>();

		/// <summary>Every bundle of the list.</summary>
		public static List<ASSETBUNDLE_DATA> AssetBundleList
		{
			get { return mAssetBundleList; }
		}

		/// <summary>Sets the base path of the bundle URLs and empties the list.</summary>
		public static void Init(string basePath)
		{
			mBasePath = basePath ?? string.Empty;
			mAssetBundleList.Clear();
		}

		/// <summary>Replaces the list with the CSV rows (rows without a bundle path are skipped).</summary>
		public static void SetAssetBundleListFromCsv(string[][] rows)
		{
			mAssetBundleList.Clear();
			foreach (var row in rows)
			{
				if (row == null || row.Length == 0 || string.IsNullOrWhiteSpace(row[0]))
				{
					continue;
				}
				var data = new ASSETBUNDLE_DATA();
				data.mAssetBundlePath = row[0].Trim();
				data.mVersion = row.Length > 1 ? row[1].ToIntOrDefault() : 0;
				data.mGroupName = row.Length > 2 ? row[2].Trim() : string.Empty;
				data.mFileList = row.Skip(3).Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();
				data.mUrl = CFileAccessEngine.CreatURL_ForCDN(mBasePath + data.mAssetBundlePath, data.mVersion);
				mAssetBundleList.Add(data);
			}
		}

		/// <summary>The bundle with the path <paramref name="assetBundlePath"/>, or null.</summary>
		public static ASSETBUNDLE_DATA GetAssetBundleData(string assetBundlePath)
		{
			return mAssetBundleList.Find(c => c.mAssetBundlePath == assetBundlePath);
		}

		/// <summary>The bundle at <paramref name="index"/> in the list (in CSV order).</summary>
		public static ASSETBUNDLE_DATA GetAssetBundleData(int index)
		{
			return mAssetBundleList[index];
		}

		/// <summary>The bundle that holds the asset <paramref name="filePath"/>, or null.</summary>
		public static ASSETBUNDLE_DATA GetAssetBundleDataFromFilePath(string filePath)
		{
			return mAssetBundleList.Find(c => c.mFileList.Any(f => string.Equals(f, filePath, StringComparison.OrdinalIgnoreCase)));
		}

		/// <summary>The bundles of the download group <paramref name="groupName"/>.</summary>
		public static ASSETBUNDLE_DATA[] GetAssetBundleListFromGroupName(string groupName)
		{
			return mAssetBundleList.Where(c => c.mGroupName == groupName).ToArray();
		}

		/// <summary>
		/// The asset <paramref name="filePath"/> from its loaded bundle, otherwise from Resources
		/// (the path without its extension).
		/// </summary>
		public static T LoadResourceFromFilePath<T>(string filePath) where T : UnityEngine.Object
		{
			var data = GetAssetBundleDataFromFilePath(filePath);
			if (data != null && data.mAssetBundle != null)
			{
				var asset = data.mAssetBundle.Load<T>(filePath);
				if (asset != null)
				{
					return asset;
				}
			}
			return Resources.Load<T>(PathUtils.GetPathWithoutExtension(filePath));
		}

		/// <summary>Unloads every loaded bundle (and, when asked, the assets made from them).</summary>
		public static void UnloadAll(bool unloadAllLoadedObjects)
		{
			foreach (var data in mAssetBundleList)
			{
				if (data.mAssetBundle != null)
				{
					data.mAssetBundle.Unload(unloadAllLoadedObjects);
					data.mAssetBundle = null;
				}
			}
		}
	}
}
