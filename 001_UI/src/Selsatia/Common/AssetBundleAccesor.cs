/*
 * Loads asset bundles and the assets inside them. Init fetches a version-list CSV; Setting passes
 * it to CAssetBundleManager and only then sets IsCreated. Requests made before that are queued and
 * replayed one per Update. Bundle downloads are handed round-robin to eight CFileAccessEngine
 * instances, and concurrent requests for the same bundle share one download through a list of
 * waiting callbacks. Typed loads map a file path to its bundle, then read the asset directly or
 * through an AssetBundleRequest that Update polls.
 */
namespace Selsatia.Common
{
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    /// <summary>
    /// アセットバンドルのアクセスクラス.
    /// </summary>
    public static class AssetBundleAccesor
    {
        // アセットバンドルのベースパス.
        private const string ASSET_BUNDLE_BASE_PATH = "{0}/AssetBundle/";

        /// <summary>
        /// ファイルエンジン数.
        /// </summary>
        private const int FILE_ENGINE_NUM = 8;

        // 使用するエンジンのインデックス値.
        private static int mUseEngineIndex;

        // ファイルエンジン配列.
        private static readonly CFileAccessEngine[] mEngines = new CFileAccessEngine[FILE_ENGINE_NUM];

        // 初期化前に呼ばれたAssetBundleからの読み込みを溜めておくキュー
        private static readonly Queue<Action> mLoadQueue = new Queue<Action>();

        /// <summary>
        /// An entry is set to false, keyed by bundle name, when a download is first needed, and set
        /// to true, keyed by the bundle's mAssetBundlePath, when the download completes.
        /// </summary>
        private static readonly Dictionary<string, bool> mDownloadDoneInfo = new Dictionary<string, bool>();

        // アセットバンドルからロードしたアセットを全て作成できたかチェックするリスト
        private static readonly List<AssetBundleRequestData> mAssetBundleRequestList = new List<AssetBundleRequestData>();

        /// <summary>
        /// Maps a bundle name to the callbacks waiting for its download; a key is present only
        /// while that download is in progress.
        /// </summary>
        private static Dictionary<string, List<Action<CAssetBundleManager.ASSETBUNDLE_DATA>>> mLoadingAssetDict = new Dictionary<string, List<Action<CAssetBundleManager.ASSETBUNDLE_DATA>>>(); 

        /// <summary>
        /// アセットバンドルからロードしたアセットを全て作成するリストに入っているAssetBundleRequestが完了したかを管理する
        /// </summary>
        private sealed class AssetBundleRequestData
        {
            public readonly AssetBundleRequest mAssetBundleRequest;
            public readonly Action mLoaded; 
            
            public AssetBundleRequestData(AssetBundleRequest assetBundleRequest,Action loaded)
            {
                mAssetBundleRequest = assetBundleRequest;
                mLoaded = loaded;
            }

            public bool IsDone
            {
                get
                {
                    return mAssetBundleRequest.isDone;
                }
            }
        }
        /// <summary>
        /// APIダウンロードをしたアセットバンドルのパスとダウンロードが終了したかどうかの情報
        /// </summary>
        public static Dictionary<string, bool> DownloadDoneInfo
        {
            get { return mDownloadDoneInfo; }
        }

        /// <summary>
        /// ロードエラー処理のセット.
        /// </summary>
        public static Action<string> mLoadErrorCallback;

        /// <summary>
        /// 準備できているか.
        /// </summary>
        public static bool IsCreated { get; private set; }

        /// <summary>
        /// Dispose.
        /// </summary>
        public static void Dispose()
        {
            // The engines stay in the array; Init replaces them.
            mLoadQueue.Clear();
            mDownloadDoneInfo.Clear();
            mAssetBundleRequestList.Clear();
            mLoadingAssetDict.Clear();

            mUseEngineIndex = 0;
            mLoadErrorCallback = null;
            IsCreated = false;
        }

        /// <summary>
        /// 初期化.
        /// </summary>
        /// <param name="onCompleted">セッティング完了時の処理.</param>
        public static void Init(Action onCompleted = null)
        {
            // Cleared during reinitialization so that new requests queue until Setting finishes.
            IsCreated = false;

            string path = GetAssetBundleBasePath();
            CAssetBundleManager.Init(path);

            // The CSV arrives through WWWFileAccessor, which Loader.Update advances; Setting runs
            // when the text arrives.
            RelationSetting(onCompleted);

            for (int i = 0; i < FILE_ENGINE_NUM; i++)
            {
                CFileAccessEngine engine = new CFileAccessEngine();
                engine.ErrorCallback = LoadErrorCallback;
                mEngines[i] = engine;
            }

            mAssetBundleRequestList.Clear();
        }

        /// <summary>
        /// 更新.
        /// </summary>
        public static void Update()
        {
            // Until Setting has run, nothing is advanced and queued loads keep waiting.
            if( IsCreated == false ) {
                return;
            }

            if (mLoadQueue.IsNotNullOrEmpty())
            {
                // Only one queued request is replayed per call, so five queued loads take five
                // updates to be reissued.
                Action act = mLoadQueue.Dequeue();
                act.Call();
            }

            for (int i = 0; i < FILE_ENGINE_NUM; i++)
            {
                mEngines[i].Update();
            }

            // アセットバンドルから作成したアセット全てがロードし終えたかを監視する
            UpdateAssetBundleRequestList();
        }

        /// <summary>
        /// アセットバンドルから作成したアセットの更新.
        /// </summary>
        private static void UpdateAssetBundleRequestList()
        {
            if (mAssetBundleRequestList.IsNullOrEmpty())
            {
                return;
            }
            
            // 後ろから探索する
            for (int i = mAssetBundleRequestList.Count - 1; 0 <= i; i--)
            {
                // Because the scan runs newest first and stops at the first unfinished request,
                // with list [A, B, C] where C is done and B is not, only C's callback runs this
                // frame; A waits even if it is done.
                AssetBundleRequestData data = mAssetBundleRequestList[i];

                // 未完了なら以降の監視を中止する
                if (!data.IsDone)
                {
                    return;
                }

                // 完了した処理のコールバック
                data.mLoaded.Call();

                // 後ろから探索してるのでRemoveAtしても大丈夫
                mAssetBundleRequestList.RemoveAt(i);
            }
        }

        /// <summary>
        /// ロード.
        /// </summary>
        /// <param name="assetBundleName">アセットのバンドルネーム.</param>
        /// <param name="loadedAct">ロード完了時アクション.</param>
        public static void Load( string assetBundleName, Action<CAssetBundleManager.ASSETBUNDLE_DATA> loadedAct )
        {            
            if (!IsCreated)
            {
                // 準備ができていないならQueueに溜める
                mLoadQueue.Enqueue(() => Load(assetBundleName, loadedAct));
                return;
            }

            CAssetBundleManager.ASSETBUNDLE_DATA assetData 
                = CAssetBundleManager.GetAssetBundleData( assetBundleName );

            // アセットバンドルデータがない時は終了
            if( assetData == null )
            {
                // A bundle name the manager does not know is reported as null immediately.
                loadedAct.Call(null);
                return;
            }

            //ロード済みなら通知
            if( assetData.mAssetBundle != null ) {
                loadedAct.Call( assetData );
                return;
            }

            if (!mDownloadDoneInfo.ContainsKey(assetBundleName))
            {
                // ダウンロード情報を未ダウンロードに设定
                mDownloadDoneInfo[assetBundleName] = false;
            }

            // A second request for a bundle already downloading joins the existing waiters instead
            // of starting another download.
            if (mLoadingAssetDict.ContainsKey(assetBundleName))
            {
                mLoadingAssetDict[assetBundleName].Add(loadedAct);
                return;
            }
            else
            {
                mLoadingAssetDict.Add(assetBundleName, new List<Action<CAssetBundleManager.ASSETBUNDLE_DATA>>());
                mLoadingAssetDict[assetBundleName].Add(loadedAct);
            }

            // データ使用エンジンの更新.
            mEngines[mUseEngineIndex].StartLoadingAssetBundle(assetBundleName, () =>
            {
                // Waiters receive null if the manager's bundle list is null or empty when the
                // download completes.
                var asset = CAssetBundleManager.AssetBundleList.IsNotNullOrEmpty()
                    ? CAssetBundleManager.GetAssetBundleData(assetBundleName) : null;

                // Waiters are notified in the order their requests arrived.
                mLoadingAssetDict[assetBundleName].ForEach((action) =>
                {
                    action.Call(asset);
                });

                // Removing the key lets the next request for this name go through the
                // loaded-bundle check again.
                mLoadingAssetDict.Remove(assetBundleName);

                mDownloadDoneInfo[asset.mAssetBundlePath] = true;
            });
          
            // The engine index advances round-robin; for example, index 7 becomes 8 % 8 = 0.
            mUseEngineIndex++;
            mUseEngineIndex %= FILE_ENGINE_NUM;
        }

        /// <summary>
        /// アセットバンドルからロード.
        /// </summary>
        /// <typeparam name="T">指定する型.</typeparam>
        /// <param name="path">ロード対象パス.</param>
        /// <param name="isAsync">非同期かどうか.</param>
        /// <param name="loadedAct">ロード完了時に実行する処理.</param>
        public static void Load<T>(string path, bool isAsync, Action<T> loadedAct) where T : UnityEngine.Object
        {
            if (isAsync)
            {
                LoadAsync<T>(path, loadedAct);
            }
            else
            {
                LoadSync<T>(path, loadedAct);
            }
        }

        /// <summary>
        /// アセットバンドルからロード.
        /// </summary>
        /// <typeparam name="T">指定する型.</typeparam>
        /// <param name="path">ロード対象パス.</param>
        /// <param name="loadedAct">ロード完了時に実行する処理.</param>
        public static void LoadSync<T>(string path, Action<T> loadedAct) where T : UnityEngine.Object
        {
            // Queued calls are replayed by Update once IsCreated is true, which re-runs this
            // check.
            if (!IsCreated)
            {
                // 準備ができていないならQueueに溜める
                mLoadQueue.Enqueue(() => LoadSync<T>(path, loadedAct));
                return;
            }

            // パスの一致するアセットバンドルデータの取得
            CAssetBundleManager.ASSETBUNDLE_DATA assetData = CAssetBundleManager.GetAssetBundleDataFromFilePath(path);

            if (assetData != null)
            {
                Load(assetData.mAssetBundlePath, (CAssetBundleManager.ASSETBUNDLE_DATA asset) =>
                {
                    // 読み込まれたアセットバンドルに登録されている対象のアセットを返す
                    T t = asset.mAssetBundle.Load<T>(path);

                    loadedAct.Call(t);
                });
            }
            else
            { 
                // A path that belongs to no bundle returns null, which Loader takes as its cue to
                // fall back to Resources.
                loadedAct.Call(null);
            }
        }

        /// <summary>
        /// アセットバンドルから非同期ロード.
        /// </summary>
        /// <typeparam name="T">指定する型.</typeparam>
        /// <param name="path">ロード対象パス.</param>
        /// <param name="loadedAct">ロード完了時に実行する処理.</param>
        public static void LoadAsync<T>(string path, Action<T> loadedAct) where T : UnityEngine.Object
        {
            if (!IsCreated)
            {
                // 準備ができていないならQueueに溜める
                mLoadQueue.Enqueue(() => LoadAsync<T>(path, loadedAct));
                return;
            }

            // パスの一致するアセットバンドルデータの取得
            CAssetBundleManager.ASSETBUNDLE_DATA assetData = CAssetBundleManager.GetAssetBundleDataFromFilePath(path);

            if (assetData != null)
            {
                Load(assetData.mAssetBundlePath, (CAssetBundleManager.ASSETBUNDLE_DATA asset) =>
                {
                    // 非同期でアセットの読み込みを開始し、読み込み免許証のようなものを取得する
                    AssetBundleRequest assetBundleRequest = asset.mAssetBundle.LoadAsync<T>(path);

                    // ロード完了のクラスを生成して監視リストに加える
                    var data = new AssetBundleRequestData(assetBundleRequest, () =>
                    {
                        // 読み込み免許証の中のアセットを返す
                        loadedAct.Call(assetBundleRequest.asset as T);
                    });
                    // The callback runs later, from UpdateAssetBundleRequestList; the as T cast
                    // yields null if the loaded asset is not a T.
                    mAssetBundleRequestList.Add(data);
                });
            }
            else
            {
                loadedAct.Call(null);
            }
        }

        public static bool IsVersionCached(string url, int version)
        {
            // The URL is resolved relative to the same base path that is used for bundle
            // downloads.
            string path = AssetBundleAccesor.GetAssetBundleBasePath() + url;

            string cdnUrl = CFileAccessEngine.CreatURL_ForCDN(path, version);

            // Unity's cache is checked with the CDN URL and version built by CreatURL_ForCDN.
            return Caching.IsVersionCached(cdnUrl, version);
        }

        /// <summary>
        /// 紐付け設定をする.
        /// </summary>
        private static void RelationSetting(Action act = null)
        {
            string csvPath = GetSettingCSV();
            WWWFileAccessor.AccessText(csvPath, (string csv) => 
            {
                Setting(csv, act);
            });
        }

        private static string GetAssetBundleBasePath()
        {
            string path = string.Empty;
            // The path is built as entry point plus "/" plus the platform-formatted base; for
            // example, entry "E" and platform "P" give "E/P/AssetBundle/".
            path += global::Common.Settings.GlobalSettings.DebugCDNEntryPoint + "/";
            path += ASSET_BUNDLE_BASE_PATH.FormatWith(Platform.Now);
            return path;
        }

        /// <summary>
        /// 設定csvパスを取得する.
        /// </summary>
        /// <returns>設定csvパスを返す.</returns>
        public static string GetSettingCSV()
        {
            string path = string.Empty;
            path += global::Common.Settings.GlobalSettings.DebugCDNEntryPoint + "/";
            path += ASSET_BUNDLE_BASE_PATH.FormatWith(Platform.Now);
            path += "AssetBundleVersionList.csv";
            
            return path;
        }

        /// <summary>
        /// 設定.
        /// </summary>
        /// <param name="csv">csvファイル内容.</param>
        /// <param name="act">完了時処理.</param>
        public static void Setting(string csv, Action act)
        {
            List<string[]> settingDataList = new List<string[]>();

            // csvファイルから行毎に読み込み
            string[] enter = csv.Split(new[] { '\n', '\r' });

            foreach (string readLine in enter)
            {
                // コンマで区切る
                string[] settingData = readLine.Split(",");
                if (settingData == null || readLine.IsNullOrEmpty())
                {
                    continue;
                }

                settingDataList.Add(settingData);
            }

            // ファイル配列の設定.
            CAssetBundleManager.SetAssetBundleListFromCsv(settingDataList.ToArray());

            // The completion action runs before IsCreated becomes true, so loads requested inside
            // it are queued and then replayed by Update.
            act.Call();

            IsCreated = true;
        }

        /// <summary>
        /// ロードエラーコールバック.
        /// </summary>
        /// <param name="log">ログ.</param>
        private static void LoadErrorCallback(string log)
        {
            // Forwards each engine's error log text to the handler assigned to mLoadErrorCallback.
            mLoadErrorCallback.Invoke(log);
        }
    }
}
