using SydeRel;
using UnityEngine;

/// <summary>
/// アセットバンドルロードクラス: loading from the Resources folder.
/// </summary>
public static partial class Loader
{
    /// <summary>
    /// Loads an asset from Resources, the fallback for an asset that no bundle holds.
    /// </summary>
    /// <typeparam name="T">The type of the asset.</typeparam>
    /// <param name="path">The path relative to Resources, without the extension.</param>
    /// <param name="loadedAct">Called with the asset, or with null when it is not found.</param>
    private static void LoadResources<T>(string path, System.Action<T> loadedAct) where T : UnityEngine.Object
    {
        T resource = Resources.Load<T>(path);
        if (resource == null)
        {
            Debug.LogWarning("Loader.LoadResources: \"" + path + "\" (" + typeof(T).Name + ") is not found");
        }
        loadedAct.Call(resource);
    }
}
