/*
 * Wraps the recording bridge of the Lobi SDK for the live scenes. IsRecordable combines the saved
 * option with device support, and IsCapturing reports false whenever recording is not allowed. The
 * story-mode start and stop paths depend on both of these checks, while the arcade paths check
 * device support only. StartCapturing picks a capture-per-frame value from the OS version before
 * it starts recording. PresentLobiPost builds the post text from the system dialog table and takes
 * the category and metadata strings from a filled LobiPostData.
 */
using System.Collections.Generic;
using Kayac.Lobi.SDK;
using LordaNia;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// 録画ラッパークラス
    /// </summary>
    public static class LobiWrap
    {
        /// <summary>
        /// 録画データ取得クラス
        /// </summary>
        public class LobiPostData
        {
            /// <summary>
            /// ライブモード
            /// </summary>
            public LiveScene.LIVE_MODE LiveMode;
            /// <summary>
            /// 楽曲ID
            /// </summary>
            public int MusicId;
            /// <summary>
            /// 楽曲名
            /// </summary>
            public string MusicName;
            /// <summary>
            /// ストーリーライブの場合も含めた楽曲ID
            /// </summary>
            public int LiveUniqId;
            /// <summary>
            /// ストーリーの場合の楽曲名
            /// </summary>
            public string LiveName;
            /// <summary>
            /// センターキャラID
            /// </summary>
            public int CenterCharId;
            /// <summary>
            /// センターキャラ名
            /// </summary>
            public string CenterCharaName;
            /// <summary>
            /// クリアランク
            /// </summary>
            public LIVE_CLEAR_RANK ClearRank;
            /// <summary>
            /// 楽曲ランク
            /// </summary>
            public MUSIC_RANK MusicRank;
            /// <summary>
            /// 鑑賞モードかどうか
            /// </summary>
            public bool IsAppreciation;

            /// <summary>
            /// ストーリー用パラメータをセット
            /// </summary>
            public void SetStoryParam(int musicId, string musicName, int liveUniqId, string liveName, int centerCharId, string centerCharaName, LIVE_CLEAR_RANK clearRank, MUSIC_RANK musicRank)
            {
                // Story runs always clear IsAppreciation. LiveUniqId is kept as the caller passes
                // it, and GetMedaData emits it only when it is zero or above.
                LiveMode = LiveScene.LIVE_MODE.STORY;
                MusicId = musicId;
                MusicName = musicName;
                LiveUniqId = liveUniqId;
                LiveName = liveName;
                CenterCharId = centerCharId;
                CenterCharaName = centerCharaName;
                ClearRank = clearRank;
                MusicRank = musicRank;
                IsAppreciation = false;
            }

            /// <summary>
            /// アーケードモード用パラメータをセット
            /// </summary>
            public void SetArcadeParam(int musicId, string musicName, int centerCharId, string centerCharaName, LIVE_CLEAR_RANK clearRank, MUSIC_RANK musicRank, bool isAppreciation)
            {
                LiveMode = LiveScene.LIVE_MODE.ARCADE;
                MusicId = musicId;
                MusicName = musicName;
                // A value of -1 makes GetMedaData skip the live_uniq_id_ entry, and LiveName is
                // cleared to match.
                LiveUniqId = -1;
                LiveName = string.Empty;
                CenterCharId = centerCharId;
                CenterCharaName = centerCharaName;
                ClearRank = clearRank;
                MusicRank = musicRank;
                IsAppreciation = isAppreciation;
            }

            /// <summary>
            /// カテゴリーデータを取得
            /// </summary>
            public string GetCategoryData()
            {
                // Category data is always the empty string, and PresentLobiPost passes it through
                // unchanged.
                return string.Empty;
            }

            /// <summary>
            /// メタデータを取得
            /// </summary>
            public string GetMedaData()
            {
                List<string> list = new List<string>();

                // SYSTEM_001 remains the label for any LiveMode other than STORY or ARCADE.
                SYSTEM_DIALOG_ID liveTypeMessageId = SYSTEM_DIALOG_ID.SYSTEM_001;
                switch (LiveMode)
                {
                    case LiveScene.LIVE_MODE.STORY:
                        liveTypeMessageId = SYSTEM_DIALOG_ID.LOBI_006;
                        break;
                    case LiveScene.LIVE_MODE.ARCADE:
                        liveTypeMessageId = SYSTEM_DIALOG_ID.LOBI_007;
                        break;
                }
                        
                list.Add(MetaStringFormat("live_mode", (int)LiveMode, LordaNia.SystemDialogTable.GetMessage(liveTypeMessageId)));
                // The tag already ends in an underscore and the format adds another, so MusicId 12
                // with name "Song" becomes "music_id__12":"Song".
                list.Add(MetaStringFormat("music_id_", MusicId, MusicName));
                list.Add(MetaStringFormat("center_char_id_", CenterCharId, CenterCharaName));
                // A negative value, such as the -1 set by SetArcadeParam, omits this entry
                // entirely.
                if (LiveUniqId >= 0)
                {
                    list.Add(MetaStringFormat("live_uniq_id_", LiveUniqId, LiveName));
                }
                // Each rank uses the enum's integer value in the key and the enum member's name as
                // the value.
                list.Add(MetaStringFormat("clear_rank", (int)ClearRank, ClearRank.ToString()));
                list.Add(MetaStringFormat("music_rank", (int)MusicRank, MusicRank.ToString()));
                if (IsAppreciation)
                {
                    list.Add(MetaStringFormat("appreciation_mode", 1, LordaNia.SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LOBI_005)));
                }

                // 空文字列は削除
                list.RemoveAll(s => s == string.Empty);

                // The tripled braces escape to literal braces around the joined entries, giving
                // {"live_mode_N":"...","music_id__M":"...",...}.
                string meta = string.Format("{{{0}}}", string.Join(",", list.ToArray()));

                return meta;
            }

            /// <summary>
            /// 文字列変換
            /// </summary>
            private static string MetaStringFormat(string tagType, int id, string tag)
            {
                return string.Format("\"{0}_{1}\":\"{2}\"", tagType, id, tag);
            }
        }

        /// <summary>
        /// Lobi録画が出来るかどうか
        /// </summary>
        public static bool IsRecordable()
        {
            // Both conditions must hold: the user's saved option must be on and the device must be
            // supported.
            return OptionSaveDataManager.LobiEnable && IsSupported();
        }

        /// <summary>
        /// LbiSdkが端末が対応しているかどうか
        /// </summary>
        public static bool IsSupported()
        {
            return LobiRecBridge.IsSupported();
        }

        /// <summary>
        /// ユーザー名の更新
        /// </summary>
        public static void SaveUserName(string name, string func, string userName)
        {
            LobiCoreAPIBridge.UpdateUserName(name, func, userName);
        }

        /// <summary>
        /// ストーリー・アーケード用の録画開始
        /// </summary>
        public static void StartCapturingInStoryOrArcade(bool isStory)
        {
            // Story mode starts recording only when the option allows it and no capture is
            // running, so repeated calls do not restart it; arcade mode ignores both the option
            // and the current capture state.
            if (isStory)
            {
                if (IsRecordable() && !IsCapturing())
                {
                    StartCapturing();
                }
            }
            else
            {
                if (IsSupported())
                {
                    StartCapturing();
                }
            }
        }
        /// <summary>
        /// 録画開始
        /// </summary>
        public static void StartCapturing()
        {
            // Spoiler prevention is switched off before every capture starts.
            LobiRecBridge.SetPreventSpoiler(false);

            //非推奨端末以外はデフォで 1 scale
            if (IsDeprecationDevice())
            {
                LobiRecBridge.SetCapturePerFrame(2);
            }
            else
            {
                LobiRecBridge.SetCapturePerFrame(1);
            }

            // The OS string is reduced to the last space-separated word before its first dot; for
            // example "Android OS 5.1.1 / API-22" becomes "Android OS 5" and then "5", so vers is
            // 5.
            string versionString = UnityEngine.SystemInfo.operatingSystem;

            versionString = versionString.Split('.')[0];

            string[] testnum = versionString.Split(' ');

            versionString = testnum[testnum.Length - 1];

            // If the OS string does not yield a number this way, no version-specific scale is applied.
            int vers;
            if (!int.TryParse(versionString, out vers))
            {
                vers = 0;
            }

            //OSバージョンが 4 - クラスかスロットリングの対象となる旧端末だけ 1 scale
            if (vers == 4)
            {
                LobiRecBridge.SetCapturePerFrame(1);
            }

            //OSバージョンが 5 - 非推奨<2GBの端末 / GL3.0無効やスロットリングの対象となる端末は 2 scale
            if (vers == 5)
            {
                LobiRecBridge.SetCapturePerFrame(2);
            }

            // Recording starts only after every capture setting above has been applied.
            LobiRecBridge.StartCapturing();
        }
        /// <summary>
        /// ストーリー・アーケード用の録画終了
        /// </summary>
        public static void StopCapturingInStoryOrArcade(bool isStory)
        {
            if (isStory)
            {
                // This mirrors the start path: in story mode recording is stopped only when it is
                // both allowed and running, while arcade mode checks device support alone.
                if (IsRecordable() && IsCapturing())
                {
                    StopCapturing();
                }
            }
            else
            {
                if (IsSupported())
                {
                    StopCapturing();
                }
            }
        }
        /// <summary>
        /// 録画終了
        /// </summary>
        public static void StopCapturing()
        {
            LobiRecBridge.StopCapturing();
        }
        /// <summary>
        /// 録画中かどうか
        /// </summary>
        public static bool IsCapturing()
        {
            // The bridge is not queried when recording is not allowed, so turning the option off
            // makes an active capture look stopped to the story-mode start and stop paths.
            if (!IsRecordable())
            {
                return false;
            }
            return LobiRecBridge.IsCapturing();
        }

        /// <summary>
        /// 投稿画面が閉じた際のコールバック設定
        /// </summary>
        public static void RegisterCloseWindow(string objName, string funcName)
        {
            // The bridge notifies the object name and method name given here when the post view is
            // dismissed.
            LobiRecBridge.RegisterDismissingPostVideoViewNotification(objName, funcName);
        }

        /// <summary>
        /// 投稿
        /// </summary>
        public static void PresentLobiPost(LobiPostData postData)
        {
            // The LOBI_003 message receives the group name and music name as format arguments, in
            // that order, and the LOBI_004 message receives the player name.
            string text = string.Format(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LOBI_003), GroupDataManager.GroupData.group_name, postData.MusicName);
            string comment = string.Format(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.LOBI_004), PlayerDataManager.UserName);
            string category = postData.GetCategoryData();
            string meta = postData.GetMedaData();
            LobiRecBridge.PresentLobiPost(text, comment, 0L, category, meta);
        }

        /// <summary>
        /// 文字列変換
        /// </summary>
        public static string MetaStringFormat(string tagType, int id, string tag)
        {
            // Produces the same "tag_id":"value" format as the nested LobiPostData helper, exposed
            // publicly.
            return string.Format("\"{0}_{1}\":\"{2}\"", tagType, id, tag);
        }

        /// <summary>
        /// 非推奨端末かどうか
        /// </summary>
        private static bool IsDeprecationDevice()
        {
            return false;
        }
        /// <summary>
        /// 端末とOSバージョンが非推奨端末の一覧に一致するかどうか
        /// </summary>
        public static bool Invoke()
        {
            // Compares the device model and OS version against LobiDeprecationDeviceTable. Both
            // version parts stay "0" unless the OS string has more than three words.
            string modelString = string.Empty;

            string MajorOSVersion = "0"; 
            
            string MinorOSVersion = "0";
            

            // The OS string is split on spaces, with major and minor versions read from the dotted
            // word 2 only when there are more than three words.
            string[] deviceOSVersion = UnityEngine.SystemInfo.operatingSystem.Split(' ');
            if (deviceOSVersion.Length > 3)
            {
                // For example, "Android OS 6.0.1 / API-23" splits into five words; word 2 is
                // "6.0.1", giving major "6" and minor "0".
                string[] versionParts = deviceOSVersion[2].Split('.');
                MajorOSVersion = versionParts[0];
                if (versionParts.Length > 1)
                {
                    MinorOSVersion = versionParts[1];
                }
            }


            modelString = UnityEngine.SystemInfo.deviceModel;

            // An empty model name cannot match any table entry.
            if (modelString == string.Empty)
            {
                return false;
            }
            
            // Any is checked first so that Find is reached only for listed models.
            if (!LobiDeprecationDeviceTable.Any(modelString))
            {
                return false;
            }

            LobiDeprecationDeviceMst deviceMst = LobiDeprecationDeviceTable.Find(modelString);

            // The versions are compared as strings, so a major version must match exactly, and a
            // minor version of "*" in the table accepts any minor version.
            if (deviceMst.MajorVersion == MajorOSVersion)
            {
                if ((deviceMst.MinorVersion == MinorOSVersion) || (deviceMst.MinorVersion == "*"))
                {
                    return true;
                }
            }
            
            return false;
        }
    }
}
