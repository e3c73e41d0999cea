/*
 * Provides a static loading front end. Typed helpers append a file extension and call a private
 * Load that counts requests in flight and asks AssetBundleAccesor for the asset. When the bundle
 * yields null, Load falls back to LoadResources using the path without its extension. Each frame,
 * Update must advance the WWW, asset-bundle and resources loaders, otherwise no callback runs and
 * IsLoading stays true.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

/// <summary>
/// アセットバンドルロードクラス.
/// </summary>
public static partial class Loader
{
    /// <summary>
    /// ロード中件数.
    /// </summary>
    private static int mLoadingCount;
    
    /// <summary>
    /// ロード中かどうか取得する.
    /// </summary>
    public static bool IsLoading
    {
        get
        {
            // The counter rises when Load starts a request and falls after its callback has run,
            // so this is true from the start of a request until its callback completes.
            return 0 < mLoadingCount;
        }
    }

    /// <summary>
    /// 初期化情報.
    /// </summary>
    public static void Init()
    {
        // Resets the count only; it does not cancel requests that are already running.
        mLoadingCount = 0;
    }

    /// <summary>
    /// 更新.
    /// </summary>
    public static void Update()
    {
        // The order is WWW transfers first, then the bundle engines and queued bundle loads, then
        // Resources async requests.
        WWWFileAccessor.Update();
        AssetBundleAccesor.Update();
        
        ResourcesUtils.UpdateAsyncLoadRequest();
    }

    public static void LoadAssetBundle<T>(string path, bool isAsync, System.Action<T> loadedAct = null) where T : UnityEngine.Object
    {
        LoadAssetBundle<T>(path, isAsync, null, loadedAct); 
    }

    /// <summary>
    /// アセットバンドルからロード処理.
    /// </summary>
    /// <typeparam name="T">アセットバンドルから取りたいアセットの型.</typeparam>
    /// <param name="path">アセットパス.</param>
    /// <param name="isAsync">非同期かどうか設定する.</param>
    /// <param name="loadedAct">ロードが完了したタイミングで実行する処理.</param>
    public static void LoadAssetBundle<T>(string path, bool isAsync, System.Action loadStartAct , System.Action<T> loadedAct) where T : UnityEngine.Object
    {
        // The start action runs synchronously before the bundle request is issued.
        loadStartAct.Call();
        AssetBundleAccesor.Load<T>(path, isAsync, (T asset) =>
        {
            loadedAct.Call(asset);
        });
    }

    #region アセットバンドルから読み込まれるもの

#region tex

    /// <summary>
    /// Texture(.png)の読み込み 
    /// </summary>
    ///<param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTextureWarning( string path, System.Action<Texture> loadedAct)
    {
        // This is a synchronous load with ".png" appended to the path.
        Load<Texture>(path + ".png", false, false, loadedAct);
    }


    /// <summary>
    /// Texture(.png)の読み込み 
    /// </summary>
    ///<param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTextureWarning(string path, System.Action<string, Texture> loadedAct)
    {
        Load<Texture>(path + ".png", false, false, loadedAct);
    }

#endregion

#region Prefav

    /// <summary>
    /// Prefab(.Prefab)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncUnityEngineObject(string path, System.Action<UnityEngine.Object> loadedAct)
    {
        // Prefabs loaded as plain UnityEngine.Object, asynchronously.
        Load<UnityEngine.Object>(path + ".prefab", true, true, loadedAct);
    }

    /// <summary>
    /// UnityEngine.Objectの読み込み.
    /// </summary>
    public static void LoadUnityEngineObject(string path, System.Action<UnityEngine.Object> loadedAct)
    {
        Load<UnityEngine.Object>(path + ".prefab", true, false, loadedAct);
    }

    public static void LoadGameObject<T>( System.Action<UnityEngine.GameObject> loadedAct ) where T : Common.UIRootBase
    {
        // The prefab path is looked up from the UIRootBase subtype given as T.
        string path = UIRootPrefabPathInAssetBundle.GetPath(typeof(T));
        LoadGameObject( path, loadedAct);
    }

    /// <summary>
    /// GameObject(.Prefab)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncGameObject(string path, System.Action<UnityEngine.GameObject> loadedAct)
    {
        Load<UnityEngine.GameObject>(path + ".prefab", true, true, loadedAct);
    }

    /// <summary>
    /// GameObject(.Prefab)の読み込み.
    /// </summary>
    public static void LoadGameObject(string path, System.Action<UnityEngine.GameObject> loadedAct)
    {
        Load<UnityEngine.GameObject>(path + ".prefab", true, false, loadedAct);
    }
    
#endregion

#region AnimationClip

    /// <summary>
    /// AnimationClip(.anim)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncAnimationClip(string path, System.Action<UnityEngine.AnimationClip> loadedAct)
    {
        Load<UnityEngine.AnimationClip>(path + ".anim", true, true, loadedAct);
    }

    /// <summary>
    /// AnimationClip(.anim)の読み込み.
    /// </summary>
    public static void LoadAnimationClip(string path, System.Action<UnityEngine.AnimationClip> loadedAct)
    {
        Load<UnityEngine.AnimationClip>(path + ".anim", true, false, loadedAct);
    }

#endregion

#region UIAtlas

    /// <summary>
    /// UIAtlas(.Prefab)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadUIAtlas(string path, System.Action<UIAtlas> loadedAct)
    {
        // Atlases are stored as prefabs, so ".prefab" is appended even though the requested type
        // is UIAtlas.
        Load<UIAtlas>(path + ".prefab", true, false, loadedAct);
    }

    /// <summary>
    /// UIAtlas(.Prefab)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadUIAtlas(string path, System.Action<string, UIAtlas> loadedAct)
    {
        Load<UIAtlas>(path + ".prefab", true, false, loadedAct);
    }

#endregion

#region Texture
    /// <summary>
    /// Texture(.png)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTexture(string path, System.Action<Texture> loadedAct)
    {
        Load<Texture>(path + ".png", true, false, loadedAct);
    }

    /// <summary>
    /// Texture(.png)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTexture2D(string path, System.Action<Texture2D> loadedAct)
    {
        Load<Texture2D>(path + ".png", true, false, loadedAct);
    }

    /// <summary>
    /// Texture(.tga)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncTextureTGA(string path, System.Action<Texture> loadedAct)
    {
        Load<Texture>(path + ".tga", true, true, loadedAct);
    }
    /// <summary>
    /// Texture(.tga)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTextureTGA(string path, System.Action<Texture> loadedAct)
    {
        Load<Texture>(path + ".tga", true, false, loadedAct);
    }
#endregion

#region PartsBaseSettings
    /// <summary>
    /// PartsBaseSettings(.asset)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncPartsBaseSettings(string path, System.Action<PartsBaseSettings> loadedAct)
    {
        Load<PartsBaseSettings>(path + ".asset", true, true, loadedAct);
    }

    /// <summary>
    /// PartsBaseSettings(.asset)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadPartsBaseSettings(string path, System.Action<PartsBaseSettings> loadedAct)
    {
        Load<PartsBaseSettings>(path + ".asset", true, false, loadedAct);
    }
#endregion

#region Model
    /// <summary>
    /// Model(.fbx)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncModel(string path, System.Action<GameObject> loadedAct)
    {
        Load<GameObject>(path + ".fbx", true, true, loadedAct);
    }

    /// <summary>
    /// Model(.fbx)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadModel(string path, System.Action<GameObject> loadedAct)
    {
        Load<GameObject>(path + ".fbx", true, false, loadedAct);
    }
#endregion

#region Material
    /// <summary>
    /// Material(.mat)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncMaterial(string path, System.Action<Material> loadedAct)
    {
        Load<Material>(path + ".mat", true, true, loadedAct);
    }

    /// <summary>
    /// Material(.mat)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadMaterial(string path, System.Action<Material> loadedAct)
    {
        Load<Material>(path + ".mat", true, false, loadedAct);
    }
#endregion

#region TextAsset

    /// <summary>
    /// TextAsset(.csv)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadTextAsset(string path, System.Action<TextAsset> loadedAct)
    {
        // The CSV and plain-text helpers differ only in the extension appended, ".csv" here and
        // ".txt" in LoadText.
        Load<TextAsset>(path + ".csv", true, false, loadedAct);
    }

    /// <summary>
    /// TextAsset(.csv)の非同期読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadAsyncTextAsset(string path, System.Action<TextAsset> loadedAct)
    {
        Load<TextAsset>(path + ".csv", true, true, loadedAct);
    }

    /// <summary>
    /// TextAsset(.txt)の読み込み.
    /// </summary>
    /// <param name="path">path.</param>
    /// <param name="loadedAct">loadedAct.</param>
    public static void LoadText(string path, System.Action<TextAsset> loadedAct)
    {
        Load<TextAsset>(path + ".txt", true, false, loadedAct);
    }

#endregion

    #endregion

    /// <summary>
    /// Convenience overload that loads synchronously.
    /// </summary>
    private static void Load<T>(string path, System.Action<T> loadedAct) where T : UnityEngine.Object
    {
        Load<T>(path, true, false, loadedAct);
    }
    
    private static void Load<T>(string path, bool isError, bool isAsync, System.Action<string, T> loadedAct) where T : UnityEngine.Object
    {
        // Incremented before the request is issued, so IsLoading is already true when this method
        // returns.
        ++mLoadingCount;

        Loader.LoadAssetBundle(path, isAsync, (T asset) =>
        {
            // アセットバンドルから読み込み失敗したら通常アセットを読む
            if (asset == null)
            {
                // The Resources fallback uses the path from PathUtils.GetPathWithoutExtension,
                // while loadedAct still receives the original path with its extension.
                string resourcesPath = PathUtils.GetPathWithoutExtension(path);

                LoadResources<T>(resourcesPath, (T resource) =>
                {
                    loadedAct.Call(path, resource);

                    // Decremented only after the caller's callback has run, so IsLoading is still
                    // true inside loadedAct.
                    mLoadingCount--;
                });
            }
            else
            {
                loadedAct.Call(path, asset);
                mLoadingCount--;
            }
        });
    }

    private static void Load<T>(string path, bool isError, bool isAsync , System.Action<T> loadedAct) where T : UnityEngine.Object
    {
        // Adapts a one-argument callback by dropping the path.
        Load<T>(path, isError, isAsync, (string loadedPath, T resource) =>
        {
            loadedAct.Call(resource);
        });
    }

    /// <summary>
    /// 指定したアセットバンドルにデータがあるかのチェック
    /// </summary>
    public static void IsLoadable<T>(string path, System.Action<bool> loadedAct) where T : UnityEngine.Object
    {
        // Performs a full synchronous load, from the bundle and then from Resources, and reports
        // whether a non-null object came back. No extension is appended, so the caller must supply
        // one.
        Load<T>(path, false, false, (T resource) => 
        {
            loadedAct.Call(resource != null);
        });
    }
}
