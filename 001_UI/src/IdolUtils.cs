/*
 * Static helpers for the UI layer: ids, colors and prefab paths, time-window checks, CSV id
 * parsing, transform searches, deferred active switching, widget creation, and a cache of UI roots
 * that FindOrInstantiate reuses or fills from loaded prefabs. The root cache and the two loading
 * flags are shared static state that Init resets, and CanClick combines those flags with other
 * managers' state to gate input. Event script paths are built from story type, an optional
 * character folder and a zero-filled file id, then loaded and split into command lines. Detail
 * dialogs and equipment lookups are chosen by ITEM_TYPE.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.IO;
using UI;
using UI.LiveMenu;
using UI.MainMenu.Schedule;
using UI.MessageBox;
using UnityEngine;

public static class IdolUtils
{
    /// <summary>
    /// Default index of camera pattern.
    /// </summary>
    public const int DEFAULT_CAMERA_PATTERN_INDEX = 0;

    /// <summary>
    /// Id of single arcade deck.
    /// </summary>
    public const int ARCADE_SINGLE_DECK_ID = 1;

    /// <summary>
    /// Id of common arcade deck.
    /// </summary>
    public const int ARCADE_COMMON_DECK_ID = 2;

    public const string ADSTORE_SCCESS_CODE_ANDROID = "YOUR_ADSTORE_SUCCESS_CODE_ANDROID";

    public const string ADSTORE_SCCESS_CODE_IOS = "YOUR_ADSTORE_SUCCESS_CODE_IOS";

    public const string ADSTORE_TUTORIAL_END_ACTION_KEY = "tutorial";

    /// <summary>
    /// URL for the page about this app of the website.
    /// </summary>
    public const string HOME_PAGE_URL = "http://homepage.example/";

    public const string BANNER_ROOT = "2D/Banner";

    public const string COSTUME_CARD_UI_PREFAB_PATH = "2D/UI/CommonUI/Prefabs/CostumeCardUI";
    public const string HAIR_CARD_UI_PREFAB_PATH = "2D/UI/CommonUI/Prefabs/HairCardUI";
    public const string ITEM_CARD_UI_PREFAB_PATH = "2D/UI/CommonUI/Prefabs/ItemCardUI";
    public const string WORK_CARD_UI_PREFAB_PATH = "2D/UI/CommonUI/Prefabs/WorkCardUI";

    public static readonly Color BLACK = ColorUtils.Create(67, 61, 63);
    public static readonly Color PINK = ColorUtils.Create(221, 21, 99);
    public static readonly Color ORANGE = ColorUtils.Create(254, 147, 50);

    public static readonly Color WHITE = ColorUtils.Create(255, 255, 255);

    // チュートリアル名
    public const int TOTUTIAL_MAIN_ID = 2000001;
    public const string TUTORIAL_TITLE = "チュートリアル";

    /// <summary>
    /// 休み専用カードのモブＩＤ
    /// </summary>
    public const int REST_WORK_ID = 50001;

    /// <summary>
    /// The maximum number for id of a character playable in the app. This does not inclue the assist leader character.
    /// </summary>
    public const int MAIN_CHAR_ID_MAX = 1000;

    /// <summary>
    /// UI roots created by FindOrInstantiate, searched by type before any prefab is loaded. A root
    /// is added after instantiation and removed again through its mDestroyed callback.
    /// </summary>
    private static readonly List<UIRootBase> mUIRootList = new List<UIRootBase>();

    /// <summary>
    /// While true, CanClick is false even when a message box is open.
    /// </summary>
    public static bool mIsLoadingSubMenu { get; set; }

    public static bool mIsLoadingShopPay { get; set; }

    public static string FirstLoadingElapsedTime { get; set; }
    public static string MusicAllDownloadElapsedTime { get; set; }
    public static string VoiceDownloadElapsedTime { get; set; }

    /// <summary>
    /// It requires LiveScene.IsEventLive.
    /// </summary>
    public static BGMType LiveMenuBgmType
    {
        get
        {
            return LiveScene.IsEventLive ? BGMType.EVENT_TOP : BGMType.HOME;
        }
    }

    /// <summary>
    /// Messages that IsIgnoreErrorLog treats as ignorable, checked through IncludeAny.
    /// </summary>
    private static readonly string[] IGNORE_ERROR_LOG_LIST = new[]
    {
        "Stale touch detected!",
        "Supplied NxActorDesc is not valid. createActor returns NULL.",
        "Failed to get device caps",
        "GameObject is already being activated or deactivated",
    };

    /// <summary>
    /// Return true if the appearing error log after starting coroutine should igore.
    /// </summary>
    /// <param name="str">Log message.</param>
    /// <returns></returns>
    public static bool IsIgnoreErrorLog(string str)
    {
        return str.IncludeAny(IGNORE_ERROR_LOG_LIST);
    }

    /// <summary>
    /// Initialized some static properties like mIsLoadingSubMenu
    /// </summary>
    public static void Init()
    {
        // Clears the cache only; the roots are not destroyed here, but the next FindOrInstantiate
        // of any type loads its prefab again.
        mUIRootList.Clear();
        mIsLoadingSubMenu = false;
        mIsLoadingShopPay = false;
    }

    /// <summary>
    /// Return name of the scene should open when opend the result scene of event or score(arcade).
    /// isEvent => Event scene
    /// isArcade => Arcade scene
    /// otherwise => Schedule scene
    /// </summary>
    /// <param name="isEvent"></param>
    /// <returns></returns>
    public static string GetPrevSceneName(bool isEvent, bool isArcade)
    {
        // isEvent is tested first, so it wins when both flags are true.
        if (isEvent)
        {
            return "EventDetailUI";
        }
        else if (isArcade)
        {
            return "ArcadeTopUI";
        }
        else
        {
            return "ScheduleUI";
        }
    }

    public static bool CanClick
    {
        get
        {
            // メッセージボックスが出ている場合はクリック可能にする
            var isOpenMessageBox = MessageBoxManager.IsOpenIdle || ErrorMessageBoxManager.IsOpenIdle;

            return
                !SlideAnimManager.IsSliding &&
                WindowOpenCloseBehaviour.AllIdle &&
                !IdolUtils.mIsLoadingSubMenu &&
                !IdolUtils.mIsLoadingShopPay &&
                (isOpenMessageBox || !ScheduleUIRoot.IsProgressed) &&
                (isOpenMessageBox || !LiveMusicSelectUIRoot.IsDecided);
        }
    }

    public static bool IsClickedEscapeKey
    {
        get
        {
            // Escape is ignored while any window is open, on top of the CanClick conditions.
            return Input.GetKeyDown(KeyCode.Escape) && !WindowOpenCloseBehaviour.AnyOpen && CanClick;
        }
    }

    /// <summary>
    /// バージョンを数字にして大小比較が出来るようにしたもの
    /// </summary>
    /// <param name="version"></param>
    public static int VersionToInt(string version)
    {
        // Drops the dots and parses the digits, e.g. "1.2.3" gives 123. Order is kept only when
        // the versions being compared have the same digit count in each segment: "1.10" gives 110
        // but "2.0" gives 20. Any non-digit character makes int.Parse throw FormatException.
        return int.Parse(version.Replace(".", string.Empty));
    }

    public static bool IsNowInTimeLimit(DateTime start, DateTime end)
    {
        var now = UnixTime.NowDateTime;
        return IsInTimeLimit(now, start, end);
    }

    public static bool IsNowInTimeLimit(uint start_ut, uint end_ut)
    {
        var now = UnixTime.NowDateTime;
        var start = UnixTime.FromUnixTime(start_ut);
        var end = UnixTime.FromUnixTime(end_ut);
        return IsInTimeLimit(now, start, end);
    }

    public static bool IsInTimeLimit(DateTime now, DateTime start, DateTime end)
    {
        // The start is inclusive: now equal to start passes.
        if (now < start)
        {
            return false;
        }

        // An end equal to default(DateTime) or the Unix epoch means "no end". Only an end that is
        // set and earlier than now fails, so the end is inclusive too. Example: start 10:00, end
        // 12:00, now 12:00 gives true.
        if (end < now && !IsDefaultTime(end))
        {
            return false;
        }
        return true;
    }

    // 1970/01/01 0:0:0
    public static bool IsDefaultTime(DateTime time)
    {
        // Both default(DateTime), which is year 1, and FromUnixTime(0) count as unset.
        if (default(DateTime) == time) return true;
        if (UnixTime.FromUnixTime(0) == time) return true;
        return false;
    }

    /// <summary>
    /// Load csv text file and parEse it to 2-dementional array.
    /// </summary>
    /// <param name="filepath">File path which cannnot includ resources root.  But it supports that of version 3.3 of the app.</param> 
    /// <returns>Parse result of csv file by CUtility.parseCsvData</returns>
    public static string[][] parseCsvDataFromFile(string filepath)
    {
        string contents = null;
        {
            // Reads the whole file as text with StreamReader's default UTF-8 decoding, then hands
            // the string to CUtility.parseCsvData.
            FileInfo info = new FileInfo(filepath);
            StreamReader reader = new StreamReader((Stream)info.OpenRead());
            contents = reader.ReadToEnd();
            reader.Close();
        }
        var rVal = CUtility.parseCsvData(contents);
        return rVal;
    }


    /// <summary>
    /// Parse id text for characters of versus Live in csv(click_note.csv, arcade_live_mst.csv)
    /// </summary>
    /// <param name="ids">Id text like [1-2].</param>
    /// <returns>Ids as array.</returns>
    public static string[] parseCsvDataFromIds(string ids)
    {
        // Trim removes brackets only at the ends: "[1-2]" becomes "1-2" and then {"1","2"}. Text
        // without brackets splits the same way.
        var str_ids = ids.Trim(new char[] { '[' });
        str_ids = str_ids.Trim(new char[] { ']' });
        return str_ids.Split(new char[] { '-' });
    }

    /// <summary>
    /// Parse id text for characters of versus Live in csv(click_note.csv, arcade_live_mst.csv)
    /// </summary>
    /// <param name="ids">Id text like [1-2].</param>
    /// <returns>Ids as array.</returns>
    public static uint[] parseCsvDataFromIds_ToUint(string ids)
    {
        var str_ids = parseCsvDataFromIds(ids);
        var uint_ids = new uint[str_ids.Length];

        for (int i = 0; i < str_ids.Length; i++)
        {
            // Every piece must be a non-negative integer. "[]" yields one empty element, which
            // uint.Parse rejects with FormatException.
            uint_ids[i] = uint.Parse(str_ids[i]);
        }

        return uint_ids;
    }

    /// <summary>
    /// 'shop_arcade.csv'から[12|18]形式のＩＤを分解する。
    /// </summary>
    /// <param name="ids">形式は[12|18]だけでなく12も</param>
    /// <returns></returns>
    public static string[] parseCsvDataFromIds2(string ids)
    {
        // IndexOf gives -1 when there is no '[', so the start becomes 0. When there is no ']', or
        // it lies before the start, the substring runs to the end. Examples: "[12|18]" has start 1
        // and end 6, giving "12|18" and then {"12","18"}; "12" has start 0 and end -1, so end
        // becomes 2, giving {"12"}.
        var indexS = ids.IndexOf("[") + 1;
        var indexE = ids.LastIndexOf("]");
        if (indexE < indexS) indexE = ids.Length;
        string ids2 = ids.Substring(indexS, indexE - indexS);
        return ids2.Split(new char[] { '|' });
    }

    /// <summary>
    /// Convert a point of world coordinates for a camera to a point of world coordinates for another camera.
    /// </summary>
    /// <param name="coord"></param>
    /// <param name="sourceCamera"></param>
    /// <param name="destCamera"></param>
    /// <returns></returns>
    public static Vector3 coordTransformFromCameraToCamera(Vector3 coord, Camera sourceCamera, Camera destCamera)
    {
        // World to screen through the source camera, then back to world through the destination.
        // The screen z, the depth from the source camera, is reused as the depth in front of the
        // destination camera.
        return destCamera.ScreenToWorldPoint(sourceCamera.WorldToScreenPoint(coord));
    }

    /// <summary>
    /// 名前指定によるFind
    /// 子オブジェクト再帰
    /// </summary>
    /// <param name="trans">親</param>
    /// <param name="name">名前</param>
    /// <returns></returns>
    public static Transform FindTransform(Transform trans, string name)
    {
        // Depth-first: each child is compared, then its whole subtree, before the next sibling, so
        // the first match in that order wins. The starting transform itself is never compared.
        foreach (Transform t in trans)
        {
            if (t.gameObject.name == name)
            {
                return t;
            }
            Transform search = FindTransform(t, name);
            if (search != null)
            {
                return search;
            }
        }
        return null;
    }

    public static GameObject FindObject(GameObject obj, string name)
    {
        // Expects a descendant with that name to exist, since FindTransform returns null when none
        // does.
        return FindTransform(obj.transform, name).gameObject;
    }

    public static void ChangeLayerAllChild(GameObject parentObj, int layerNumber)
    {
        // Sets the object's own layer, then recurses into every descendant.
        parentObj.layer = layerNumber;
        foreach (Transform child in parentObj.transform)
        {
            ChangeLayerAllChild(child.gameObject, layerNumber);
        }
    }

    /// <summary>
    /// 新しいUUIDを文字列で返す。
    /// </summary>
    /// <returns></returns>
    public static string NewUuid()
    {
        return Guid.NewGuid().ToString();
    }


    public static void ChangeActive(IActivable activeObject, IActivable inactiveObject)
    {
        if (activeObject != null)
        {
            activeObject.SetActive(true);
        }

        // The new object is shown at once and the old one is hidden one frame later, so both are
        // active for that frame. A later SafeActive does not cancel this deferral. Either argument
        // may be null here, but the Component overloads read .gameObject first and so need
        // non-null arguments.
        CoroutineUtils.CallWaitForOneFrame(() =>
        {
            if (inactiveObject != null)
            {
                inactiveObject.SetActive(false);
            }
        });
    }

    public static void ChangeActive(GameObject activeObject, GameObject inactiveObject)
    {
        if (activeObject != null)
        {
            activeObject.SetActive(true);
        }
        CoroutineUtils.CallWaitForOneFrame(() =>
        {
            if (inactiveObject != null)
            {
                inactiveObject.SetActive(false);
            }
        });
    }

    public static void ChangeActive(Component activeObject, Component inactiveObject)
    {
        ChangeActive(activeObject.gameObject, inactiveObject.gameObject);
    }

    public static void ChangeActive(GameObject activeObject, Component inactiveObject)
    {
        ChangeActive(activeObject, inactiveObject.gameObject);
    }

    public static void ChangeActive(Component activeObject, GameObject inactiveObject)
    {
        ChangeActive(activeObject.gameObject, inactiveObject);
    }

    public static UITexture CreateUITexture()
    {
        var go = new GameObject();
        return go.AddComponent<UITexture>();
    }

    public static UITexture CreateUITexture(string name)
    {
        var go = new GameObject(name);
        return go.AddComponent<UITexture>();
    }

    public static UISprite CreateUISprite()
    {
        var go = new GameObject();
        return go.AddComponent<UISprite>();
    }

    public static UISprite CreateUISprite(string name)
    {
        var go = new GameObject(name);
        return go.AddComponent<UISprite>();
    }

    public static UILWFObject CreateUILWFObject()
    {
        var go = new GameObject();
        go.AddComponent<LwfUI>();
        return go.AddComponent<UILWFObject>();
    }

    public static UILWFObject CreateUILWFObject(string name)
    {
        var go = new GameObject(name);
        go.AddComponent<LwfUI>();
        return go.AddComponent<UILWFObject>();
    }

    public static void FindOrInstantiate<T>(string path, Action<T> onCreated)
        where T : UIRootBase
    {
        // Matching uses "is", so a cached root of a subclass of T also satisfies the lookup; the
        // first match in insertion order is returned.
        var uiRoot = mUIRootList.Find(c => c is T);

        if (uiRoot != null)
        {
            var result = uiRoot as T;
            // On a cache hit the root is activated before onCreated runs.
            result.SetActive(true);
            onCreated.Call(result);
        }
        else
        {
            Loader.LoadGameObject(path, prefab =>
            {
                var result = GameObjectUtils.InstantiateWithoutClone(prefab).SafeGetComponent<T>();
                // On a fresh load onCreated runs before SetActive(true), so setup done in the
                // callback happens while the new root is still inactive.
                onCreated.Call(result);
                result.SetActive(true);
                mUIRootList.Add(result);
                // Assigning mDestroyed replaces any earlier handler on this root.
                result.mDestroyed = () => mUIRootList.Remove(result);
            });
        }
    }

    public static void FindOrInstantiate<T>(Action<T> onCreated)
        where T : UIRootBase
    {
        // The prefab path is looked up from T's type.
        var path = UIRootPrefabPathInAssetBundle.GetPath(typeof(T));
        FindOrInstantiate<T>(path, onCreated);
    }

    /// <summary>
    /// Opens T over <paramref name="backGameObject"/> (the opener's root), which is hidden until
    /// T goes back: T's mBacked hides T and shows the opener again.
    /// </summary>
    public static void FindOrInstantiate<T>(this GameObject backGameObject)
        where T : UIRootBase
    {
        // The opener is hidden at once, before the load of T has finished.
        backGameObject.SetActive(false);
        FindOrInstantiate<T>(result =>
        {
            // Runs again on every reuse, so each opener installs its own back handler and replaces
            // the previous one.
            result.mBacked = () =>
            {
                result.SetActive(false);
                backGameObject.SetActive(true);
            };
        });
    }

    public static void FindOrInstantiate<TUIRoot, TUIRootData>(TUIRootData data, Action onCreated = null)
        where TUIRoot : UIRootBase, IUIRoot<TUIRootData>
    {
        FindOrInstantiate<TUIRoot>(result =>
        {
            // SetData runs before onCreated, and on a first load before the root is activated.
            result.SetData(data);
            onCreated.Call();
        });
    }

    public static void FindOrInstantiate<TUIRoot>(Action onBacked, Action onCreated)
        where TUIRoot : UIRootBase
    {
        FindOrInstantiate<TUIRoot>(result =>
        {
            // Replaces any mBacked left on a reused root.
            result.mBacked = onBacked;
            onCreated.Call();
        });
    }

    /// <summary>
    /// Return event script filaname.
    /// Sample. ("EvenrScript/FreeTalk/STV2/0001", STORY_TYPE.FREE, 1, 1)
    /// </summary>
    /// <param name="storyType"></param>
    /// <param name="charId"></param>
    /// <param name="fileId"></param>
    /// <returns></returns>
    public static string GetEventScriptFilename(STORY_TYPE storyType, int charId, int fileId)
    {
        var typeResult = storyType.ToUpperCamel();
        var fileIdResult = fileId.ZeroFill(4);
        // Only SPECIAL and FREE stories, as tested by ContainsAny, get a character folder level
        // taken from CharTable; every other type sits directly under the type folder.
        if (storyType.ContainsAny(STORY_TYPE.SPECIAL, STORY_TYPE.FREE))
        {
            var characterIdResult = CharTable.Items.GetFolderName(charId);
            return string.Format("EventScript/{0}/{1}/{2}", typeResult, characterIdResult, fileIdResult);
        }
        else
        {
            return string.Format("EventScript/{0}/{1}", typeResult, fileIdResult);
        }
    }

    public static string[] SplitCommandText(TextAsset textAsset)
    {
        return SplitCommandText(textAsset.text);
    }

    /// <summary>
    /// text ファイルから改行コードで分割した event script を返す
    /// </summary>
    public static string[] SplitCommandText(string text)
    {
        // Commands are separated only by CRLF and blank lines are dropped, so a file that uses
        // bare LF comes back as a single element.
        return text.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
    }

    public static void LoadEventScript(string path, Action<string[]> onLoaded)
    {
        Loader.LoadText(path, textAsset =>
        {
            var result = SplitCommandText(textAsset);
            onLoaded.Call(result);
        });
    }

    /// <summary>
    /// Load event script from asset bundle.
    /// </summary>
    /// <param name="storyType"></param>
    /// <param name="charId"></param>
    /// <param name="fileId"></param>
    /// <returns></returns>
    public static void LoadEventScript(STORY_TYPE storyType, int charId, int fileId, Action<string[]> onLoaded)
    {
        var path = GetEventScriptFilename(storyType, charId, fileId);
        LoadEventScript(path, onLoaded);
    }

    /// <summary>
    /// Return path of event background texture.
    /// Sample. "2D/UI/Backgrounds/AdventureUI/0001"
    /// </summary>
    /// <param name="backgroundFilename"></param>
    /// <returns></returns>
    public static string GetBackgroundPath(string backgroundFilename)
    {
        return string.Format("2D/UI/Backgrounds/AdventureUI/{0}", backgroundFilename);
    }

    public static string GetBridgeRegURL()
    {
        // Fills the fixed id, the saved UUID and DeviceType's integer value into the registration
        // template. GetBridgeUpdateURL does the same with a caller-supplied UUID.
        string url = "https://registration.example/app/{0}/reg/top?UUID={1}&type={2}";
        int id = 43;
        string address = string.Format(url, id, GameSaveDataManager.UUID, (int)DeviceType);
        return address;
    }

    public static string GetBridgeUpdateURL(string UUID)
    {
        string url = "https://registration.example/app/{0}/update/top?UUID={1}&type={2}";
        int id = 43;
        string address = string.Format(url, id, UUID, (int)DeviceType);
        return address;
    }

    /// <summary>
    /// Scheme for this app start with the string.
    /// </summary>
    public const string URL_SCHEME = "idolchronicle";

    /// <summary>
    /// Open the page of the website.
    /// </summary>
    public static void OpenHomePageURL()
    {
        Application.OpenURL(HOME_PAGE_URL);
    }

    public static GameObject InstantiateWithoutClone<T>()
        where T : UIRootBase
    {
        var uiPath = UIRootPrefabPathInAssetBundle.GetPath(typeof(T));
        // CAssetBundleManager needs the ".prefab" extension that Loader paths omit. The load
        // finishes before this returns, and the instance is not added to the root cache.
        uiPath += ".prefab";
        var uiPrefab = CAssetBundleManager.LoadResourceFromFilePath<GameObject>(uiPath);
        return GameObjectUtils.InstantiateWithoutClone(uiPrefab);
    }

    public static void CreateUIRoot<T>()
        where T : UIRootBase
    {
        var path = UIRootPrefabPathInAssetBundle.GetPath(typeof(T));
        // Roots created here are not added to mUIRootList, so FindOrInstantiate never reuses them.
        Loader.LoadGameObject(path, prefab =>
        {
            var ui = GameObjectUtils.InstantiateWithoutClone(prefab);
            ui.SafeGetComponent<T>();
            ui.SetActive(true);
        });
    }

    public static bool IsUnloadAssetBundle(this string self)
    {
        // Matches "3D/" anywhere in the path, not only as a prefix.
        return self.Contains("3D/");
    }

    /// <summary>
    /// UILabel.wrapを参考にした改行条件変更版(現状、改行判定のみ。実際の制御は使用箇所でおこなって下さい。)
    /// ・行頭に「、。）」』ぁぃぅぇぉっゃゅょゎァィゥェォッャュョヮヵヶ」が来る場合、前の行の最後の１文字をその行の頭に送る。
    /// ・改行文字が入っていた場合には、改行で対処する。
    /// </summary>
    public static string m_ConvWrapText(UILabel label, string orgText)
    {
        string calculatedText = orgText;
        string tmpText = string.Empty;

        // wrapの制御
        if (!label.Wrap(calculatedText, out tmpText)) // falseは{wideText = tmpText;} がUILabel.Wrapでやっていることなので。
        {
            tmpText = label.text;// Wrap内で、labelからtextへ設定し直しているっぽいので。
        }
        if (tmpText.Equals(calculatedText)) return calculatedText; // 枠に収まっていたら戻る。

        // 改行コードを統一する
        var orgText_ = calculatedText.Replace("\r\n", "\n");
        var charCheckT = "、。）」』ぁぃぅぇぉっゃゅょゎァィゥェォッャュョヮヵヶ";
        // Each pass writes the breaks chosen by Wrap into the text itself and then re-wraps the
        // whole result. The loop ends once wrapping adds no further change.
        while (true)
        {
            var assignArr = orgText_.Split('\n');
            var tmpText_ = string.Empty;
            var resultStock = string.Empty;
            for (int assignI = 0; assignI < assignArr.Length; assignI++)
            {
                if (assignI > 0)
                {
                    resultStock += "\n";
                }
                var orgTextOne = assignArr[assignI];

                // A line that Wrap reports as not fitting is kept as it is.
                if (!label.Wrap(orgTextOne, out tmpText_))
                {
                    tmpText_ = orgTextOne;
                }
                if (tmpText_.Equals(orgTextOne))
                {
                    // 枠に収まっていたら戻る。
                    resultStock += orgTextOne;
                    continue;
                }
                var splits = tmpText_.Split('\n');
                var tmp = string.Empty;

                for (int i = 0; i < splits.Length; ++i)
                {
                    var item = splits[i];
                    string itemH = item[0].ToString();
                    // When a wrapped segment starts with one of the listed characters, the last
                    // character of the text gathered so far moves down to join it. Example: "ABC"
                    // / "。D" becomes "AB" / "C。D".
                    if (tmp.Length > 0 && charCheckT.IndexOf(itemH) >= 0)
                    {
                        var tmpBack = tmp.Substring(tmp.Length - 1, 1);
                        tmp = tmp.Substring(0, tmp.Length - 1);
                        item = tmpBack + item;
                    }
                    if (tmp.Length > 0)
                    {
                        tmp += "\n";
                    }
                    tmp += item;
                }
                resultStock += tmp;
            }
            orgText_ = resultStock;
            // A false result from Wrap counts as unchanged, which ends the loop.
            if (!label.Wrap(orgText_, out tmpText_))
            {
                tmpText_ = orgText_;
            }
            if (orgText_.Equals(tmpText_))
            {
                // 枠に収まったら戻る。
                break;
            }
        }
        return orgText_;
    }

    #region Detail Dialog

    public static void OpenDetailDialog(ITEM_TYPE itemType, int itemId, System.Action onClosed = null)
    {
        // Types other than these three open nothing and never call onClosed.
        switch (itemType)
        {
            case ITEM_TYPE.COSTUME:
                CostumeDetailDialogManager.OpenFromId(itemId, onClosed);
                break;

            case ITEM_TYPE.CONSUMABLE:
                // Consumables are resolved to their master row through ItemTable before the dialog
                // opens.
                ItemDetailDialogManager.OpenFromMst(itemType, ItemTable.Find(itemId), onClosed);
                break;

            case ITEM_TYPE.PICTURE:
                PictureDetailDialogManager.OpenFromId(itemId, onClosed);
                break;
            default:
                break;
        }
    }

    public static void OpenDetailDialog(GetItemData data, System.Action onClosed = null)
    {
        IdolUtils.OpenDetailDialog(data.ItemType, data.ItemId, onClosed);
    }

    public static void OpenDetailDialogFromUniqId(CostumeOrPictureData data, bool isFavoriteButton = false, System.Action onClosed = null)
    {
        OpenDetailDialogFromUniqId(data.mItemType, data.mUniqId, isFavoriteButton, onClosed);
    }

    public static void OpenDetailDialogFromUniqId(ITEM_TYPE itemType, uint uniqId, bool isFavoriteButton = false, System.Action onClosed = null)
    {
        // A uniqId of 0 returns without opening a dialog or calling onClosed.
        if (uniqId == 0)
        {
            return;
        }

        switch (itemType)
        {
            case ITEM_TYPE.COSTUME:
                CostumeDetailDialogManager.OpenFromUniqId(uniqId, isFavoriteButton, onClosed);
                break;
            case ITEM_TYPE.PICTURE:
                PictureDetailDialogManager.OpenFromUniqId(uniqId, isFavoriteButton, onClosed);
                break;
            default:
                break;
        }
    }

    #endregion

    #region CostumeOrPicture

    public static int GetTotalCost(uint[] costumeUniqIdList, uint[] pictureUniqIdList)
    {
        // The cost is the sum of the costume list's and the picture list's totals.
        var costumeCost = CostumeListManager.GetTotalCost(costumeUniqIdList);
        var pictureCost = PictureListManager.GetTotalCost(pictureUniqIdList);
        return costumeCost + pictureCost;
    }

    public static IEquipable FindCostumeOrPictureData(ITEM_TYPE itemType, uint uniqId)
    {
        // Returns null for any type other than COSTUME or PICTURE.
        switch (itemType)
        {
            case ITEM_TYPE.COSTUME:
                return CostumeListManager.Find(uniqId);
            case ITEM_TYPE.PICTURE:
                return PictureListManager.Find(uniqId);
            default:
                return null;
        }
    }

    public static IEquipable FindCostumeOrPictureData(CostumeOrPictureData data)
    {
        return IdolUtils.FindCostumeOrPictureData(data.mItemType, data.mUniqId);
    }

    public static uint GetEnhancementDecay(ITEM_TYPE itemType)
    {
        // Both equipable types return 5; any other type returns 0.
        switch (itemType)
        {
            case ITEM_TYPE.COSTUME:
                return 5;
            case ITEM_TYPE.PICTURE:
                return 5;
            default:
                return default(uint);
        }
    }

    #endregion

    public static DEVICE_TYPE DeviceType
    {
        get
        {
            // Always returns ANDROID, whatever the platform, and both registration address
            // builders pass this value.
            return DEVICE_TYPE.ANDROID;
        }
    }
}
