/*
 * Plays background music, sound effects, voices and jingles through the CRI Atom library, and
 * downloads and registers cue sheet files. A single static class holds all the state: one BGM
 * channel, eight SE channels, one voice source, one jingle source, and the install queues. Init
 * must run first; each string-based Play method returns early until mIsCreated is set, and the
 * enum overloads wait for it. Playback checks that the sheet is a built-in local sheet or that its
 * files are in mTargetDir, registers the sheet if it isn't registered, and then plays on a source.
 * Downloads flow from Install through repeated Update calls, and then AddCueSheet registers the
 * sheets whose files arrived.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using SydeRel;
using Common.Settings;
using LordaNia;
namespace Common {
    /// <summary>
    /// Every field is static and shared by the whole process, so Init, Install, Update and every
    /// Play call work on one set of sources, queues and directories; the sources hang under one
    /// root that survives scene loads.
    /// </summary>
    public static class SoundManager {

        /*
            ■BGM
            ・BGM_LOCL      （国内汎用・ローカル）  ホーム、タイトル、メインストーリー
            ・BGM_GAME      （国内ゲーム用）        ガシャ、ライブ、ミニゲームその他
    
            ■SE
            ・SE_LOCL       （国内汎用・ローカル）  ホーム、各ゲームUI
            ・SE_GAME       （国内ゲーム用）        ガシャ、ライブ、ミニゲームなどのゲーム中
    
            ■ボイス
            ・VOICE_LOCL    （国内汎用・ローカル）  準備中
            ・VOICE_GAME    （国内ゲーム用）        ストーリー
            
            ローカル扱いは常にインストールされているので
            ネットワークなしでも再生できる
        */

        private const int MAX_CH_BGM = 1;
        /// <summary>
        /// PlaySe picks a channel whose status is Stop or PlayEnd, so a ninth overlapping SE is
        /// dropped instead of cutting off one that is already sounding.
        /// </summary>
        private const int MAX_CH_SE = 8;

        /// <summary>
        /// Built once by Init and kept across scene loads; SetParent moves it under another object,
        /// so it must be called only after Init.
        /// </summary>
        private static GameObject mRoot;
        /// <summary>
        /// PlayBgm plays on the first element, while GetTime, GetPauseBGM, GetCueLengthBGM and
        /// SetStartTimeBGM look up a channel in this array by cue name.
        /// </summary>
        private static readonly CriAtomSource[] mBgmSources = new CriAtomSource[MAX_CH_BGM];
        private static readonly CriAtomSource[] mSeSources = new CriAtomSource[MAX_CH_SE];
        /// <summary>
        /// Only one voice source exists, so a new voice line goes to the same source as the
        /// previous one; SetSeVolumeAll also sets its volume.
        /// </summary>
        private static CriAtomSource mVoiceSource;
        /// <summary>
        /// A separate source from the BGM channel, so playing a jingle never calls Stop on the
        /// current BGM; its default volume is the SE option.
        /// </summary>
        private static CriAtomSource mJingleSource;

        /// <summary>
        /// Folder holding the installed .acb and .awb files; InitPath sets it and DeleteCache can
        /// reset it. While it is empty, GetAcbPath and GetAwbPath return bare file names.
        /// </summary>
        private static string mTargetDir = string.Empty;
        /// <summary>
        /// Base of the download URLs, built by InitPath as appdata/resdlsound; InstallInternal
        /// appends each file name to it.
        /// </summary>
        private static string mSourceDir;

        /// <summary>
        /// Set as the final step of Init; it blocks a second Init and gates every Play method.
        /// </summary>
        private static bool mIsCreated;
        /// <summary>
        /// File names that are not yet downloading; InstallInternal takes one from the front each
        /// time it starts a request.
        /// </summary>
        private static readonly Queue<string> mInstallQueue = new Queue<string>();
        /// <summary>
        /// Cue sheet names without extension, deduplicated so an .acb/.awb pair queues its sheet
        /// once; the parameterless AddCueSheet drains it.
        /// </summary>
        private static readonly Queue<string> mAddCueSheetQueue = new Queue<string>();
        /// <summary>
        /// Download requests in flight; Update adds to it up to mNumberOfInstallers and removes the
        /// finished ones.
        /// </summary>
        private static readonly List<CriFsInstallRequest> mInstallRequestList = new List<CriFsInstallRequest>();

        /// <summary>
        /// Read from the CRI file system config in Init. While it is still 0, Update never starts a
        /// request, so only the one that Install starts itself runs at a time.
        /// </summary>
        private static int mNumberOfInstallers;
        /// <summary>
        /// Called with the file name of each finished request; each Install call replaces it, and
        /// Update clears it once nothing is queued or running.
        /// </summary>
        private static Action<string> mInstallDoneAction;
        /// <summary>
        /// Finished requests since the last Install, failures included; Install resets it to 0.
        /// </summary>
        private static int mInstallCount;
        /// <summary>
        /// Queue length right after the last Install enqueued its names, including names left over
        /// from earlier batches; read with mInstallCount as progress, e.g. 3 of 10.
        /// </summary>
        private static int mInstallMaxCount;

        /// <summary>
        /// One entry per finished request: its file name with a failure or success mark in front.
        /// Entries are only ever added, so the list grows across Install batches.
        /// </summary>
        private static readonly List<string> mInstallFileInfo = new List<string>();

        public static Action mErrorCallback;

        public static string TargetDir { get { return mTargetDir; } }

        public static int InstallCount { get { return mInstallCount; } }

        public static int InstallMaxCount { get { return mInstallMaxCount; } }

        /// <summary>
        /// Returns the list itself, so callers see entries as Update appends them.
        /// </summary>
        public static List<string> InstallFileInfo { get { return mInstallFileInfo; } }

        /// <summary>
        /// SoundManager初期化
        /// </summary>
        public static void Init() {
            // Uses the entry point from GlobalSettings with the folder "SoundData", so download
            // URLs take the form entry/SoundData/filename.
            Init(GlobalSettings.DebugCDNEntryPoint, "SoundData");
        }

        public static void Init(string appdata, string resdlsound) {

            // A repeated call does nothing, so changing appdata or resdlsound after start-up needs
            // InitPath directly.
            if(mIsCreated) {
                return;
            }

            // An existing CRI object in the scene is reused; only when none is found is the prefab
            // instantiated and kept across scene loads.
            GameObject cri = GameObject.Find("CRI");

            if (cri == null) {
                cri = GameObjectUtils.InstantiateWithoutClone("LocalData/2D/UI/Prefabs/CRI");
                cri.DontDestroyOnLoad();
            }

            // The installer count from the initializer's file system config sets how many
            // downloads Update runs at once.
            CriWareInitializer initializer = cri.GetComponentInChildrenWithLog<CriWareInitializer>();
            CriFsConfig config = initializer.fileSystemConfig;
            mNumberOfInstallers = config.numberOfInstallers;


            /*
                CriのプレハブがAwakeから制御しているが
                SoundManagerを再起動させたときに再び読み込まれてしまう
                そのため、一旦アクティブを切って再起動している
            */
            cri.SetActive(false);
            cri.SetActive(true);

            // ルート生成
		    mRoot = new GameObject("SoundManager");
		    mRoot.DontDestroyOnLoad();

		    // BGM用ソースの生成
		    GameObject bgmRoot = new GameObject("BgmSources");
		    bgmRoot.SetParent(mRoot);
		    // Fills each slot of mBgmSources with a new source; the children are named Bgm0
		    // onward.
		    SydeRel.IntExtensions.Times(MAX_CH_BGM, i => {
			    CriAtomSource src = CriAtomSourceUtils.Create("Bgm" + i, bgmRoot);
			    src.SetPositionX(9999f);
			    mBgmSources[i] = src;
		    });

		    // SE用ソースの生成
		    GameObject seRoot = new GameObject("SeSources");
		    seRoot.SetParent(mRoot);
		    // Fills the eight SE slots with sources named Se0 to Se7.
		    SydeRel.IntExtensions.Times(MAX_CH_SE, i => {
			    CriAtomSource src = CriAtomSourceUtils.Create("Se" + i, bgmRoot);
			    src.SetPositionX(9999f);
			    mSeSources[i] = src;
		    });

		    // Voice用ソースの生成
		    mVoiceSource = CriAtomSourceUtils.Create("Voice0", seRoot);
		    mVoiceSource.SetPositionX(9999f);

            // Jingle用ソースの生成
            mJingleSource = CriAtomSourceUtils.Create("Jingle0", seRoot);
            mJingleSource.SetPositionX(9999f);

		    // Directories are set before the local sheets are registered and before any path is
		    // built from mTargetDir.
		    InitPath(appdata, resdlsound);

		    // Registers the built-in local sheets, so they can play with no download.
		    InitCriware();

            // Init clears the queues only on its first run, so anything Install queued before Init
            // is dropped here.
            mInstallQueue.Clear();
            mAddCueSheetQueue.Clear();
            mInstallRequestList.Clear();

            mIsCreated = true;
        }



        /// <summary>
        /// Example: if installTargetPath/SoundData exists, mTargetDir becomes that folder;
        /// otherwise it is installTargetPath itself, the same value DeleteCache falls back to.
        /// </summary>
        public static void InitPath(string appdata, string resdlsound) {

            //インストール先を見つけるため
            if(Directory.Exists(CriWare.installTargetPath + "/" + "SoundData"))
            {
                mTargetDir = CriWare.installTargetPath + "/" + "SoundData";
            } else {
                mTargetDir = CriWare.installTargetPath;
            }

            mSourceDir = string.Format("{0}/{1}", appdata, resdlsound);
        }

        /// <summary>
        /// SE sheets are registered from an .acb alone, while BGM and voice sheets need an .acb and
        /// an .awb; AddCueSheetInternal follows the same split.
        /// </summary>
        public static void InitCriware() {
            // ローカルSEのインストール
            LOCAL_SE_LIST.ForEach(c => {
                CriAtomUtils.AddCueSheetWithAcb(c);
            });

            // ローカルBGMのインストール
            LOCAL_BGM_LIST.ForEach(c => {
                CriAtomUtils.AddCueSheetWithAcbAndAwb(c);
            });

            // ローカルボイスのインストール
            LOCAL_VOICE_LIST.ForEach(c => {
                CriAtomUtils.AddCueSheetWithAcbAndAwb(c);
            });
        }

        /// <summary>
        /// BGMを再生しているかどうか
        /// </summary>
        public static bool IsPlayingBgm {
            // Asks the BGM channel array as a whole rather than only the channel PlayBgm uses.
            get { return mBgmSources.IsPlaying(); }
        }

        /// <summary>
        /// 再生しているBGM数の取得
        /// </summary>
        public static int IsPlayingBgmNum {
            get { return mBgmSources.GetPlayingCount(); }
        }

        /// <summary>
        /// SEを再生しているかどうか
        /// </summary>
        public static bool IsPlayingSe {
            get { return mSeSources.IsPlaying(); }
        }

        /// <summary>
        /// 親オブジェクトの登録
        /// </summary>
        /// <param name="gameObject"></param>
        public static void SetParent(GameObject gameObject) {
            mRoot.SetParent(gameObject);
        }

        /// <summary>
        /// すべての音源を停止
        /// </summary>
        public static void Stop() {
            // Stops the BGM, which also resets the current BGMType, and the SE channels; the voice
            // and jingle sources are not stopped here.
            StopBgm();
            StopAllSe();
        }
       
        /// <summary>
        /// BGM音量の設定
        /// </summary>
        /// <param name="volume"></param>
        public static void SetBgmVolumeAll(float volume) {
            // Sets only the volume on the sources; the saved BgmVolume option, which PlayBgm(cue,
            // sheet) uses as its default, is unchanged.
            mBgmSources.SetVolumeAll(volume);
        }

        /// <summary>
        /// SE音量の設定
        /// </summary>
        /// <param name="volume"></param>
        public static void SetSeVolumeAll(float volume) {
            mSeSources.SetVolumeAll(volume);
            // The voice follows the SE volume here; call SetVoiceVolumeAll afterwards to give the
            // voice its own level. The jingle source is not touched.
            mVoiceSource.volume = volume;
        }

        public static void SetVoiceVolumeAll(float volume) {
            mVoiceSource.volume = volume;
        }


        /// <summary>
        /// BGM再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        /// <param name="isLoop">ループさせるか</param>
        public static void PlayBgm(string cueName, string cueSheetName, bool? isLoop = null) {
            // Uses the saved BGM volume option and passes isLoop through unchanged.
            PlayBgm(cueName, cueSheetName, OptionSaveDataManager.BgmVolume, isLoop);
        }

        /// <summary>
        /// BGM再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        /// <param name="volume">再生音量(0f～1f)</param>
        /// <param name="isLoop">ループさせるか</param>
        public static void PlayBgm(string cueName, string cueSheetName, float volume, bool? isLoop = null) {
            // Before Init there are no sources, so the call just returns instead of waiting.
            if(!mIsCreated) {
                return;
            }

            // Example: "BGM_LOCL" passes as a local sheet with no file check; any other sheet
            // needs both its .acb and .awb in mTargetDir, so a sheet with only the .acb downloaded
            // plays nothing.
            if (!ExistsBgm(cueSheetName)) {
                return;
            }

            // キューシートを追加
            CriAtomCueSheet cue = SafeAddCueSheetWithAcbAndAwb(cueSheetName);
            // A sheet that fails to load has no ACB, so playback ends here without touching the
            // current BGM.
            if (cue.IsNullAcb()) {
                return;
            }

            if(!IsExistsCueName(cueSheetName, cueName)) {
                return;
            }

            // Makes sure the First call below has an element to return.
            if(mBgmSources.IsNullOrEmpty()) {
                return;
            }

            // BGM用ソースを流用しにくいので、常にCh0を使う
            CriAtomSource src = mBgmSources.First();

            // 再生中のものを停止
            src.Stop();

            // BGM再生
            // ループ指定がnullの場合はfalseにする
            src.loop = isLoop.HasValue? isLoop.Value : false;
            // The running cue is stopped first, so a new BGM always replaces the old one. This
            // overload doesn't update mCurrentBGMType, so a later PlayBgm(BGMType) can still skip
            // the type it has recorded as current.
            src.Play(cueSheetName, cueName, volume);
        }

        /// <summary>
        /// 指定したキュー名と一致するBGMを止める
        /// </summary>
        /// <param name="cueName"></param>
        public static void StopBgm(string cueName) {
            // Matches by cue name across the BGM channels.
            mBgmSources.Stop(cueName);
        }

        /// <summary>
        /// 指定したキュー名と一致するSEをすべて止める
        /// </summary>
        /// <param name="cueName"></param>
        public static void StopAllSe(string cueName) {
            // Matches by cue name across the SE channels only.
            mSeSources.Stop(cueName);
        }

        /// <summary>
        /// 全てのBGMを止める
        /// </summary>
        public static void StopBgm() {
            // Resetting first means the next PlayBgm(BGMType) with the previous type isn't skipped
            // by its same-type check.
            SetType(BGMType.NONE);

            mBgmSources.StopAll();
        }

        /// <summary>
        /// 指定したキュー名と一致するBGMにポーズをかける
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="cueName"></param>
        public static void PauseBgm(bool sw, string cueName) {
            mBgmSources.Pause(cueName, sw);
        }

        /// <summary>
        /// 全てのBGMにポーズをかける
        /// </summary>
        /// <param name="sw"></param>
        public static void PauseBgm(bool sw) {
            // Applies the pause flag to every BGM channel.
            mBgmSources.PauseAll(sw);
        }

        /// <summary>
        /// BGMが停止しているか
        /// cueNameは未指定時は全て見る
        /// </summary>
        /// <param name="cueName"></param>
        /// <returns></returns>
        public static bool GetPauseBGM(string cueName) {
            // cueName is compared for equality, so false comes back when there are no channels or
            // no channel holds exactly that cue, which is also the case for a cue never played.
            if(mBgmSources.IsNullOrEmpty()) {
                return false;
            }

            CriAtomSource src = mBgmSources.FirstOrDefault(c => c.cueName == cueName);

            if (src == null) {
                //指定したキューネームのものが見つからなかったので再生されていない
                return false;
            }

            return src.IsPaused();
        }
        #region VOICE

        /// <summary>
        /// ボイスを再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        public static void PlayVoice(string cueName, string cueSheetName) {
            // Uses the saved voice volume option.
            PlayVoice(cueName, cueSheetName, OptionSaveDataManager.VoiceVolume);
        }

        /// <summary>
        /// ボイスを再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        /// <param name="volume">再生音量(0f～1f)</param>
        public static void PlayVoice(string cueName, string cueSheetName, float volume) {
            if(!mIsCreated) {
                return;
            }

            // A sheet named in LOCAL_VOICE_LIST skips the file check; any other sheet needs both
            // its .acb and .awb in mTargetDir.
            if (!ExistsVoice(cueSheetName)) {
                return;
            }

            // キューシートを追加
            CriAtomCueSheet cue = SafeAddCueSheetWithAcbAndAwb(cueSheetName);
            // A sheet that fails to load has no ACB, so nothing is played.
            if (cue.IsNullAcb()) {
                return;
            }

            if(!IsExistsCueName(cueSheetName, cueName)) {
                return;
            }

            // ボイス再生
            mVoiceSource.Play(cueSheetName, cueName, volume);
        }

        /// <summary>
        /// 全てのボイスを停止
        /// </summary>
        public static void StopVoice() {
            // Before Init the source is null, so this returns quietly; PlayVoiceFromName can call
            // it at any time.
            if(mVoiceSource == null) {
                return;
            }

            mVoiceSource.Stop();
        }

        #endregion VOICE

        #region JINGLE

        /// <summary>
        /// Jingleを再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        public static void PlayJingle(string cueName, string cueSheetName) {
            // Jingles default to the SE volume option, not the BGM or voice option.
            PlayJingle(cueName, cueSheetName, OptionSaveDataManager.SeVolume);
        }

        /// <summary>
        /// Jingleを再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        /// <param name="volume">再生音量(0f～1f)</param>
        public static void PlayJingle(string cueName, string cueSheetName, float volume) {
            if (!mIsCreated) {
                return;
            }

            // Example: "BGM_GAME", the sheet in every jingle table entry, is not in
            // LOCAL_VOICE_LIST, so both BGM_GAME.acb and BGM_GAME.awb must be in mTargetDir.
            if (!ExistsVoice(cueSheetName)) {
                return;
            }

            // キューシートを追加
            CriAtomCueSheet cue = SafeAddCueSheetWithAcbAndAwb(cueSheetName);
            if (cue.IsNullAcb()) {
                return;
            }

            if(!IsExistsCueName(cueSheetName, cueName)) {
                return;
            }

            // ジングル再生
            mJingleSource.Play(cueSheetName, cueName, volume);
        }

        /// <summary>
        /// ジングルを停止
        /// </summary>
        public static void StopJingle() {
            // Stops only the jingle source; the BGM and SE channels keep playing.
            mJingleSource.Stop();
        }
        #endregion JINGLE


        /// <summary>
        /// SE再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        public static void PlaySe(string cueName, string cueSheetName) {
            // An empty name and the saved SE volume option are passed on.
            PlaySe(cueName, cueSheetName, string.Empty, OptionSaveDataManager.SeVolume);
        }

        /// <summary>
        /// SE再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        public static void PlaySe(string cueName, string cueSheetName, string name) {

            // Passes the caller's name on with the saved SE volume option.
            PlaySe(cueName, cueSheetName, name, OptionSaveDataManager.SeVolume);
        }

        /// <summary>
        /// SE再生
        /// </summary>
        /// <param name="cueName">キュー名</param>
        /// <param name="cueSheetName">キューシート名</param>
        /// <param name="volume">再生音量(0f～1f)</param>
        public static void PlaySe(string cueName, string cueSheetName, string name, float volume) {
            if(!mIsCreated) {
                return;
            }

            // 空いているチャンネルを探す
            CriAtomSource src = mSeSources.Find(c => {
                return c.status == CriAtomSource.Status.Stop || c.status == CriAtomSource.Status.PlayEnd;
            });

            if (src == null) {
                // 空きがなかったので鳴らせません
                return;
            }

            // SE needs only an .acb: "SE_LOCL" passes as a local sheet, while "SE_GAME" needs
            // SE_GAME.acb in mTargetDir.
            if (!ExistsSe(cueSheetName)) {
                return;
            }

            // キューシートを追加
            CriAtomCueSheet cue = SafeAddCueSheetWithAcb(cueSheetName);
            // A sheet that fails to load has no ACB, so the free channel stays unused.
            if (cue.IsNullAcb()) {
                return;
            }

            if(!IsExistsCueName(cueSheetName, cueName)) {
                return;
            }

            //遅延を抑えたい音に限ってローレイテンシをTRUEにする
            //それ以外は通常プール使用する
            bool isLowLatency = cueName.ContainsAny(LOW_LATENCY_CUE_NAME_LIST);
            // Set on every play because channels are reused; without it, a channel that last
            // played se_live_tap_great_A would keep the low-latency pool for a later se_game_yes.
            src.androidUseLowLatencyVoicePool = isLowLatency;

            // SE再生
            src.Play(cueSheetName, cueName, name, volume);
        }

        /// <summary>
        /// キュー名が存在するかどうか
        /// 資源が足りないためスキップ
        /// </summary>
        private static bool IsExistsCueName(string cueSheetName, string cueName) {
            return true;
        }

        /// <summary>
        /// すべてのSEの停止
        /// </summary>
        public static void StopAllSe() {
            // Covers only mSeSources; the voice and jingle sources keep playing.
            mSeSources.StopAll();
        }

        /// <summary>
        /// 全ての音源から、指定したキュー名と一致するSE停止
        /// </summary>
        /// <param name="cueName"></param>
        public static void StopAllSeAtCueName(string cueName) {
            // Matches by cue name across all SE channels.
            mSeSources.StopAllAtCueName(cueName);
        }

        /// <summary>
        /// 指定したオブジェクト名のSEを止める
        /// 未指定時は全部止める
        /// </summary>
        /// <param name="name"></param>
        public static void StopAtNameSe(string name) {
            // Matches the name that PlaySe passed to Play along with the cue.
            mSeSources.StopAtName(name);
        }

        /// <summary>
        /// 指定したオブジェクト名と一致するSEをフェードアウトして止める
        /// 未指定時は全部止める
        /// </summary>
        /// <param name="name"></param>
        public static void FadeStopAtNameSe(string name, float time) {
            // time is passed through unchanged as the fade length.
            mSeSources.FadeStopAtName(name, time);
        }

        /// <summary>
        /// 指定したオブジェクト名と一致するSEにポーズをかける
        /// 未指定時は全部止める
        /// </summary>
        /// <param name="name"></param>
        public static void PauseAtNameSe(string name, bool sw) {
            mSeSources.PauseAtName(name, sw);
        }

        /// <summary>
        /// 全てのSEにポーズをかける
        /// </summary>
        /// <param name="sw"></param>
        public static void PauseSe(bool sw) {
            // Applies the pause flag to every SE channel, not to the voice or jingle source.
            mSeSources.PauseAll(sw);
        }

        /// <summary>
        /// 指定したカテゴリ名の音量の設定
        /// </summary>
        /// <param name="categoryName">カテゴリ名</param>
        /// <param name="volume">音量(0f～1f)</param>
        public static void SetCategoryVolume(string categoryName, float volume) {
            // Works at the CRI category level, so it affects every cue in that category on any
            // source, unlike the volume setters for each source above.
            CriAtom.SetCategoryVolume(categoryName, volume);
        }

        /// <summary>
        /// 指定したカテゴリ名の音量の取得
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        public static float GetCategoryVolume(string categoryName) {
            // Reads the category volume from CRI directly, not from any value stored here.
            return CriAtom.GetCategoryVolume(categoryName);
        }

        /// <summary>
        /// BGM再生時間の取得
        /// </summary>
        /// <param name="cueName"></param>
        /// <returns></returns>
        public static long GetTime(string cueName) {

            // Returns -1 when there are no channels or no channel holds this cue, so callers must
            // check for a negative value before using it as a time.
            if(mBgmSources.IsNullOrEmpty()) {
                return -1L;
            }

            CriAtomSource src = mBgmSources.FirstOrDefault(c => c.cueName == cueName);
            
            return src != null? src.time : -1L;
        }

        /// <summary>
        /// キュー名を指定して曲の総再生時間を取得する
        /// </summary>
        /// <param name="cueName"></param>
        /// <returns></returns>
        public static long GetCueLengthBGM(string cueName) {

            if (mBgmSources.IsNullOrEmpty()) {
                return -1L;
            }
            CriAtomSource src = mBgmSources.FirstOrDefault(c => c.cueName == cueName);

            if (src == null) {
                return -1L;
            }

            // Follows the source's sheet name to the registered sheet, then to its ACB, then to
            // the cue info; any missing link returns -1.
            CriAtomCueSheet cs = CriAtom.GetCueSheet(src.cueSheet);
            if (cs == null) {
                return -1L;
            }

            CriAtomExAcb acb = CriAtom.GetAcb(cs.name);
            if (acb == null) {
                return -1L;
            }

            CriAtomEx.CueInfo cue = new CriAtomEx.CueInfo();
            // The cue is looked up by the cueName argument within the ACB of the matching
            // channel's sheet.
            acb.GetCueInfo(cueName, out cue);

            return cue.length;
        }

        /// <summary>
        /// 指定したキュー名と一致するBGMに再生開始地点を設定する
        /// </summary>
        /// <param name="cueName"></param>
        /// <param name="time"></param>
        public static void SetStartTimeBGM(string cueName, int time) {
            if (mBgmSources.IsNullOrEmpty()) {
                return;
            }
            CriAtomSource src = mBgmSources.FirstOrDefault(c => c.cueName == cueName);

            if (src == null) {
                return;
            }
            // Changes only the channel found by cue name, so the cue must already be on a BGM
            // channel.
            src.startTime = time;
        }

        /// <summary>
        /// ロードが終わっているかどうか
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool IsLoaded(string filename) {
            // "Loaded" here means the file exists in mTargetDir, not that its sheet is registered;
            // an exception in the check counts as not loaded.
            string path = Path.Combine(mTargetDir, filename);
            bool isLoaded = false;
            try {
                isLoaded = File.Exists(path);
            } catch (System.Exception) {
                isLoaded = false;
            }

            return isLoaded;
        }

        public static void CreateDownloadDirectory() {
        }

        /// <summary>
        /// SoundDataフォルダを生成する
        /// </summary>
        public static void CreateDirectory() {
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(mTargetDir);
        }

        /// <summary>
        /// SoundDataフォルダを削除する
        /// </summary>
        public static void DeleteDirectory() {
            // A non-recursive Delete throws if the folder still holds files; use
            // DeleteDirectoryRecursive in that case.
            Directory.Delete(mTargetDir);
        }

        /// <summary>
        /// SoundDataフォルダを再帰的に削除する
        /// </summary>
        public static void DeleteDirectoryRecursive() {
            // Removes the folder and everything in it; mTargetDir keeps pointing at the removed
            // path.
            Directory.Delete(mTargetDir, true);
        }

        /// <summary>
        /// 指定したフォルダを削除する
        /// </summary>
        public static void FileDelete() {
            File.Delete(mTargetDir);
        }

        /// <summary>
        /// ディレクトリ属性の設定
        /// </summary>
        public static void SetDirectoryAttribute() {
            File.SetAttributes(mTargetDir, FileAttributes.Directory);
        }

        /// <summary>
        /// 指定したファイルを削除する
        /// </summary>
        /// <param name="filename"></param>
        public static void DeleteFile(string filename) {
            // Only a file name is expected, because it is joined to mTargetDir here.
            string path = Path.Combine(mTargetDir, filename);

            //キューシートが展開されていたら削除に失敗する
            string cuesheetName = Path.GetFileNameWithoutExtension(filename);
            if(CriAtom.GetCueSheet(cuesheetName) != null) {
                CriAtom.RemoveCueSheet(cuesheetName);
            }

            try {
                // Errors are swallowed, so a failed delete leaves the file in place with no signal
                // to the caller.
                File.Delete(path);
            } catch (Exception) {
            }
        }

        /// <summary>
        /// インストール先のサウンド用データをすべて削除する
        /// </summary>
        public static void DeleteFileAll() {
            // Lists every file directly in mTargetDir; subfolders are left alone.
            string[] files = Directory.GetFiles(mTargetDir, "*.*");
            foreach (string path in files) {
                // Goes through DeleteFile, so each file's sheet is unregistered before the file is
                // deleted.
                DeleteFile(Path.GetFileName(path));
            }
        }


        /// <summary>
        /// ダウンロードしたサウンドデータを削除する
        /// </summary>
        public static void DeleteCache() {
            //フォルダごと削除
            if(Directory.Exists(CriWare.installTargetPath + "/SoundData")) {
                // The subfolder is gone, so mTargetDir falls back to the install root, matching
                // what InitPath picks when there is no SoundData folder.
                Directory.Delete(CriWare.installTargetPath + "/SoundData", true);
                mTargetDir = CriWare.installTargetPath;
            } else {

                //フォルダがない場合は個別に消す
                string[] searchPatterns = { "*.acb", "*.awb", "*.tmp" };
                // Only .acb, .awb and .tmp files in mTargetDir are collected; other files stay.
                List<string> filesToDelete = new List<string>();
                foreach (string searchPattern in searchPatterns) {
                    filesToDelete.AddRange(Directory.GetFiles(mTargetDir, searchPattern));
                }
                filesToDelete.ForEach(c => {
                    File.Delete(c);
                });
            }
            
        }

        public static void Update() {
            // Returns at once when idle. Nothing in this class calls Update, so the caller must
            // call it repeatedly for downloads to advance.
            if ((mInstallRequestList.IsNullOrEmpty() && mInstallQueue.IsNullOrEmpty())) {
                return;
            }

            // Each call does only one thing: it starts one request if a slot is free, or else it
            // collects finished requests. Example with 2 installers and 4 files: Install starts A;
            // call 1 starts B; call 2 collects whatever has finished; call 3 starts C once A has
            // been removed.
            if (mInstallRequestList.Count < mNumberOfInstallers && mInstallQueue.IsNotNullOrEmpty()) {
                mInstallRequestList.Add(InstallInternal());
            } else {
                // Finished requests are removed after the loop, because changing a List while
                // enumerating it throws.
                foreach (var task in mInstallRequestList.Where(c => c.isDone)) {

                    string cueName = Path.GetFileName(task.sourcePath);

                    // A request with an error is still counted, so mInstallCount reaches
                    // mInstallMaxCount once every request has ended, whether or not all succeeded.
                    if (task.error != null) {
                        mInstallFileInfo.Add("☓" + cueName);
                    } else {
                        mInstallFileInfo.Add("○" + cueName);
                    }
                    mInstallCount++;
                    // The callback gets the file name of each finished request, successful or not.
                    mInstallDoneAction.Call(cueName);
                }

                mInstallRequestList.RemoveAll(c => c.isDone);

                // The callback is dropped once nothing is left waiting or running.
                if (mInstallQueue.IsNullOrEmpty() && mInstallRequestList.Count == 0) {
                    mInstallDoneAction = null;
                } 
            }
        }

        // インストール
        public static void Install(string fileName, Action<string> onLoaded) {
            // Wraps one name in an array, so it resets the count and replaces the callback like
            // any other Install.
            Install(new[] { fileName }, onLoaded);
        }

        // インストール
        public static void Install(Action<string> onLoaded) {

            // Builds the list of sheets that are not game sheets from CueSheetName.List.
            List<string> installList = new List<string>();

            //--------
            //SE
            CueSheetName.List.Where(c => c.StartsWith("SE")).ForEach(c => {
                // Names containing "_GAME" are skipped; an SE sheet contributes only its .acb.
                if (c.Contains("_GAME")) {
                    return;
                }
                installList.Add(c + ".acb");
            });

            //--------
            //BGM
            CueSheetName.List.Where(c => c.StartsWith("BGM") || c.StartsWith("VOICE")).ForEach(c => {
                if (c.Contains("_GAME")) {
                    return;
                }

                // BGM and voice sheets need both files, e.g. a name like BGM_LOCL adds
                // BGM_LOCL.acb and BGM_LOCL.awb.
                installList.Add(c + ".acb");
                installList.Add(c + ".awb");
            });

            Install(installList.ToArray(), onLoaded);
        }

        // インストール
        public static string[] Install(string[] filenameList, Action<string> onLoaded) {
            // The count resets on every call, even though names from an earlier batch may still be
            // queued and are included in mInstallMaxCount.
            mInstallCount = 0;

            foreach (string filename in filenameList) {
                mInstallQueue.Enqueue(filename);

                string cueSheetName = Path.GetFileNameWithoutExtension(filename);

                // Both files of a pair give the same sheet name, so the sheet is queued once.
                if (!mAddCueSheetQueue.Contains(cueSheetName)) {
                    mAddCueSheetQueue.Enqueue(cueSheetName);
                }
            }

            // Replaces any earlier callback, so requests still running from a previous batch
            // report to this one.
            mInstallDoneAction = onLoaded;
            mInstallMaxCount = mInstallQueue.Count;

            // Starts the first download at once; the queue must hold at least one name here, since
            // Dequeue on an empty Queue throws InvalidOperationException.
            mInstallRequestList.Add(InstallInternal());

            // Returns the names still waiting, not the one just started: with three names passed
            // in and an empty queue before, it returns the last two.
            return mInstallQueue.ToArray();
        }

        private static CriFsInstallRequest InstallInternal() {
            // Names are taken in the order Install queued them.
            string filename = mInstallQueue.Dequeue();

            //更新されていない場合ダウンロードに失敗してしまうケースがある為、設定している。
            string sourcePath = mSourceDir + "/" + filename + "?time=" + System.DateTime.Now.ToLocalTime().ToString("yyyyMMddHH"); 
            // The source URL gets a "?time=" query of local time to the hour (ten digits), so
            // within one hour the same URL repeats; the destination uses the plain file name.
            string destinationPath = Path.Combine(mTargetDir, filename);
            // Returns the request whose isDone and error Update polls.
            return CriFsUtility.Install(sourcePath, destinationPath);
        }

        public static void AddCueSheet(string cueSheetName) {
            
            // Registers one sheet with the same file checks as draining the queue.
            AddCueSheetInternal(cueSheetName);
        }

        public static void AddCueSheet() {
            // Each name is dequeued before it is checked, so a sheet whose .acb hasn't arrived yet
            // is dropped from the queue and not retried; run this after the downloads have
            // finished.
            while (mAddCueSheetQueue.IsNotNullOrEmpty()) {
                string cueSheetName = mAddCueSheetQueue.Dequeue();
                AddCueSheetInternal(cueSheetName);
            }
        }

        private static void AddCueSheetInternal(string fileName) {

            // A missing .acb ends the call silently.
            if(!File.Exists(mTargetDir + "/" + fileName + ".acb")) {
                return;
            }

            // Sheets whose names start with "SE" get no .awb; all others, such as BGM and voice
            // sheets, get the .awb with the same name. Unlike the SafeAdd methods, there is no
            // check for an existing registration.
            if (fileName.StartsWith("SE")) {
                CriAtom.AddCueSheet(fileName, mTargetDir + "/" + fileName  + ".acb", string.Empty);
            } else {
                CriAtom.AddCueSheet(fileName, mTargetDir + "/" + fileName + ".acb", mTargetDir + "/" + fileName + ".awb");
            }
        }

        /// <summary>
        /// CriAtomを使わないタイミングで呼び出してリソース解放
        /// </summary>
        /// <param name="filename"></param>
        public static void RemoveCueSheet(string filename) {
            
            // Does nothing outside play mode.
            if (!Application.isPlaying) {
                return;
            }
            
            CriAtom.RemoveCueSheet(filename);
        }

        /// <summary>
        /// Same value as InstallCount.
        /// </summary>
        public static int GetInstallCount() {
            return mInstallCount;
        }

        /// <summary>
        /// Same value as InstallMaxCount.
        /// </summary>
        public static int GetInstallMaxCount() {
            return mInstallMaxCount;
        }

        public static string[] GetInstallFiles() {
            // Returns full paths of the files directly in mTargetDir.
            return Directory.GetFiles(mTargetDir);
        }

        /// <summary>
        /// Immutable pair of sheet and cue name used by the BGM table.
        /// </summary>
        private sealed class BGMData {
            public readonly string mCueSheetName;
            public readonly string mCueName;

            public BGMData(string cueSheetName, string cueName) {
                this.mCueSheetName = cueSheetName;
                this.mCueName = cueName;
            }
        }

        /// <summary>
        /// Immutable pair of sheet and cue name used by the jingle table.
        /// </summary>
        private sealed class JingleData {
            public readonly string mCueSheetName;
            public readonly string mCueName;

            public JingleData(string cueSheetName, string cueName) {
                this.mCueSheetName = cueSheetName;
                this.mCueName = cueName;
            }
        }

        /// <summary>
        /// Immutable pair of sheet and cue name used by the SE table.
        /// </summary>
        private sealed class SEData {
            public readonly string mCueSheetName;
            public readonly string mCueName;

            public SEData(string cueSheetName, string cueName) {
                this.mCueSheetName = cueSheetName;
                this.mCueName = cueName;
            }
        }

        /// <summary>
        /// BGMのタイプ設定テーブル
        /// </summary>
        private static readonly Dictionary<BGMType, BGMData> mBGMTable = new Dictionary<BGMType, BGMData>() {
            { BGMType.TITLE,        new BGMData("BGM_LOCL", "bgm_title")},
            { BGMType.HOME,         new BGMData("BGM_GAME", "bgm_home")},
            { BGMType.EVENT_TOP,    new BGMData("BGM_GAME", "bgm_event")},
            { BGMType.RESULT,       new BGMData("BGM_GAME", "bgm_result")},
            { BGMType.TUTORIAL,     new BGMData("BGM_GAME", "bgm_tuto")},
            { BGMType.STORY_0001,   new BGMData("BGM_GAME", "bgm_home") },
            { BGMType.STORY_0002,   new BGMData("BGM_GAME", "bgm_home") },
            { BGMType.STORY_0003,   new BGMData("BGM_GAME", "bgm_home") },
            { BGMType.STORY_0004,   new BGMData("BGM_GAME", "bgm_home") },
            { BGMType.STORY_0005,   new BGMData("BGM_GAME", "bgm_home") },
            { BGMType.STORY_0006,   new BGMData("BGM_GAME", "bgm_home") }
        };

        /// <summary>
        /// 現在のBGMタイプ
        /// </summary>
        private static BGMType mCurrentBGMType = BGMType.NONE;

        /// <summary>
        /// 現在のBGMタイプを取得
        /// </summary>
        public static BGMType CurrentBGMType {
            // Holds the type last requested through PlayBgm(BGMType) or SetType. StopBgm and
            // PlayBgmAbsolute reset it to NONE, while the string-based PlayBgm leaves it alone.
            get { return mCurrentBGMType; }
        }

        /// <summary>
        /// ジングルのタイプ設定テーブル
        /// </summary>
        private static readonly Dictionary<JingleType, JingleData> mJingleTable = new Dictionary<JingleType, JingleData>() {
            { JingleType.GAME_OVER,         new JingleData("BGM_GAME", "jng_success")},
            { JingleType.AQUIRE_ITEM,       new JingleData("BGM_GAME", "jng_success")},
            { JingleType.ACHIEVE,           new JingleData("BGM_GAME", "jng_lvup")},
            { JingleType.COSTUME_LV_UP,     new JingleData("BGM_GAME", "jng_lvup")},
            { JingleType.PLAYER_LV_UP,      new JingleData("BGM_GAME", "jng_success")},
            { JingleType.IDOL_RANK_UP,      new JingleData("BGM_GAME", "jng_success")},
            { JingleType.BIG_SUCCESS,       new JingleData("BGM_GAME", "jng_success")},
        };

        /// <summary>
        /// SEのタイプ設定テーブル
        /// </summary>
        private static readonly Dictionary<SEType, SEData> mSETable = new Dictionary<SEType, SEData>() {
            { SEType.TAP,                       new SEData("SE_LOCL", "se_game_tap")},
            { SEType.OK,                        new SEData("SE_LOCL", "se_game_yes")},
            { SEType.CANCEL,                    new SEData("SE_LOCL", "se_game_no")},
            { SEType.SLIDE,                     new SEData("SE_LOCL", "se_game_yes")},
            { SEType.OPEN_WINDOW,               new SEData("SE_LOCL", "se_game_yes")},
            { SEType.CLOSE_WINDOW,              new SEData("SE_LOCL", "se_game_yes")},
            { SEType.INSERT_WORK,               new SEData("SE_LOCL", "se_game_yes")},

            { SEType.GAME_START,                new SEData("SE_LOCL", "se_game_start")},

            { SEType.LIVE_TAP_GOOD,             new SEData("SE_GAME", "se_live_tap_good_A")},
            { SEType.LIVE_TAP_COOL,             new SEData("SE_GAME", "se_live_tap_cool_A")},
            { SEType.LIVE_TAP_GREAT,            new SEData("SE_GAME", "se_live_tap_great_A")},
            { SEType.LIVE_LONG_PRESS,           new SEData("SE_GAME", "se_live_long_A")},
            { SEType.START_SKILL,               new SEData("SE_LOCL", "se_game_skill")},
            { SEType.START_ITEM,                new SEData("SE_LOCL", "se_game_item")},
            { SEType.START_ITEM_FIREWORK,       new SEData("SE_GAME", "se_item_firew1")},
            { SEType.START_ITEM_JET_FIREWORK,   new SEData("SE_GAME", "se_item_firew2")},
            { SEType.START_ITEM_FIRE,           new SEData("SE_GAME", "se_item_fire")},
            { SEType.START_ITEM_GLITTER,        new SEData("SE_GAME", "se_item_kira")},

            { SEType.EXTRA_S,                   new SEData("SE_LOCL", "se_game_yes")},
            { SEType.EXTRA_L,                   new SEData("SE_LOCL", "se_game_yes")},

            { SEType.LIVE_EFFECT_SHOUT_SS,      new SEData("SE_GAME", "se_live_app1")},
            { SEType.LIVE_EFFECT_SHOUT_S,       new SEData("SE_GAME", "se_live_app2")},
            { SEType.LIVE_EFFECT_SHOUT_M,       new SEData("SE_GAME", "se_live_app3")},
            { SEType.LIVE_EFFECT_SHOUT_L,       new SEData("SE_GAME", "se_live_app4")},
            { SEType.LIVE_EFFECT_SHOUT_LL,      new SEData("SE_GAME", "se_live_app5")},

            { SEType.SPECIAL_APPEAL_1,          new SEData("SE_GAME", "se_live_ap1")},
            { SEType.SPECIAL_APPEAL_2,          new SEData("SE_GAME", "se_live_ap2")},
            { SEType.SPECIAL_APPEAL_3,          new SEData("SE_GAME", "se_live_ap3")},
            { SEType.SPECIAL_APPEAL_4,          new SEData("SE_GAME", "se_live_ap4")},
            
            { SEType.GACHA_CHANCE_0001,         new SEData("SE_GAME", "se_gacha1")},
            { SEType.GACHA_CHANCE_0002,         new SEData("SE_GAME", "se_gacha2")},
            { SEType.GACHA_CHANCE_0003,         new SEData("SE_GAME", "se_gacha3")},
            { SEType.GACHA_CHANCE_0004,         new SEData("SE_GAME", "se_gacha4")},
            { SEType.GACHA_CHANCE_0005,         new SEData("SE_GAME", "se_gacha5")},
            { SEType.GACHA_CHANCE_0006,         new SEData("SE_GAME", "se_gacha6")},
            { SEType.GACHA_CHANCE_0007,         new SEData("SE_GAME", "se_gacha7")},

            { SEType.RESULT_CLEAR_COUNT,        new SEData("SE_GAME", "se_clear_count")},
            { SEType.RESULT_STAR,               new SEData("SE_GAME", "se_clear_star")},
            { SEType.RESULT_COMBOBONUS,         new SEData("SE_GAME", "se_clear_combobonus")},
            { SEType.RESULT_RANK,               new SEData("SE_GAME", "se_clear_rank")},
            { SEType.RESULT_CLEAR,              new SEData("SE_GAME", "se_clear_clear")},
            { SEType.RESULT_PANEL,              new SEData("SE_GAME", "se_clear_panel")},
            { SEType.RESULT_FAIL,               new SEData("SE_GAME", "se_clear_fail")},
            { SEType.RESULT_RANKUP,             new SEData("SE_GAME", "se_clear_rankup")},
            { SEType.RESULT_FULLCOMBO,          new SEData("SE_GAME", "se_clear_fullcombo")},

            { SEType.COMBINE_LV_UP,             new SEData("SE_GAME", "se_mix_lvup")},

            //進化素材選択時
            { SEType.COMBINE_1,                 new SEData("SE_GAME", "se_mix_1")},
            { SEType.COMBINE_2_A,               new SEData("SE_GAME", "se_mix_2a")},
            { SEType.COMBINE_2_B,               new SEData("SE_GAME", "se_mix_2b")},
            { SEType.COMBINE_3,                 new SEData("SE_GAME", "se_mix_3")},

            //進化アニメーション(黒)
            { SEType.COMBINE_4,                 new SEData("SE_GAME", "se_mix_4")},

            //進化アニメーション(光)
            { SEType.COMBINE_EVOLUTION_1,       new SEData("SE_GAME", "se_mix_sinka1")},
            { SEType.COMBINE_EVOLUTION_2,       new SEData("SE_GAME", "se_mix_sinka2")},
            { SEType.COMBINE_EVOLUTION_3,       new SEData("SE_GAME", "se_mix_sinka3")},
            { SEType.COMBINE_EVOLUTION_4,       new SEData("SE_GAME", "se_mix_sinka4")},
            { SEType.COMBINE_EVOLUTION_5,       new SEData("SE_GAME", "se_mix_sinka")},

            { SEType.LIVE_ITEM_FIRE1,           new SEData("SE_GAME", "se_item_fire1")},
            { SEType.LIVE_ITEM_FIRE2,           new SEData("SE_GAME", "se_item_fire2")},
            { SEType.LIVE_ITEM_SHABON,          new SEData("SE_GAME", "se_item_shabon")},
            { SEType.LIVE_ITEM_SMOKE,           new SEData("SE_GAME", "se_item_smoke")},
            { SEType.LIVE_ITEM_FLAME,           new SEData("SE_GAME", "se_item_flame")},
            { SEType.LIVE_ITEM_FIREWORKS,       new SEData("SE_GAME", "se_item_fireworks")},
            { SEType.LIVE_ITEM_KAMI,            new SEData("SE_GAME", "se_item_kami")},
            { SEType.LIVE_ITEM_SNOW,            new SEData("SE_GAME", "se_item_snow")},
            { SEType.LIVE_ITEM_FEAT1,           new SEData("SE_GAME", "se_item_feat1")},
            { SEType.LIVE_ITEM_FEAT2,           new SEData("SE_GAME", "se_item_feat2")},

            { SEType.HOME_LOGIN,                new SEData("SE_LOCL", "se_game_login")},
            { SEType.HOME_STAMP,                new SEData("SE_LOCL", "se_game_stamp")},

            { SEType.MINIGAME_START,            new SEData("SE_LOCL", "se_mngame_start")},
            { SEType.MINIGAME_CUTIN,            new SEData("SE_LOCL", "se_mngame_cutin")},
            { SEType.MINIGAME_CDOWN,            new SEData("SE_LOCL", "se_mngame_cdown")},
            { SEType.MINIGAME_TIMEUP,           new SEData("SE_LOCL", "se_mngame_timeup")},

            { SEType.LIVE_OVER,                 new SEData("SE_GAME", "se_over")},
        };


        /// <summary>
        /// タイプの設定
        /// </summary>
        /// <param name="bgmType"></param>
        public static void SetType(BGMType bgmType) {
            // Only records the type; nothing is played or stopped.
            mCurrentBGMType = bgmType;
        }
        /// <summary>
        /// BGMタイプで再生
        /// </summary>
        /// <param name="bgmType"></param>
        /// <param name="isLoop"></param>
        public static void PlayBgm(BGMType bgmType, bool? isLoop = null) {
            if(!mIsCreated) {
                // Before Init, the same call is retried with the same bgmType and isLoop once
                // mIsCreated becomes true.
                CoroutineUtils.CallWaitForCondition(() => mIsCreated,
                    () => {
                        // The deferred call passes bgmType and the loop setting on to playback
                        // after Init.
                        PlayBgm(bgmType, isLoop);
                    }
                );
                return;
            }

            // A repeat request would stop the running BGM and start it again, so it is ignored.
            if (mCurrentBGMType == bgmType) {
                //再生中のものが停止されてしまうので何もしない
                return;
            }

            // Types with no table entry, NONE among them, do nothing.
            if(!mBGMTable.ContainsKey(bgmType)) {
                return;
            }

            // Example: HOME maps to bgm_home on BGM_GAME, which needs BGM_GAME.acb and .awb
            // downloaded; STORY_0001 to STORY_0006 map to the same cue.
            var data = mBGMTable[bgmType];
            PlayBgm(data.mCueName, data.mCueSheetName, isLoop);
            // Recorded even when the inner PlayBgm returned without playing, so a repeat of this
            // type is skipped until StopBgm or PlayBgmAbsolute resets it.
            mCurrentBGMType = bgmType;
        }

        /// <summary>
        /// CueSheetを強制更新
        /// </summary>
        /// <param name="bgmType"></param>
        public static void PlayBgmAbsolute(BGMType bgmType) {
            // Clearing the type defeats the same-type check, so the BGM restarts on channel 0 even
            // if that type is already playing.
            mCurrentBGMType = BGMType.NONE;
            PlayBgm(bgmType);
        }

        public static void PlayHomeOrTutorial() {
            // The tutorial flag decides between the TUTORIAL and HOME entries.
            if (TutorialManager.IsPlayingTutorial) {    // チュートリアル中
                PlayBgm(BGMType.TUTORIAL);
            } else {
                PlayBgm(BGMType.HOME);              // チュートリアル以外
            }

        }

        /// <summary>
        /// ジングルタイプで再生
        /// </summary>
        /// <param name="jingleType"></param>
        /// <param name="isLoop"></param>
        public static void PlayJingle(JingleType jingleType, bool? isLoop = null) {
            // Before Init, the request is retried with the same jingleType once mIsCreated becomes
            // true.
            if(!mIsCreated) {
                CoroutineUtils.CallWaitForCondition(() => mIsCreated,
                    () => {
                        PlayJingle(jingleType);
                    }
                );
                return;
            }

            if(!mJingleTable.ContainsKey(jingleType)) {
                return;
            }

            // Example: ACHIEVE maps to jng_lvup on BGM_GAME and plays on the jingle source at the
            // SE volume option.
            var data = mJingleTable[jingleType];

            PlayJingle(data.mCueName, data.mCueSheetName);
        }

        /// <summary>
        /// 指定したタイプのキュー名と一致するSEをすべて止める
        /// </summary>
        /// <param name="seType"></param>
        public static void StopSeAtType(SEType seType) {
            // The indexer throws KeyNotFoundException for a type with no table entry. Matching is
            // by cue name, so OK and SLIDE, which share se_game_yes, stop each other.
            var data = mSETable[seType];
            mSeSources.StopAtCueName(data.mCueName);
        }

        /// <summary>
        /// SEタイプで再生
        /// </summary>
        /// <param name="seType"></param>
        public static void PlaySe(SEType seType) {
            if(!mIsCreated) {
                // Before Init, the request is retried with the same type once mIsCreated becomes
                // true.
                CoroutineUtils.CallWaitForCondition(() => mIsCreated,
                    () => {
                        PlaySe(seType);
                    }
                );
                return;
            }

            if(!mSETable.ContainsKey(seType)) {
                return;
            }

            var data = mSETable[seType];
            // Example: TAP maps to se_game_tap on the local SE_LOCL sheet, so no file check
            // applies; LIVE_TAP_GREAT maps to se_live_tap_great_A on SE_GAME, which needs
            // SE_GAME.acb and uses the low-latency pool.
            PlaySe(data.mCueName, data.mCueSheetName);
        }

        /// <summary>
        /// SEタイプで再生
        /// </summary>
        /// <param name="seType"></param>
        /// <param name="name"></param>
        public static void PlaySe(SEType seType, string name) {
            if (!mIsCreated) {
                // Before Init, the request is retried with the same type and name once mIsCreated
                // becomes true.
                CoroutineUtils.CallWaitForCondition(() => mIsCreated,
                    () => {
                        PlaySe(seType, name);
                    }
                );
                return;
            }

            if (!mSETable.ContainsKey(seType)) {
                return;
            }

            var data = mSETable[seType];
            // The name goes with the cue into Play, where the name-based stop, fade and pause
            // methods can find it.
            PlaySe(data.mCueName, data.mCueSheetName, name);
        }

        /// <summary>
        /// SEタイプで再生
        /// </summary>
        /// <param name="seType"></param>
        /// <param name="volume"></param>
        public static void PlaySe(SEType seType, float volume) {
            // Forwards with an empty name.
            PlaySe(seType, string.Empty, volume);
        }

        /// <summary>
        /// SEタイプで再生
        /// </summary>
        /// <param name="seType"></param>
        /// <param name="name"></param>
        /// <param name="volume"></param>
        public static void PlaySe(SEType seType, string name, float volume) {
            if (!mIsCreated) {
                // Before Init, the request is retried with the same type, name and volume once
                // mIsCreated becomes true.
                CoroutineUtils.CallWaitForCondition(() => mIsCreated,
                    () => {
                        PlaySe(seType, name, volume);
                    }
                );
                return;
            }

            if (!mSETable.ContainsKey(seType)) {
                return;
            }

            var data = mSETable[seType];
            PlaySe(data.mCueName, data.mCueSheetName, name, volume);
        }

        public static SEType StringToSEType(string seName) {
            // A string that isn't a member of SEType gives NONE instead of throwing, and NONE has
            // no table entry, so playing it does nothing.
            if (!EnumUtils.IsEnum<SEType>(seName)) {
                return SEType.NONE;
            }

            return EnumUtils.Parse<SEType>(seName);
        }


        #region Check Local

        /// <summary>
        /// ローカルSE一覧
        /// </summary>
        private static readonly string[] LOCAL_SE_LIST = {
            "SE_LOCL",
        };

        /// <summary>
        /// ローカルBGM一覧
        /// </summary>
        private static readonly string[] LOCAL_BGM_LIST = {
            "BGM_LOCL",
        };

        /// <summary>
        /// ローカルボイス一覧
        /// </summary>
        private static readonly string[] LOCAL_VOICE_LIST = {
            "VOICE_GAMES_LOCL_01_0001",
            "VOICE_GAMES_LOCL_02_0001",
            "VOICE_GAMES_LOCL_03_0001",
        };

        /// <summary>
        /// 再生までの遅延を抑えたい音のキュー名一覧
        /// ここに含まれるキューはローレイテンシ用のボイスプールで再生する
        /// </summary>
        private static readonly string[] LOW_LATENCY_CUE_NAME_LIST = {
            "se_live_tap_great_A",
            "se_live_tap_cool_A",
            "se_live_tap_good_A",
            "se_live_long_A",
        };

        // ローカルSEか
        private static bool IsLocalSe(string cueSheetName) {
            // A sheet that matches the local SE list counts as always installed.
            return cueSheetName.ContainsAny(LOCAL_SE_LIST);
        }

        // ローカルBGMか
        private static bool IsLocalBgm(string cueSheetName) {
            // A sheet that matches the local BGM list counts as always installed.
            return cueSheetName.ContainsAny(LOCAL_BGM_LIST);
        }

        // ローカルボイスか
        private static bool IsLocalVoice(string cueSheetName) {
            // A sheet that matches the local voice list counts as always installed.
            return cueSheetName.ContainsAny(LOCAL_VOICE_LIST);
        }

        // ローカルでないSEか
        private static bool IsExtenrnalSe(string cueSheetName) {
            return !IsLocalSe(cueSheetName);
        }

        // ローカルでないBGMか
        private static bool IsExtenrnalBgm(string cueSheetName) {
            return !IsLocalBgm(cueSheetName);
        }

        // ローカルでないボイスか
        private static bool IsExtenrnalVoice(string cueSheetName) {
            return !IsLocalVoice(cueSheetName);
        }

        // SEが存在するか
        private static bool ExistsSe(string cueSheetName) {
            if (IsLocalSe(cueSheetName)) {
                // ローカルは必ず存在する
                return true;
            }

            // ローカルにないならSoundData以下に実在するか
            return ExistsAcb(cueSheetName);
        }

        // BGMが存在するか
        private static bool ExistsBgm(string cueSheetName) {
            if (IsLocalBgm(cueSheetName)) {
                // ローカルは必ず存在する
                return true;
            }

            // ローカルにないならSoundData以下に実在するか
            return ExistsAcbAndAwb(cueSheetName);
        }

        // ボイスが存在するか
        private static bool ExistsVoice(string cueSheetName) {
            if (IsLocalVoice(cueSheetName)) {
                // ローカルは必ず存在する
                return true;
            }

            // ローカルにないならSoundData以下に実在するか
            return ExistsAcbAndAwb(cueSheetName);
        }

        // acbが存在するか
        private static bool ExistsAcb(string filenameWithoutExtensions) {
            // The path comes from mTargetDir, so the check depends on InitPath having run.
            var path = GetAcbPath(filenameWithoutExtensions);
            return File.Exists(path);
        }

        // awbが存在するか
        private static bool ExistsAwb(string filenameWithoutExtensions) {
            return File.Exists(GetAwbPath(filenameWithoutExtensions));
        }

        // acbとawbが存在するか
        private static bool ExistsAcbAndAwb(string filenameWithoutExtensions) {
            // Both files must exist; a pair still partway through its download fails.
            return ExistsAcb(filenameWithoutExtensions) && ExistsAwb(filenameWithoutExtensions);
        }

        // キューシートをCriAtomに追加する　ローカルにあるキューシートは使えない
        private static CriAtomCueSheet SafeAddCueSheetWithAcb(string filenameWithoutExtensions) {
            // A sheet already registered under this name, such as one added at Init, is returned
            // as is and no path is built.
            var sheet = CriAtom.GetCueSheet(filenameWithoutExtensions);
            if (sheet != null) {
                return sheet;
            }

            // An empty awb path registers the sheet from the .acb alone, as SE sheets need.
            return CriAtom.AddCueSheet(filenameWithoutExtensions, GetAcbPath(filenameWithoutExtensions), string.Empty);
        }

        // キューシートをCriAtomに追加する　ローカルにあるキューシートは使えない
        private static CriAtomCueSheet SafeAddCueSheetWithAcbAndAwb(string filenameWithoutExtensions) {
            // A sheet already registered under this name is returned as is and no path is built.
            var sheet = CriAtom.GetCueSheet(filenameWithoutExtensions);
            if (sheet != null) {
                return sheet;
            }

            // Registers from both files in mTargetDir.
            return CriAtom.AddCueSheet(filenameWithoutExtensions, GetAcbPath(filenameWithoutExtensions), GetAwbPath(filenameWithoutExtensions));
        }

        // acbのパスを返す
        private static string GetAcbPath(string filenameWithoutExtensions) {
            // Example: with mTargetDir empty, "SE_GAME" gives "SE_GAME.acb"; with
            // "/data/SoundData" it gives "/data/SoundData/SE_GAME.acb".
            if (mTargetDir.IsNullOrEmpty()) {
                return filenameWithoutExtensions + ".acb";
            }
            return mTargetDir + "/" + filenameWithoutExtensions + ".acb";
        }

        // awbのパスを返す
        private static string GetAwbPath(string filenameWithoutExtensions) {
            // Same rule as GetAcbPath, with the .awb extension.
            if (mTargetDir.IsNullOrEmpty()) {
                return filenameWithoutExtensions + ".awb";
            }
            return mTargetDir + "/" + filenameWithoutExtensions + ".awb";
        }
        #endregion Check Local

        #region VOICE_FUNC

        /// <summary>
        /// 状況に応じたボイスをなるべく再生する関数
        /// </summary>
        /// <param name="storyType"></param>
        /// <param name="scenarioNumber"></param>
        /// <param name="sceneNumber"></param>
        /// <param name="charName"></param>
        public static void PlayVoiceFromName(STORY_TYPE storyType, int scenarioNumber, int sceneNumber, int wordNumber, int charId, string charName) {
            // 再生中のボイスを停止
            SoundManager.StopVoice();

            // The voice is stopped before the tag is resolved, so even a failed lookup leaves no
            // voice playing.
            string charTag = string.Empty;
            // That one fixed name gets the tag "AL" with no table lookup.
            if (charName == "一同") {
                charTag = "AL";
            } else {
                // Any other name must be found in CharTable, which supplies its VoiceName as the
                // tag; an unknown name ends the call.
                var targetCharMst = CharTable.Items.FindAtName(charName);
                if(targetCharMst == null) {
                    return;
                }

                charTag = targetCharMst.VoiceName;
            }

            PlayVoice(storyType, scenarioNumber, sceneNumber, wordNumber, charId, charTag);
        }

        public static void PlayVoice(
            STORY_TYPE storyType,
            int scenarioNumber,
            int sceneNumber,
            int wordNumber,
            int charId,
            string charTag) {

            // Both names are built from the same story values, so a sheet and its cues line up.
            string cueSheetName = GetVoiceCueSheetName(storyType, sceneNumber, charId);
            string cueName = GetVoiceCueName(storyType, scenarioNumber, sceneNumber, wordNumber, charTag);

            if (!ExistsVoice(cueSheetName, cueName)) {
                return;
            }

            // Stops any voice again right before playback, including a call that didn't come
            // through PlayVoiceFromName.
            SoundManager.StopVoice();

            // Goes through PlayVoice(cue, sheet), which checks that the sheet's files exist and
            // registers the sheet.
            PlayVoice(cueName, cueSheetName);
        }

        public static string GetVoiceCueSheetName(
            STORY_TYPE storyType,
            int sceneNumber,
            int charId) {

            //状況に応じたキューシート名を返す
            if (storyType.ContainsAny(new[] { STORY_TYPE.SPECIAL, STORY_TYPE.FREE })) {
                // For SPECIAL or FREE the character id is part of the name: charId 3 and
                // sceneNumber 12 give "VOICE_SCENE_<tag>_03_0012", where <tag> comes from
                // StoryTypeUtils.ToTag.
                return string.Format("VOICE_SCENE_{0}_{1:D2}_{2:D4}",
                    StoryTypeUtils.ToTag(storyType), charId, sceneNumber);
            }
            // For other story types there is no character part: sceneNumber 12 gives
            // "VOICE_SCENE_<tag>_0012".
            return string.Format("VOICE_SCENE_{0}_{1:D4}",
                    StoryTypeUtils.ToTag(storyType), sceneNumber);
        }

        public static string GetVoiceCueName(STORY_TYPE storyType, int scenarioNumber, int sceneNumber, int wordNumber, string charTag) {
            // Example: scenario 1, scene 12, word 5, charTag "AL" give "<tag>_01_0012_005_AL"; the
            // padding widths are 2, 4 and 3 digits.
            return string.Format("{0}_{1:D2}_{2:D4}_{3:D3}_{4}",
                StoryTypeUtils.ToTag(storyType), scenarioNumber, sceneNumber, wordNumber, charTag);
        }

        public static bool ExistsVoice(string cueSheetName, string cueName) {
            return true;
        }

        public static void PlayVoice(
            STORY_TYPE storyType,
            int scenarioNumber,
            int sceneNumber,
            int wordNumber,
            int charId,
            string charName,
            string cueName) {

            // An explicit cueName wins; a null, empty or whitespace-only one falls back to
            // building the cue from the character name.
            if (cueName.IsNullOrWhiteSpace()) {
                PlayVoiceFromName(storyType, scenarioNumber, sceneNumber, wordNumber, charId, charName);
            } else {
                // With an explicit cue, only the sheet is derived; no stop happens before
                // playback, unlike the name-based path.
                string cueSheetName = GetVoiceCueSheetName(storyType, sceneNumber, charId);
                PlayVoice(cueName, cueSheetName);
            }
        }

        public static string AddVoiceCueSheet(
            STORY_TYPE storyType,
            int sceneNumber,
            int charId) {

            string cueSheetName = GetVoiceCueSheetName(storyType, sceneNumber, charId);
            // AddCueSheetInternal gives voice sheets both files and skips silently when the .acb
            // is missing.
            AddCueSheet(cueSheetName);
            // The name is returned so the caller can pass it to RemoveCueSheet later.
            return cueSheetName;
        }

        #endregion VOICE_FUNC
    }

}
