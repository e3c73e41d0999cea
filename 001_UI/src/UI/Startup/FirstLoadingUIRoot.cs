using SydeRel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UI.MessageBox;
using Selsatia.Common;
using LordaNia;

namespace UI.Startup
{
	public sealed class FirstLoadingUIRoot : StartupUIRootBase
	{
		public static readonly string FIRST_LOADING_DATA_GROUP_STRING = "FirstLoadingData";
		public static readonly string FIRST_LOADING_DATA_TYPE_STRING = "シナリオボイス";

		private const int FIND_CACHE_VERSION_OFFSET = 11;

		private sealed class SoundVersionData {
			public readonly string mName; 
			public readonly UInt32 mVersion;
			public readonly string mGroupName;
			
			#region モデルデータ
			public SoundVersionData(string name, UInt32 version, string groupName) {
				mName = name;
				mVersion = version;
				mGroupName = groupName;
			}
			#endregion モデルデータ
		}
		private static readonly List<SoundVersionData> mSoundVersionDataList = new List<SoundVersionData>();
		
		private enum STATE
		{
			STATE_INIT_WAIT,
			STATE_READY,
			STATE_RECV_SOUND_DATA_VERSION,
			STATE_WAIT,
			STATE_LOAD_START,
			STATE_LOADING,
			STATE_COMPLETE,
			STATE_COMPLETE_FADE_WAIT,
			STATE_DONE,
		}

		const int STATE_COMPLETE_COUNT = 60;
		const int BIG_PENGIN_PER = 30;

		private enum DOWNLOAD_CATEGORY
		{
			READY = 0,
			ASSETBUNDLE = 1,
			CRI_BGM = 2,
			CRI_SE = 3,
			CRI_VOICE = 4,
			NUM
		}

		private enum LOADING_LWF_STATE
		{
			LEFT = 0,
			RIGHT,
			COMPLETE,
		}

		public System.Action Ended;

		private FirstLoading.TopUI mTopUI = null;

		private readonly Dictionary<string, int> mInstallFile = new Dictionary<string, int>();
		private readonly Dictionary<string, bool> mInstalledData = new Dictionary<string, bool>();
		private int mLoadAssetBundleDownloadCount = 0;
		private int mLoadAssetBundleDownloadCountMax = 0;
		private int mAssetBundleCachingCount = 0;
		private int mAssetBundleCachingCountMax = 0;
		private readonly List<string> mAssetBundleCachingList = new List<string>();
		private Common.Common_First_loading mLoadingLwf = null;
		private Common.Common_First_loading_complete mLoadingTextLwf = null;
		private LOADING_LWF_STATE mLoadingLwfState = LOADING_LWF_STATE.LEFT;
		private int mCompleteCount = 0;

		private STATE mState = STATE.STATE_INIT_WAIT;

		private bool mIsAssetBundleDownloadDone = false;
		private bool mIsAssetBundleCachingDone = false;
		private bool mIsStart = false;
		private bool mIsLoadReady = false;
		private bool mIsBgmDownload = false;
		private bool mIsSeDownload = false;
		private bool mIsVoiceDownload = false;

		private readonly List<string> mDownloadGroup = new List<string>();

		private int mInitSleepTimeout = 0;

		public static void Init()
		{
			mIsVersionDataLoaded = false;
		}

		protected override void DoAwake()
		{
			var baseGameObject = gameObject.FindGameObjectWithLog("Base");
			mTopUI = new FirstLoading.TopUI(baseGameObject);
			mLoadingLwf = new Common.Common_First_loading(baseGameObject, "LoadingLwf");
			mLoadingTextLwf = new Common.Common_First_loading_complete(baseGameObject, "LoadingTextLwf");

			mInitSleepTimeout = UnityEngine.Screen.sleepTimeout;
			UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
			UnityEngine.Application.targetFrameRate = STATE_COMPLETE_COUNT;

			RemoveUnneededAssetBundleData();
			
			mState = STATE.STATE_INIT_WAIT;
			mIsStart = false;
			mIsLoadReady = false;
			mDownloadGroup.Clear();
			mCompleteCount = 0;

			mIsAssetBundleDownloadDone = false;
			mIsAssetBundleCachingDone = false;
			mIsBgmDownload = false;
			mIsSeDownload = false;
			mIsVoiceDownload = false;

			InitInternal();

			var frontGameObject = gameObject.FindGameObject("Front");
			frontGameObject.SetActive(true);
			var messageBoxGameObject = frontGameObject.FindGameObject("ErrorMessageBox");
			if(messageBoxGameObject != null) {
				ErrorMessageBoxManager.Set(messageBoxGameObject);
				ErrorMessageBoxManager.FirstInit();
			}
			AssetBundleAccesor.mLoadErrorCallback = ErrorCallback;

			mFlag = false;
		}

		protected override void DoOnDestroy()
		{
			UnityEngine.Screen.sleepTimeout = mInitSleepTimeout;
			UnityEngine.Application.targetFrameRate = 30;
			
			var systemUIRoot = SystemUIRoot.Instance;
			if (systemUIRoot != null)
			{
				systemUIRoot.InitErrorMessageBoxManager();
			}
		}

		public void AddDownloadGroup(string group)
		{
			mDownloadGroup.Add(group);
		}

		public void SetEstimateTimeUIActive(bool isActive)
		{
			mTopUI.SetEstimateTimeActive(isActive);
		}

		public void DownloadStart()
		{
			Common.SoundManager.CreateDownloadDirectory();

			if (mDownloadGroup.Count <= 0)
			{
				mDownloadGroup.Add(FIRST_LOADING_DATA_GROUP_STRING);
			}

			mIsStart = true;
		}

		protected override void DoUpdate() {
			Loader.Update();
			GameClientProtocol.heartbeat();

			Common.SoundManager.Update();

			Common.Global.DebugKeyDown();

			switch(mState) {
				case STATE.STATE_INIT_WAIT:
					break;
				case STATE.STATE_READY:
					if(mIsStart) {
						mState = STATE.STATE_RECV_SOUND_DATA_VERSION;
					}
					break;
				case STATE.STATE_RECV_SOUND_DATA_VERSION:
					// サウンドデータのバージョン情報をGameからダウンロード
					StartCoroutine(CreateDownloadSoundDataList());
					break;
				case STATE.STATE_WAIT:
					if(mIsLoadReady) {
						mState = STATE.STATE_LOAD_START;
					}
					break;
				case STATE.STATE_LOAD_START:
					if(mFlag) {
						if(mLoadAssetBundleDownloadCount > 0) {
							mState = STATE.STATE_LOADING;
						}
						break;
					}
					// AssetBundleException対策：最新バージョンのAssetBundle情報を取得し、古いバージョンの物をダウンロードしてから、最初から
					var sequential = new SyncTaskList(null);
					if (!mIsVersionDataLoaded)
					{
						mIsVersionDataLoaded = true;
						AssetBundleAccesor.DownloadDoneInfo.Clear();
						sequential.AddTask(AssetBundleAccesor.Init);
						sequential.AddTask(onEnded => {
							// CSV取得
							var url = AssetBundleAccesor.GetSettingCSV();
							WWWFileAccessor.AccessText(url, csv => {
								// CSVを登録
								AssetBundleAccesor.Setting(csv, onEnded);
							});
						});
						sequential.AddTask(onEnded => {
							// とりあえずRead/Only領域の列挙
							AssetBundleAccesor.Load(CAssetBundleManager.GetAssetBundleData(0).mAssetBundlePath, assetData => {
								onEnded();
							});
						});
						sequential.AddTask(onEnded => {
							// 起動時にダウンロードしたデータで情報を更新
							var path = string.Format("AssetBundleList_{0}", Platform.Now);
							Loader.LoadAsyncTextAsset(path, csv => {
								AssetBundleAccesor.Setting(csv.text, onEnded);
							});
						});
					}
					var oldVersionAssetBundleList = new List<CAssetBundleManager.ASSETBUNDLE_DATA>();
					sequential.AddTask(onEnded => {
						StartCoroutine(FindCacheAssetBundleList(FIND_CACHE_VERSION_OFFSET, list => {
							oldVersionAssetBundleList.Set(list);
							onEnded();
						}));
					});
					sequential.AddFunc(() => {
						foreach (var assetBundleData in oldVersionAssetBundleList) {
							UnityEngine.WWW.LoadFromCacheOrDownload(assetBundleData.mUrl, assetBundleData.mVersion, 1u);
						}
					});
					sequential.AddTask(onEnded => {
						mAssetBundleCachingList.Clear();
						foreach(var assetBundleData in CAssetBundleManager.AssetBundleList) {
							if(!mDownloadGroup.Contains(assetBundleData.mGroupName)) {
								continue;
							}
							if(AssetBundleAccesor.IsVersionCached(assetBundleData.mAssetBundlePath, assetBundleData.mVersion)) {
								if(IdolUtils.IsUnloadAssetBundle(assetBundleData.mAssetBundlePath)) {
									continue;
								}
								mAssetBundleCachingList.Add(assetBundleData.mAssetBundlePath);
								mAssetBundleCachingCountMax++;
							}
							else {
								Selsatia.Common.AssetBundleAccesor.Load(assetBundleData.mAssetBundlePath, assetBundle => {
									CheckUnload(assetBundle);
									mLoadAssetBundleDownloadCount++;
								});

								mLoadAssetBundleDownloadCountMax++;
							}
						}
						mState = STATE.STATE_LOADING;
						onEnded();
					});
					sequential.Start();
					mFlag = true;
					break;
				case STATE.STATE_LOADING:
					var loadingCount = mLoadAssetBundleDownloadCount + mAssetBundleCachingCount + Common.SoundManager.InstallCount;
					var max = mLoadAssetBundleDownloadCountMax + mAssetBundleCachingCountMax + mInstallFile.Count;

					if (!mIsAssetBundleDownloadDone && mLoadAssetBundleDownloadCount >= mLoadAssetBundleDownloadCountMax)
					{//AssetBundleのダウンロードが終わったら
						StartAssetBundleCaching();
						mIsAssetBundleDownloadDone = true;
					}
					else if (!mIsAssetBundleCachingDone && mAssetBundleCachingCount >= mAssetBundleCachingCountMax)
					{//AssetBundleのキャッシュが終わったら
						StartSoundDataDownload();
						mIsAssetBundleCachingDone = true;
					}

					var progressRate = 0.0f;
					if (max > 0)
					{
						progressRate = ((float)loadingCount) / max;
					}
					else
					{
						progressRate = 1f;
					}
					mTopUI.SetProgressBarValue(progressRate);
					mTopUI.SetPerText(progressRate);

					UpdateDownloadCategoryText();

					TipsManager.Update(mTopUI.SetTipsText);

					if (mTopUI.CurrentProgressBarValue >= 1.0f &&
						mIsAssetBundleDownloadDone)
					{
						var cache = Common.GameSaveDataManager.CriDataVersion;
						foreach (var file in mInstallFile)
						{
							cache[file.Key] = (UInt32)file.Value;
						}
						mState = STATE.STATE_COMPLETE;
					}
					break;
				case STATE.STATE_COMPLETE:
					if (mCompleteCount == 0)	//ゲージの最大値が1なので、1フレーム待たないと表示に正しく反映されない
					{
						mLoadingTextLwf.LabelCompleteStart(false);
					}
					else if (mCompleteCount >= STATE_COMPLETE_COUNT)
					{
						FadeManager.FadeOut(() =>
						{
							Common.GameSaveDataManager.Save();
							Ended.Call();
							Destroy(gameObject);
							mState = STATE.STATE_DONE;
						});
						mState = STATE.STATE_COMPLETE_FADE_WAIT;
					}

					++mCompleteCount;

					break;
				default:
					break;
			}

			mTopUI.UpdateProgressBarValue();
		}

		private void UpdateDownloadCategoryText()
		{
			//ダウンロードしている「もの」を、さしあたっての順で判断している
			int progressCount = 1;
			int max = 1;

			if (mIsAssetBundleDownloadDone && mIsAssetBundleCachingDone)
			{//一通りAssetBundleのダウンロードが終われば
				mTopUI.SetStateMessageText(LordaNia.LocalSystemDialogTable.GetMessage(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_021));
				++progressCount;
			}
			else
			{
				if (!mIsAssetBundleDownloadDone)
				{//何もまだDLが終わっていないとき
					mTopUI.SetStateMessageText(LordaNia.LocalSystemDialogTable.GetMessage(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_022));
					mTopUI.SetEstimateTimeActive(true);
				}
				else
				{
					mTopUI.SetStateMessageText(LordaNia.LocalSystemDialogTable.GetMessage(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_023));
					mTopUI.SetEstimateTimeActive(false);
				}
			}
			var isBgm = true;
			var isSe = true;
			mInstalledData.ForEach(c => {
				if(!c.Value) {
					if(c.Key.StartsWith("BGM_")) {
						isBgm = false;
					}
					else if(c.Key.StartsWith("SE_")) {
						isSe = false;
					}
				}
			});
			if(mIsBgmDownload) {
				++max;
				if(isBgm) {
					++progressCount;
				}
			}
			if(mIsSeDownload) {
				++max;
				if(isSe) {
					++progressCount;
				}
			}
			if(mIsVoiceDownload) {
				++max;
			}

			progressCount = UnityEngine.Mathf.Min(progressCount, max);
			mTopUI.SetCategoryText(progressCount, max);
		}
		
		private void InitInternal()
		{
			var endFunc = new SyncTaskList(onInitCompleted);

			endFunc.AddTask(LordaNia.TipsTable.LoadFromLocalData);
			endFunc.AddTask(mLoadingLwf.Load);
			endFunc.AddTask(mLoadingTextLwf.Load);

			endFunc.Start();
		}

		void onInitCompleted()
		{
			mLoadingLwf.mEndEvent = () => {
				if (STATE.STATE_LOADING < mState) {
					return;
				}
				var isLeft = (mLoadingLwfState == LOADING_LWF_STATE.LEFT);

				if (RandomUtils.Range(100) <= BIG_PENGIN_PER) {
					mLoadingLwf.LabelCompleteStart(isLeft ? "Right" : "Left", false);
				}
				else {
					mLoadingLwf.LabelStart(isLeft ? "Right" : "Left", false);
				}

				mLoadingLwfState = isLeft ? LOADING_LWF_STATE.RIGHT : LOADING_LWF_STATE.LEFT;
			};

			mLoadAssetBundleDownloadCount = 0;
			mLoadAssetBundleDownloadCountMax = 0;
			mAssetBundleCachingCount = 0;
			mAssetBundleCachingCountMax = 0;
			mTopUI.UpdateProgressBarValue();
			mTopUI.SetPerText(0.0f);
			UpdateDownloadCategoryText();

			mLoadingLwf.LabelLeftStart(false);
			mLoadingTextLwf.LabelSmallStart(false);

			mLoadingLwfState = LOADING_LWF_STATE.LEFT;
			mState = STATE.STATE_READY;
		}

		private System.Collections.IEnumerator CreateDownloadSoundDataList()
		{
			mState = STATE.STATE_WAIT;

			var url = Common.Settings.GlobalSettings.DebugCDNEntryPoint + "/SoundData/SoundVersionList.csv";
			using (var www = new UnityEngine.WWW(url))
			{
				while (!www.isDone)
				{
					yield return null;
				}

				if (www.error != null) {
					ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_NO_HANDLING_RPC);
					yield break;
				}

				var fileList = www.text.Split(new char[] { '\n', '\r' });
				var versionList = Common.GameSaveDataManager.CriDataVersion;
				var soundVerDataList = new List<SoundVersionData>();
				foreach (var file in fileList)
				{
					var v = file.Split(new char[] { ',' });
					if (v.Length != 3)
					{
						continue;
					}
					var name = v[0];
					var version = v[1].ToUInt();
					var type = v[2];
					soundVerDataList.Add(new SoundVersionData(name, version, type));

					if (mInstallFile.ContainsKey(name))
					{//すでに「これからダウンロードするもの」に登録されていたら
						continue;
					}

					if (!mDownloadGroup.Contains(type))
					{//グループとしてダウンロードしないと決められているものなら
						continue;
					}

					if (!File.Exists(Common.SoundManager.TargetDir + '/' + name) ||
						!versionList.ContainsKey(name) ||
						versionList[name] != version)
					{//意図しないとき
						// サウンド毎のBGM,SE判定
						if (name.Contains("BGM_"))
						{
							mIsBgmDownload = true;
						}
						else if (name.Contains("SE_"))
						{
							mIsSeDownload = true;
						}
						else if (name.Contains("VOICE_"))
						{
							mIsVoiceDownload = true;
						}

						// ダウンロードリストに登録
						mInstallFile.Add(name, (int)version);
						mInstalledData[name] = false;
					}
				}

				// サーバー側にバージョン情報があるデータのリストを保存
				mSoundVersionDataList.Set(soundVerDataList);

				mIsLoadReady = true;
			}
		}

		[System.Diagnostics.Conditional("USE_ASSETBUNDLE")]
		private void StartAssetBundleCaching()
		{
#if USE_ASSETBUNDLE
			foreach(var assetBundleData in CAssetBundleManager.AssetBundleList) {
				if(!mDownloadGroup.Contains(assetBundleData.mGroupName)) {
					continue;
				}

				if(!mAssetBundleCachingList.Contains(assetBundleData.mAssetBundlePath)) {
					continue;
				}
				AssetBundleAccesor.Load(assetBundleData.mAssetBundlePath, (loadedData) => {
					CheckUnload(loadedData);
					mAssetBundleCachingCount++;
				});
			}
#endif
		}

		void CheckUnload(CAssetBundleManager.ASSETBUNDLE_DATA n)
		{
			if (!IdolUtils.IsUnloadAssetBundle(n.mAssetBundlePath))
			{
				return;
			}

			// nullを設定してGCで消えるのをAssetBundles.Unload()後に修正
			n.mAssetBundle.Unload(unloadAllLoadedObjects: true);
			n.mAssetBundle = null;
		}

		[System.Diagnostics.Conditional("ENABLE_DOWNLOAD_SOUND_DATA")]
		private void StartSoundDataDownload()
		{
			if (mInstallFile.Count > 0)
			{
				var dataNames = new string[mInstallFile.Count];
				mInstallFile.Keys.CopyTo(dataNames, 0);
				Common.SoundManager.Install(dataNames, fileName => {
					mInstalledData[fileName] = true;
				});
			}
		}

		private static void ErrorCallback(string log)
		{
			LordaNia.GameClientProtocol.SendDevClientError(log);
			ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_APPLICATION_EXCEPTION);
		}

		/// <summary>
		/// 指定したグループ名のデータをダウンロード済みかチェック
		/// </summary>
		/// <param name="groupName">チェックしたいグループ名</param>
		/// <returns>true:ロード済み、false:未ロード</returns>
		public static bool IsLoadedFromGroupName(string groupName) {
			// サーバー側からバージョン情報を取得できていない場合はダウンロードOFFで初回となるのでスルー
			if (mSoundVersionDataList.IsNullOrEmpty()) {
				return false;
			}
			
			var versionList = Common.GameSaveDataManager.CriDataVersion;

			// チェックしたいグループ内のデータのダウンロード状態を参照
			foreach (var verData in mSoundVersionDataList) {
				if (groupName != verData.mGroupName) {
					continue;
				}

				// まだダウンロードしていないのでfalseを返す（またはサーバーにデータがない等）
				if (!File.Exists(Common.SoundManager.TargetDir + '/' + verData.mName) ||
					!versionList.ContainsKey(verData.mName) ||
					versionList[verData.mName] != verData.mVersion) {
					return false;
				}
			}

			// Assetbundleのデータも見る
			var assetData = CAssetBundleManager.GetAssetBundleListFromGroupName(groupName);
			foreach (var assetInfo in assetData) {
				if (!AssetBundleAccesor.IsVersionCached(assetInfo.mAssetBundlePath, assetInfo.mVersion)) {
					return false;
				}
			}

			return true;
		}

		private static void RemoveUnneededAssetBundleData() {
		}

		public static IEnumerator FindCacheAssetBundleList(int checkVersionOffset, Action<CAssetBundleManager.ASSETBUNDLE_DATA[]> onCompleted) {
			var startTime = UnityEngine.Time.realtimeSinceStartup;
			var list = new List<CAssetBundleManager.ASSETBUNDLE_DATA>();
			var yieldTime = 1f / UnityEngine.Application.targetFrameRate;
			foreach(var n in CAssetBundleManager.AssetBundleList) {
				for(var i = Math.Max(0, n.mVersion - checkVersionOffset); i < n.mVersion; i++) {
					if(UnityEngine.Caching.IsVersionCached(n.mUrl, i)) {
						var ret = new CAssetBundleManager.ASSETBUNDLE_DATA(n);
						ret.mVersion = i;
						list.Add(ret);
					}
				}
				var deltaTime = UnityEngine.Time.realtimeSinceStartup - startTime;
				if(yieldTime < deltaTime) {
					startTime = UnityEngine.Time.realtimeSinceStartup;
					yield return null;
				}
			}
			onCompleted.Call(list.ToArray());
		}

        bool mFlag = false;
        private static bool mIsVersionDataLoaded = false;
    }
}
