/*
 * Wraps Unity's legacy Application level-loading calls so scene changes made through this class go
 * through one place. That place records the level being left, rewrites a name ending in "UI" to
 * its "Scene" form when SceneName.FullPassList lists that form, and notifies listeners. Load and
 * LoadAdditive issue the Unity call and then raise mLoaded or mLoadedAdditive with the name
 * actually requested. Their callback overloads hand the caller's action to
 * CoroutineUtils.CallWaitForOneFrame, while LoadAdditiveAsync polls its AsyncOperation until it
 * reports done. Transit, TransitAdditive and SafeTransit defer the load until SlideAnimManager
 * raises OutAnimCompleteSafe. The per-scene methods further down only fix the name argument and
 * forward to these primitives.
 */
using SydeRel;
using UI;
using UnityEngine;
using System;
using System.Linq;

namespace Common
{
    public static class LevelLoader
    {
        /// <summary>
        /// Raised by Load right after Application.LoadLevel, through the Call extension, with the
        /// name after UI-to-Scene remapping. A subscriber can therefore see "HomeScene" when
        /// "HomeUI" was requested. Transit, SafeTransit, LoadBeforeLevel and every Load wrapper all
        /// end in Load, so they all raise it.
        /// </summary>
        public static event Action<string> mLoaded;
        /// <summary>
        /// Counterpart of mLoaded, raised by LoadAdditive and therefore by TransitAdditive and
        /// every LoadAdditive wrapper. LoadAdditiveAsync never raises it, so a listener on this
        /// event alone misses asynchronous additive loads.
        /// </summary>
        public static event Action<string> mLoadedAdditive;

        /// <summary>
        /// Read from Application.loadedLevelName on every access rather than cached here, so it
        /// reports whatever Unity holds at the moment of the read.
        /// </summary>
        public static string CurrentLevelName { get { return Application.loadedLevelName; } }
        /// <summary>
        /// Snapshot of Application.loadedLevelName taken by Load, LoadAdditive and
        /// LoadAdditiveAsync just before they request a level. Only this class can set it. Until
        /// the first such call it keeps the default value of a string, which is null.
        /// </summary>
        public static string BeforeLevelName { get; private set; }

        ///--------------------------------------------------------------------

        public static bool IsStartFrom(string name)
        {
            return false;
        }

        ///--------------------------------------------------------------------

        public static void LoadBeforeLevel()
        {
            // Load overwrites BeforeLevelName with the current level before switching, so repeated
            // calls bounce between two levels. From level B, with BeforeLevelName A, the first
            // call loads A and records B, and the second call loads B again. If no load has gone
            // through this class yet, null reaches Load, and name.EndsWith on null throws
            // NullReferenceException.
            Load(BeforeLevelName);
        }

        /// <summary>
        /// Single, non-additive level switch. A requested name ending in "UI" is first turned into
        /// its "Scene" form, and that form is used only when SceneName.FullPassList contains it;
        /// otherwise the original UI name is loaded. Example: "GachaUI" gives "GachaScene", which
        /// is loaded if listed, and "GachaUI" is loaded if not.
        /// </summary>
        public static void Load(string name)
        {
            // Captured before LoadLevel is called, so it names the level that was current when the
            // request was made, and LoadBeforeLevel can return to it.
            BeforeLevelName = Application.loadedLevelName;

            // Holds the candidate Scene form. It stays empty and unused for names without the UI
            // suffix.
            var startName = string.Empty;

            // Only this suffix test decides whether a rewrite is tried, so names such as
            // "DebugUrlSelect", "Live" or "HomeScene" pass straight through. The test is
            // case-sensitive, so a name ending in lowercase "ui" is left alone.
            if (name.EndsWith("UI"))
            {
                // String.Replace swaps every occurrence of "UI", not just the suffix: a name such
                // as "UIFooUI" would become "SceneFooScene". None of the literals in the wrappers
                // below contain "UI" anywhere but at the end.
                startName = name.Replace("UI", "Scene");
                // Membership in FullPassList is the only gate. When the Scene form is missing from
                // it, the UI name itself reaches Application.LoadLevel unchanged.
                if (SceneName.FullPassList.Contains(startName))
                {
                    // From here on name holds the Scene form, so both LoadLevel and the mLoaded
                    // handlers receive it instead of the caller's string.
                    name = startName;
                }
            }

            // Unity's legacy single-mode load replaces the current level; loaded objects that are
            // not marked DontDestroyOnLoad are destroyed by it.
            Application.LoadLevel(name);
            // Raised in the same call as the load request and with the final name. Handlers
            // therefore run before an onEnded callback from the overload below has even been
            // scheduled.
            mLoaded.Call(name);
        }

        /// <summary>
        /// Same switch as Load(name), plus a completion action. The action is not invoked inline:
        /// it is handed to CoroutineUtils.CallWaitForOneFrame after the load has been requested and
        /// mLoaded has already fired.
        /// </summary>
        public static void Load(string name, Action onEnded)
        {
            // Runs the whole of Load first, so the remapping, the BeforeLevelName update and the
            // mLoaded notification have all taken place before onEnded is queued.
            Load(name);
            CoroutineUtils.CallWaitForOneFrame(onEnded);
        }

        /// <summary>
        /// Additive load through Unity's LoadLevelAdditiveAsync, which returns an AsyncOperation
        /// instead of finishing inside the call. onEnded runs once
        /// CoroutineUtils.CallWaitForCondition sees op.isDone return true. This path never raises
        /// mLoadedAdditive. The UI-to-Scene rewrite matches Load and LoadAdditive.
        /// </summary>
        public static void LoadAdditiveAsync(string name, Action onEnded)
        {
            var startName = string.Empty;

            if (name.EndsWith("UI"))
            {
                // Example: "ShopPayUI" is tried as "ShopPayScene", and the rewrite sticks only
                // when FullPassList contains that name.
                startName = name.Replace("UI", "Scene");

                if (SceneName.FullPassList.Contains(startName))
                {
                    name = startName;
                }
            }

            // Recorded after the name rewrite rather than before it. The order does not affect the
            // stored value, because it reads Unity's current level name and not the requested one.
            BeforeLevelName = Application.loadedLevelName;
            // The lambda on the next line captures op, so its isDone property is read again each
            // time CallWaitForCondition evaluates the condition.
            var op = Application.LoadLevelAdditiveAsync(name);
            // onEnded is wrapped and invoked through the Call extension only after the condition
            // holds. A load that never reports done therefore never triggers the callback.
            CoroutineUtils.CallWaitForCondition(() => op.isDone, () => { onEnded.Call(); });
        }

        /// <summary>
        /// Additive load through Unity's non-async LoadLevelAdditive, which adds the level's
        /// objects to the ones already present instead of replacing them. It shares the name
        /// rewrite and the BeforeLevelName snapshot with Load, and differs only in the Unity call
        /// and the event it raises.
        /// </summary>
        public static void LoadAdditive(string name)
        {
            var startName = string.Empty;

            if (name.EndsWith("UI"))
            {
                // Example: "CostumeUI" is tried as "CostumeScene". "CostumeScene" itself does not
                // end in UI and is used unchanged.
                startName = name.Replace("UI", "Scene");
                if (SceneName.FullPassList.Contains(startName))
                {
                    name = startName;
                }
            }

            // Recorded even though the current level stays loaded. LoadBeforeLevel after an
            // additive load therefore performs a single-mode load of whatever Unity reported as
            // current just before it.
            BeforeLevelName = Application.loadedLevelName;
            Application.LoadLevelAdditive(name);
            // mLoadedAdditive receives the final name, for example "HomeScene" when "HomeUI" was
            // requested and "HomeScene" is listed in FullPassList.
            mLoadedAdditive.Call(name);
        }

        /// <summary>
        /// Used by TransitAdditive's pattern and by every LoadAdditive&lt;Name&gt;(Action) wrapper
        /// below. onEnded is queued with CallWaitForOneFrame only after mLoadedAdditive has been
        /// raised.
        /// </summary>
        public static void LoadAdditive(string name, Action onEnded)
        {
            LoadAdditive(name);
            CoroutineUtils.CallWaitForOneFrame(onEnded);
        }

        /// <summary>
        /// Only attaches a Load of name to SlideAnimManager.OutAnimCompleteSafe. It neither checks
        /// IsSliding nor calls SceneChangeManager, so the load waits for whichever slide-out
        /// completion next raises that event.
        /// </summary>
        public static void SafeTransit(string name)
        {
            // name is captured by the lambda. BeforeLevelName is taken when the handler runs, so
            // it reflects the level current at that later moment and not when SafeTransit was
            // called.
            SlideAnimManager.OutAnimCompleteSafe += () => Load(name);
        }

        /// <summary>
        /// Slide transition with a guard. While SlideAnimManager.IsSliding is true the request is
        /// dropped, not queued. Otherwise SceneChangeManager.ChangeSene is called and Load(name) is
        /// attached to OutAnimCompleteSafe, so the level switch, the BeforeLevelName update and
        /// mLoaded all happen later, not during this call.
        /// </summary>
        public static void Transit(string name)
        {
            // The early return gives the caller no signal, so a second Transit issued during a
            // slide simply has no effect.
            if (SlideAnimManager.IsSliding) { return; }

            SceneChangeManager.ChangeSene();
            // The level is loaded only when OutAnimCompleteSafe fires. Until then CurrentLevelName
            // still reports the level being left.
            SlideAnimManager.OutAnimCompleteSafe += () => Load(name);
        }

        /// <summary>
        /// Additive form of Transit with the same IsSliding guard and the same ChangeSene call.
        /// When the slide-out completes, LoadAdditive runs and onLoaded is handed to
        /// CallWaitForOneFrame. onLoaded defaults to null and is passed on as given.
        /// </summary>
        public static void TransitAdditive(string name, Action onLoaded = null)
        {
            // As in Transit, a request made during a slide is discarded, and onLoaded is then
            // never scheduled.
            if (SlideAnimManager.IsSliding) { return; }

            SceneChangeManager.ChangeSene();

            // Everything inside this handler runs at animation completion, so the additive load
            // and its callback both come after the slide-out rather than during TransitAdditive.
            SlideAnimManager.OutAnimCompleteSafe += () =>
            {
                // Goes through LoadAdditive, so the UI-to-Scene rewrite, the BeforeLevelName
                // snapshot and mLoadedAdditive all apply before onLoaded is queued.
                LoadAdditive(name);
                //ここにTransitのCloseは必要ありません
                CoroutineUtils.CallWaitForOneFrame(onLoaded);

            };
        }

        //-----------自動生成ここから-----------

        #region Load
        public static void LoadDebugUrlSelect()
        {
            // Each wrapper from here on fixes one string literal and forwards to Load or
            // LoadAdditive, so remapping, BeforeLevelName and the events behave exactly as in
            // those methods. "DebugUrlSelect" has no UI suffix and is requested under that name.
            Load("DebugUrlSelect");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// Keeps the current level loaded and raises mLoadedAdditive with "DebugUrlSelect".
        /// </summary>
        public static void LoadAdditiveDebugUrlSelect()
        {
            LoadAdditive("DebugUrlSelect");
        }

        /// <summary>
        /// onCompleted is queued through CallWaitForOneFrame after the additive load; no isDone
        /// polling is involved, unlike LoadAdditiveAsync.
        /// </summary>
        public static void LoadAdditiveDebugUrlSelect(Action onCompleted)
        {
            LoadAdditive("DebugUrlSelect", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadAdventureScene()
        {
            // "AdventureScene" ends in "Scene", not "UI", so it reaches Application.LoadLevel
            // unchanged.
            Load("AdventureScene");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// LoadAdditiveAdventureUI can add this same level when FullPassList lists
        /// "AdventureScene".
        /// </summary>
        public static void LoadAdditiveAdventureScene()
        {
            LoadAdditive("AdventureScene");
        }

        public static void LoadAdditiveAdventureScene(Action onCompleted)
        {
            LoadAdditive("AdventureScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCenterCharacterSelectScene()
        {
            // This is also the rewrite target of "CenterCharacterSelectUI", so both Load wrappers
            // may open the same level.
            Load("CenterCharacterSelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCenterCharacterSelectScene()
        {
            LoadAdditive("CenterCharacterSelectScene");
        }

        public static void LoadAdditiveCenterCharacterSelectScene(Action onCompleted)
        {
            LoadAdditive("CenterCharacterSelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadModelCheck()
        {
            // No suffix rewrite applies; "ModelCheck" is the exact name Unity is asked for.
            Load("ModelCheck");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveModelCheck()
        {
            LoadAdditive("ModelCheck");
        }

        public static void LoadAdditiveModelCheck(Action onCompleted)
        {
            LoadAdditive("ModelCheck", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCombineScene()
        {
            // "CombineScene" is requested exactly as written, because it does not end in UI.
            Load("CombineScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCombineScene()
        {
            LoadAdditive("CombineScene");
        }

        public static void LoadAdditiveCombineScene(Action onCompleted)
        {
            LoadAdditive("CombineScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadGlobal()
        {
            // "Global" passes through unchanged, and this single-mode load replaces the current
            // level like any other Load.
            Load("Global");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// Adds "Global" alongside the current level and reports "Global" through mLoadedAdditive.
        /// </summary>
        public static void LoadAdditiveGlobal()
        {
            LoadAdditive("Global");
        }

        public static void LoadAdditiveGlobal(Action onCompleted)
        {
            LoadAdditive("Global", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLobiRecUI()
        {
            // "LobiRecUI" ends in UI, so Load first tries "LobiRecScene". Only if FullPassList
            // contains that name is it loaded instead, and mLoaded then reports "LobiRecScene".
            Load("LobiRecUI");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// The same "LobiRecUI" to "LobiRecScene" substitution is tried for the additive load.
        /// </summary>
        public static void LoadAdditiveLobiRecUI()
        {
            LoadAdditive("LobiRecUI");
        }

        public static void LoadAdditiveLobiRecUI(Action onCompleted)
        {
            LoadAdditive("LobiRecUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeListScene()
        {
            // Names ending in "Scene", such as "CostumeListScene", skip the rewrite entirely.
            Load("CostumeListScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeListScene()
        {
            LoadAdditive("CostumeListScene");
        }

        public static void LoadAdditiveCostumeListScene(Action onCompleted)
        {
            LoadAdditive("CostumeListScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeScene()
        {
            // Rewrite target of "CostumeUI": LoadCostumeUI loads this level when "CostumeScene" is
            // listed in FullPassList.
            Load("CostumeScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeScene()
        {
            LoadAdditive("CostumeScene");
        }

        public static void LoadAdditiveCostumeScene(Action onCompleted)
        {
            LoadAdditive("CostumeScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeTopScene()
        {
            // Likewise the rewrite target of "CostumeTopUI".
            Load("CostumeTopScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeTopScene()
        {
            LoadAdditive("CostumeTopScene");
        }

        public static void LoadAdditiveCostumeTopScene(Action onCompleted)
        {
            LoadAdditive("CostumeTopScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventScene()
        {
            // Requested directly here; "EventUI" reaches this name only through the FullPassList
            // check.
            Load("EventScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventScene()
        {
            LoadAdditive("EventScene");
        }

        public static void LoadAdditiveEventScene(Action onCompleted)
        {
            LoadAdditive("EventScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadFriendScene()
        {
            // Pairs with LoadFriendUI, whose "FriendUI" becomes "FriendScene" when listed.
            Load("FriendScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveFriendScene()
        {
            LoadAdditive("FriendScene");
        }

        public static void LoadAdditiveFriendScene(Action onCompleted)
        {
            LoadAdditive("FriendScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadGachaScene()
        {
            // Pairs with LoadGachaUI through the same FullPassList check.
            Load("GachaScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveGachaScene()
        {
            LoadAdditive("GachaScene");
        }

        public static void LoadAdditiveGachaScene(Action onCompleted)
        {
            LoadAdditive("GachaScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLive()
        {
            // "Live" has no suffix to rewrite and is requested from Unity as is.
            Load("Live");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLive()
        {
            LoadAdditive("Live");
        }

        public static void LoadAdditiveLive(Action onCompleted)
        {
            LoadAdditive("Live", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWork()
        {
            // "Work" likewise passes through untouched.
            Load("Work");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWork()
        {
            LoadAdditive("Work");
        }

        public static void LoadAdditiveWork(Action onCompleted)
        {
            LoadAdditive("Work", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadHomeScene()
        {
            // LoadHomeUI resolves to this level whenever "HomeScene" is in FullPassList, so
            // mLoaded handlers see "HomeScene" from either wrapper.
            Load("HomeScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveHomeScene()
        {
            LoadAdditive("HomeScene");
        }

        /// <summary>
        /// onCompleted is queued after mLoadedAdditive has reported "HomeScene".
        /// </summary>
        public static void LoadAdditiveHomeScene(Action onCompleted)
        {
            LoadAdditive("HomeScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRewardAcquireScene()
        {
            // Rewrite target for "RewardAcquireUI".
            Load("RewardAcquireScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRewardAcquireScene()
        {
            LoadAdditive("RewardAcquireScene");
        }

        public static void LoadAdditiveRewardAcquireScene(Action onCompleted)
        {
            LoadAdditive("RewardAcquireScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveButtonScene()
        {
            // Rewrite target for "LiveButtonUI".
            Load("LiveButtonScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveButtonScene()
        {
            LoadAdditive("LiveButtonScene");
        }

        public static void LoadAdditiveLiveButtonScene(Action onCompleted)
        {
            LoadAdditive("LiveButtonScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadSystemScene()
        {
            // Rewrite target for "SystemUI".
            Load("SystemScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveSystemScene()
        {
            LoadAdditive("SystemScene");
        }

        public static void LoadAdditiveSystemScene(Action onCompleted)
        {
            LoadAdditive("SystemScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopPayScene()
        {
            // Rewrite target for "ShopPayUI". Here it is requested directly, without any
            // FullPassList lookup.
            Load("ShopPayScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopPayScene()
        {
            LoadAdditive("ShopPayScene");
        }

        public static void LoadAdditiveShopPayScene(Action onCompleted)
        {
            LoadAdditive("ShopPayScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveDeckItemCheckScene()
        {
            // Reached from "LiveDeckItemCheckUI" only when FullPassList lists this name.
            Load("LiveDeckItemCheckScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveDeckItemCheckScene()
        {
            LoadAdditive("LiveDeckItemCheckScene");
        }

        public static void LoadAdditiveLiveDeckItemCheckScene(Action onCompleted)
        {
            LoadAdditive("LiveDeckItemCheckScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveGameOverScene()
        {
            // The same relation holds with "LiveGameOverUI".
            Load("LiveGameOverScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveGameOverScene()
        {
            LoadAdditive("LiveGameOverScene");
        }

        public static void LoadAdditiveLiveGameOverScene(Action onCompleted)
        {
            LoadAdditive("LiveGameOverScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveGameScene()
        {
            // The same relation holds with "LiveGameUI".
            Load("LiveGameScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveGameScene()
        {
            LoadAdditive("LiveGameScene");
        }

        public static void LoadAdditiveLiveGameScene(Action onCompleted)
        {
            LoadAdditive("LiveGameScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveSupportSelectScene()
        {
            // The same relation holds with "LiveSupportSelectUI".
            Load("LiveSupportSelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveSupportSelectScene()
        {
            LoadAdditive("LiveSupportSelectScene");
        }

        public static void LoadAdditiveLiveSupportSelectScene(Action onCompleted)
        {
            LoadAdditive("LiveSupportSelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveMusicSelectScene()
        {
            // The same relation holds with "LiveMusicSelectUI".
            Load("LiveMusicSelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveMusicSelectScene()
        {
            LoadAdditive("LiveMusicSelectScene");
        }

        public static void LoadAdditiveLiveMusicSelectScene(Action onCompleted)
        {
            LoadAdditive("LiveMusicSelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveResultScene()
        {
            // The same relation holds with "LiveResultUI".
            Load("LiveResultScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveResultScene()
        {
            LoadAdditive("LiveResultScene");
        }

        public static void LoadAdditiveLiveResultScene(Action onCompleted)
        {
            LoadAdditive("LiveResultScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLoginBonusScene()
        {
            // The same relation holds with "LoginBonusUI".
            Load("LoginBonusScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLoginBonusScene()
        {
            LoadAdditive("LoginBonusScene");
        }

        public static void LoadAdditiveLoginBonusScene(Action onCompleted)
        {
            LoadAdditive("LoginBonusScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadMissionScene()
        {
            // The same relation holds with "MissionUI".
            Load("MissionScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveMissionScene()
        {
            LoadAdditive("MissionScene");
        }

        public static void LoadAdditiveMissionScene(Action onCompleted)
        {
            LoadAdditive("MissionScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadPlayerTopScene()
        {
            // The same relation holds with "PlayerTopUI".
            Load("PlayerTopScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditivePlayerTopScene()
        {
            LoadAdditive("PlayerTopScene");
        }

        public static void LoadAdditivePlayerTopScene(Action onCompleted)
        {
            LoadAdditive("PlayerTopScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRhythmGameDebugScene()
        {
            // "RhythmGameDebugUI" maps to this name when it is listed; the Scene form itself needs
            // no lookup.
            Load("RhythmGameDebugScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRhythmGameDebugScene()
        {
            LoadAdditive("RhythmGameDebugScene");
        }

        public static void LoadAdditiveRhythmGameDebugScene(Action onCompleted)
        {
            LoadAdditive("RhythmGameDebugScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadScheduleScene()
        {
            // Rewrite target for "ScheduleUI".
            Load("ScheduleScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveScheduleScene()
        {
            LoadAdditive("ScheduleScene");
        }

        public static void LoadAdditiveScheduleScene(Action onCompleted)
        {
            LoadAdditive("ScheduleScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadStoryScene()
        {
            // Rewrite target for "StoryUI".
            Load("StoryScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveStoryScene()
        {
            LoadAdditive("StoryScene");
        }

        public static void LoadAdditiveStoryScene(Action onCompleted)
        {
            LoadAdditive("StoryScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadSubMenuScene()
        {
            // Rewrite target for "SubMenuUI".
            Load("SubMenuScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveSubMenuScene()
        {
            LoadAdditive("SubMenuScene");
        }

        public static void LoadAdditiveSubMenuScene(Action onCompleted)
        {
            LoadAdditive("SubMenuScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadDebugMenuUI()
        {
            // Tried as "DebugMenuScene", which has no wrapper here. If FullPassList lacks it,
            // "DebugMenuUI" is loaded under its own name.
            Load("DebugMenuUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveDebugMenuUI()
        {
            LoadAdditive("DebugMenuUI");
        }

        public static void LoadAdditiveDebugMenuUI(Action onCompleted)
        {
            LoadAdditive("DebugMenuUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLive_Lobi()
        {
            // "Live_Lobi" does not end in UI; the underscore plays no part in the suffix test.
            Load("Live_Lobi");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLive_Lobi()
        {
            LoadAdditive("Live_Lobi");
        }

        public static void LoadAdditiveLive_Lobi(Action onCompleted)
        {
            LoadAdditive("Live_Lobi", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLogCheckerUI()
        {
            // Tried as "LogCheckerScene" first, by the same suffix rule.
            Load("LogCheckerUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLogCheckerUI()
        {
            LoadAdditive("LogCheckerUI");
        }

        public static void LoadAdditiveLogCheckerUI(Action onCompleted)
        {
            LoadAdditive("LogCheckerUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadNikoNikoDemo()
        {
            // "NikoNikoDemo" is requested verbatim.
            Load("NikoNikoDemo");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveNikoNikoDemo()
        {
            LoadAdditive("NikoNikoDemo");
        }

        public static void LoadAdditiveNikoNikoDemo(Action onCompleted)
        {
            LoadAdditive("NikoNikoDemo", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveTutorial()
        {
            // "LiveTutorial" is requested verbatim; only a trailing "UI" triggers a rewrite.
            Load("LiveTutorial");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveTutorial()
        {
            LoadAdditive("LiveTutorial");
        }

        public static void LoadAdditiveLiveTutorial(Action onCompleted)
        {
            LoadAdditive("LiveTutorial", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWorkTutorial()
        {
            // "WorkTutorial" is requested verbatim.
            Load("WorkTutorial");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWorkTutorial()
        {
            LoadAdditive("WorkTutorial");
        }

        public static void LoadAdditiveWorkTutorial(Action onCompleted)
        {
            LoadAdditive("WorkTutorial", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopScene()
        {
            // "ShopScene" is the candidate that "ShopUI" turns into.
            Load("ShopScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopScene()
        {
            LoadAdditive("ShopScene");
        }

        public static void LoadAdditiveShopScene(Action onCompleted)
        {
            LoadAdditive("ShopScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadGameOptionUI()
        {
            // Becomes "GameOptionScene" if that name is listed in FullPassList, else
            // "GameOptionUI" itself is loaded.
            Load("GameOptionUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveGameOptionUI()
        {
            LoadAdditive("GameOptionUI");
        }

        /// <summary>
        /// The same rewrite precedes the additive load, and onCompleted runs after it has been
        /// queued.
        /// </summary>
        public static void LoadAdditiveGameOptionUI(Action onCompleted)
        {
            LoadAdditive("GameOptionUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadPauseUI()
        {
            // Becomes "PauseScene" when listed. A single-mode load here replaces the current level
            // entirely.
            Load("PauseUI");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// The additive form leaves the current level in place while adding the pause level.
        /// </summary>
        public static void LoadAdditivePauseUI()
        {
            LoadAdditive("PauseUI");
        }

        public static void LoadAdditivePauseUI(Action onCompleted)
        {
            LoadAdditive("PauseUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRhythmGameDebugUI()
        {
            // Becomes "RhythmGameDebugScene" when listed, the same level LoadRhythmGameDebugScene
            // requests.
            Load("RhythmGameDebugUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRhythmGameDebugUI()
        {
            LoadAdditive("RhythmGameDebugUI");
        }

        public static void LoadAdditiveRhythmGameDebugUI(Action onCompleted)
        {
            LoadAdditive("RhythmGameDebugUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadAdventureUI()
        {
            // Becomes "AdventureScene" when listed, so this can load the same level as
            // LoadAdventureScene.
            Load("AdventureUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveAdventureUI()
        {
            LoadAdditive("AdventureUI");
        }

        public static void LoadAdditiveAdventureUI(Action onCompleted)
        {
            LoadAdditive("AdventureUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadStoryUI()
        {
            // Becomes "StoryScene" when listed.
            Load("StoryUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveStoryUI()
        {
            LoadAdditive("StoryUI");
        }

        public static void LoadAdditiveStoryUI(Action onCompleted)
        {
            LoadAdditive("StoryUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventScriptUI()
        {
            // Tried as "EventScriptScene", a name with no wrapper of its own.
            Load("EventScriptUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventScriptUI()
        {
            LoadAdditive("EventScriptUI");
        }

        public static void LoadAdditiveEventScriptUI(Action onCompleted)
        {
            LoadAdditive("EventScriptUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveButtonUI()
        {
            // Becomes "LiveButtonScene" when listed.
            Load("LiveButtonUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveButtonUI()
        {
            LoadAdditive("LiveButtonUI");
        }

        public static void LoadAdditiveLiveButtonUI(Action onCompleted)
        {
            LoadAdditive("LiveButtonUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveDeckItemCheckUI()
        {
            // Becomes "LiveDeckItemCheckScene" when listed.
            Load("LiveDeckItemCheckUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveDeckItemCheckUI()
        {
            LoadAdditive("LiveDeckItemCheckUI");
        }

        public static void LoadAdditiveLiveDeckItemCheckUI(Action onCompleted)
        {
            LoadAdditive("LiveDeckItemCheckUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveGameOverUI()
        {
            // Becomes "LiveGameOverScene" when listed.
            Load("LiveGameOverUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveGameOverUI()
        {
            LoadAdditive("LiveGameOverUI");
        }

        public static void LoadAdditiveLiveGameOverUI(Action onCompleted)
        {
            LoadAdditive("LiveGameOverUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveGameUI()
        {
            // Becomes "LiveGameScene" when listed; mLoaded then reports the Scene form.
            Load("LiveGameUI");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// mLoadedAdditive likewise reports "LiveGameScene" when the rewrite applied.
        /// </summary>
        public static void LoadAdditiveLiveGameUI()
        {
            LoadAdditive("LiveGameUI");
        }

        public static void LoadAdditiveLiveGameUI(Action onCompleted)
        {
            LoadAdditive("LiveGameUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveMusicSelectUI()
        {
            // Becomes "LiveMusicSelectScene" when listed.
            Load("LiveMusicSelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveMusicSelectUI()
        {
            LoadAdditive("LiveMusicSelectUI");
        }

        public static void LoadAdditiveLiveMusicSelectUI(Action onCompleted)
        {
            LoadAdditive("LiveMusicSelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveResultUI()
        {
            // Becomes "LiveResultScene" when listed.
            Load("LiveResultUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveResultUI()
        {
            LoadAdditive("LiveResultUI");
        }

        public static void LoadAdditiveLiveResultUI(Action onCompleted)
        {
            LoadAdditive("LiveResultUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveSupportSelectUI()
        {
            // Becomes "LiveSupportSelectScene" when listed.
            Load("LiveSupportSelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveSupportSelectUI()
        {
            LoadAdditive("LiveSupportSelectUI");
        }

        public static void LoadAdditiveLiveSupportSelectUI(Action onCompleted)
        {
            LoadAdditive("LiveSupportSelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveArcadeUI()
        {
            // Becomes "LiveArcadeScene" when listed, the level LoadLiveArcadeScene requests.
            Load("LiveArcadeUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveArcadeUI()
        {
            LoadAdditive("LiveArcadeUI");
        }

        public static void LoadAdditiveLiveArcadeUI(Action onCompleted)
        {
            LoadAdditive("LiveArcadeUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEnhancementUI()
        {
            // Becomes "EnhancementScene" when listed.
            Load("EnhancementUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEnhancementUI()
        {
            LoadAdditive("EnhancementUI");
        }

        public static void LoadAdditiveEnhancementUI(Action onCompleted)
        {
            LoadAdditive("EnhancementUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeTopUI()
        {
            // Becomes "CostumeTopScene" when listed.
            Load("CostumeTopUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeTopUI()
        {
            LoadAdditive("CostumeTopUI");
        }

        public static void LoadAdditiveCostumeTopUI(Action onCompleted)
        {
            LoadAdditive("CostumeTopUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeUI()
        {
            // Becomes "CostumeScene" when listed.
            Load("CostumeUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeUI()
        {
            LoadAdditive("CostumeUI");
        }

        public static void LoadAdditiveCostumeUI(Action onCompleted)
        {
            LoadAdditive("CostumeUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventUI()
        {
            // Becomes "EventScene" when listed.
            Load("EventUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventUI()
        {
            LoadAdditive("EventUI");
        }

        public static void LoadAdditiveEventUI(Action onCompleted)
        {
            LoadAdditive("EventUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventDetailUI()
        {
            // Becomes "EventDetailScene" when listed.
            Load("EventDetailUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventDetailUI()
        {
            LoadAdditive("EventDetailUI");
        }

        public static void LoadAdditiveEventDetailUI(Action onCompleted)
        {
            LoadAdditive("EventDetailUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventRankingListUI()
        {
            // Becomes "EventRankingListScene" when listed.
            Load("EventRankingListUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventRankingListUI()
        {
            LoadAdditive("EventRankingListUI");
        }

        public static void LoadAdditiveEventRankingListUI(Action onCompleted)
        {
            LoadAdditive("EventRankingListUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadFriendUI()
        {
            // Becomes "FriendScene" when listed.
            Load("FriendUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveFriendUI()
        {
            LoadAdditive("FriendUI");
        }

        public static void LoadAdditiveFriendUI(Action onCompleted)
        {
            LoadAdditive("FriendUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadGachaUI()
        {
            // Becomes "GachaScene" when listed.
            Load("GachaUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveGachaUI()
        {
            LoadAdditive("GachaUI");
        }

        public static void LoadAdditiveGachaUI(Action onCompleted)
        {
            LoadAdditive("GachaUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadHomeUI()
        {
            // Becomes "HomeScene" when listed. BeforeLevelName still records the level left, not
            // the requested "HomeUI".
            Load("HomeUI");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// The additive form applies the same rewrite before Application.LoadLevelAdditive is
        /// called.
        /// </summary>
        public static void LoadAdditiveHomeUI()
        {
            LoadAdditive("HomeUI");
        }

        public static void LoadAdditiveHomeUI(Action onCompleted)
        {
            LoadAdditive("HomeUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLoginBonusUI()
        {
            // Becomes "LoginBonusScene" when listed.
            Load("LoginBonusUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLoginBonusUI()
        {
            LoadAdditive("LoginBonusUI");
        }

        public static void LoadAdditiveLoginBonusUI(Action onCompleted)
        {
            LoadAdditive("LoginBonusUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadMissionUI()
        {
            // Becomes "MissionScene" when listed.
            Load("MissionUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveMissionUI()
        {
            LoadAdditive("MissionUI");
        }

        public static void LoadAdditiveMissionUI(Action onCompleted)
        {
            LoadAdditive("MissionUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadPlayerTopUI()
        {
            // Becomes "PlayerTopScene" when listed.
            Load("PlayerTopUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditivePlayerTopUI()
        {
            LoadAdditive("PlayerTopUI");
        }

        public static void LoadAdditivePlayerTopUI(Action onCompleted)
        {
            LoadAdditive("PlayerTopUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadScheduleUI()
        {
            // Becomes "ScheduleScene" when listed.
            Load("ScheduleUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveScheduleUI()
        {
            LoadAdditive("ScheduleUI");
        }

        public static void LoadAdditiveScheduleUI(Action onCompleted)
        {
            LoadAdditive("ScheduleUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCenterCharacterSelectUI()
        {
            // Becomes "CenterCharacterSelectScene" when listed.
            Load("CenterCharacterSelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCenterCharacterSelectUI()
        {
            LoadAdditive("CenterCharacterSelectUI");
        }

        public static void LoadAdditiveCenterCharacterSelectUI(Action onCompleted)
        {
            LoadAdditive("CenterCharacterSelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCharacterListUI()
        {
            // Tried as "CharacterListScene", which has no wrapper here.
            Load("CharacterListUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCharacterListUI()
        {
            LoadAdditive("CharacterListUI");
        }

        public static void LoadAdditiveCharacterListUI(Action onCompleted)
        {
            LoadAdditive("CharacterListUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadFirstLoadingUI()
        {
            // Tried as "FirstLoadingScene", and loaded as "FirstLoadingUI" if FullPassList lacks
            // it.
            Load("FirstLoadingUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveFirstLoadingUI()
        {
            LoadAdditive("FirstLoadingUI");
        }

        public static void LoadAdditiveFirstLoadingUI(Action onCompleted)
        {
            LoadAdditive("FirstLoadingUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLogoUI()
        {
            // Tried as "LogoScene" first.
            Load("LogoUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLogoUI()
        {
            LoadAdditive("LogoUI");
        }

        public static void LoadAdditiveLogoUI(Action onCompleted)
        {
            LoadAdditive("LogoUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadTitleUI()
        {
            // Tried as "TitleScene" first.
            Load("TitleUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveTitleUI()
        {
            LoadAdditive("TitleUI");
        }

        public static void LoadAdditiveTitleUI(Action onCompleted)
        {
            LoadAdditive("TitleUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadTutorialUI()
        {
            // Tried as "TutorialScene" first.
            Load("TutorialUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveTutorialUI()
        {
            LoadAdditive("TutorialUI");
        }

        public static void LoadAdditiveTutorialUI(Action onCompleted)
        {
            LoadAdditive("TutorialUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadItemListUI()
        {
            // Becomes "ItemListScene" when listed.
            Load("ItemListUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveItemListUI()
        {
            LoadAdditive("ItemListUI");
        }

        public static void LoadAdditiveItemListUI(Action onCompleted)
        {
            LoadAdditive("ItemListUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRewardAcquireUI()
        {
            // Becomes "RewardAcquireScene" when listed.
            Load("RewardAcquireUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRewardAcquireUI()
        {
            LoadAdditive("RewardAcquireUI");
        }

        public static void LoadAdditiveRewardAcquireUI(Action onCompleted)
        {
            LoadAdditive("RewardAcquireUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopUI()
        {
            // Becomes "ShopScene" when listed.
            Load("ShopUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopUI()
        {
            LoadAdditive("ShopUI");
        }

        public static void LoadAdditiveShopUI(Action onCompleted)
        {
            LoadAdditive("ShopUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopLineUpUI()
        {
            // Becomes "ShopLineUpScene" when listed.
            Load("ShopLineUpUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopLineUpUI()
        {
            LoadAdditive("ShopLineUpUI");
        }

        public static void LoadAdditiveShopLineUpUI(Action onCompleted)
        {
            LoadAdditive("ShopLineUpUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopPayUI()
        {
            // Becomes "ShopPayScene" when listed.
            Load("ShopPayUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopPayUI()
        {
            LoadAdditive("ShopPayUI");
        }

        public static void LoadAdditiveShopPayUI(Action onCompleted)
        {
            LoadAdditive("ShopPayUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopTicketLineUpUI()
        {
            // Becomes "ShopTicketLineUpScene" when listed.
            Load("ShopTicketLineUpUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopTicketLineUpUI()
        {
            LoadAdditive("ShopTicketLineUpUI");
        }

        public static void LoadAdditiveShopTicketLineUpUI(Action onCompleted)
        {
            LoadAdditive("ShopTicketLineUpUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadStorySelectUI()
        {
            // Becomes "StorySelectScene" when listed.
            Load("StorySelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveStorySelectUI()
        {
            LoadAdditive("StorySelectUI");
        }

        public static void LoadAdditiveStorySelectUI(Action onCompleted)
        {
            LoadAdditive("StorySelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadSubMenuUI()
        {
            // Becomes "SubMenuScene" when listed.
            Load("SubMenuUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveSubMenuUI()
        {
            LoadAdditive("SubMenuUI");
        }

        public static void LoadAdditiveSubMenuUI(Action onCompleted)
        {
            LoadAdditive("SubMenuUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadTimingAdjustUI()
        {
            // Becomes "TimingAdjustScene" when listed.
            Load("TimingAdjustUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveTimingAdjustUI()
        {
            LoadAdditive("TimingAdjustUI");
        }

        public static void LoadAdditiveTimingAdjustUI(Action onCompleted)
        {
            LoadAdditive("TimingAdjustUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadUserInfoUI()
        {
            // "UserInfoUI" contains "UI" only as its suffix, so Replace yields "UserInfoScene".
            Load("UserInfoUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveUserInfoUI()
        {
            LoadAdditive("UserInfoUI");
        }

        public static void LoadAdditiveUserInfoUI(Action onCompleted)
        {
            LoadAdditive("UserInfoUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadSystemUI()
        {
            // Becomes "SystemScene" when listed.
            Load("SystemUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveSystemUI()
        {
            LoadAdditive("SystemUI");
        }

        public static void LoadAdditiveSystemUI(Action onCompleted)
        {
            LoadAdditive("SystemUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWorkGameUI()
        {
            // Becomes "WorkGameScene" when listed.
            Load("WorkGameUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWorkGameUI()
        {
            LoadAdditive("WorkGameUI");
        }

        public static void LoadAdditiveWorkGameUI(Action onCompleted)
        {
            LoadAdditive("WorkGameUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWorkRenditionUI()
        {
            // Becomes "WorkRenditionScene" when listed.
            Load("WorkRenditionUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWorkRenditionUI()
        {
            LoadAdditive("WorkRenditionUI");
        }

        public static void LoadAdditiveWorkRenditionUI(Action onCompleted)
        {
            LoadAdditive("WorkRenditionUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWorkGameScene()
        {
            // Requested as is, and also the target of the "WorkGameUI" rewrite.
            Load("WorkGameScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWorkGameScene()
        {
            LoadAdditive("WorkGameScene");
        }

        public static void LoadAdditiveWorkGameScene(Action onCompleted)
        {
            LoadAdditive("WorkGameScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadWorkRenditionScene()
        {
            // Requested as is, and also the target of the "WorkRenditionUI" rewrite.
            Load("WorkRenditionScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveWorkRenditionScene()
        {
            LoadAdditive("WorkRenditionScene");
        }

        public static void LoadAdditiveWorkRenditionScene(Action onCompleted)
        {
            LoadAdditive("WorkRenditionScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadStorySelectScene()
        {
            // Requested as is, and also the target of the "StorySelectUI" rewrite.
            Load("StorySelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveStorySelectScene()
        {
            LoadAdditive("StorySelectScene");
        }

        public static void LoadAdditiveStorySelectScene(Action onCompleted)
        {
            LoadAdditive("StorySelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRestUI()
        {
            // Tried as "RestScene" first, the level the next wrapper requests directly.
            Load("RestUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRestUI()
        {
            LoadAdditive("RestUI");
        }

        public static void LoadAdditiveRestUI(Action onCompleted)
        {
            LoadAdditive("RestUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadRestScene()
        {
            // Requested as is, and also the target of the "RestUI" rewrite.
            Load("RestScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveRestScene()
        {
            LoadAdditive("RestScene");
        }

        public static void LoadAdditiveRestScene(Action onCompleted)
        {
            LoadAdditive("RestScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopTicketLineUpScene()
        {
            // Requested as is, and also the target of the "ShopTicketLineUpUI" rewrite.
            Load("ShopTicketLineUpScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopTicketLineUpScene()
        {
            LoadAdditive("ShopTicketLineUpScene");
        }

        public static void LoadAdditiveShopTicketLineUpScene(Action onCompleted)
        {
            LoadAdditive("ShopTicketLineUpScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventDetailScene()
        {
            // Requested as is, and also the target of the "EventDetailUI" rewrite.
            Load("EventDetailScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventDetailScene()
        {
            LoadAdditive("EventDetailScene");
        }

        public static void LoadAdditiveEventDetailScene(Action onCompleted)
        {
            LoadAdditive("EventDetailScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEnhancementScene()
        {
            // Requested as is, and also the target of the "EnhancementUI" rewrite.
            Load("EnhancementScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEnhancementScene()
        {
            LoadAdditive("EnhancementScene");
        }

        public static void LoadAdditiveEnhancementScene(Action onCompleted)
        {
            LoadAdditive("EnhancementScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadShopLineUpScene()
        {
            // Requested as is, and also the target of the "ShopLineUpUI" rewrite.
            Load("ShopLineUpScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveShopLineUpScene()
        {
            LoadAdditive("ShopLineUpScene");
        }

        public static void LoadAdditiveShopLineUpScene(Action onCompleted)
        {
            LoadAdditive("ShopLineUpScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadItemListScene()
        {
            // Requested as is, and also the target of the "ItemListUI" rewrite.
            Load("ItemListScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveItemListScene()
        {
            LoadAdditive("ItemListScene");
        }

        public static void LoadAdditiveItemListScene(Action onCompleted)
        {
            LoadAdditive("ItemListScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeItemSelectUI()
        {
            // Becomes "ArcadeItemSelectScene" when listed.
            Load("ArcadeItemSelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeItemSelectUI()
        {
            LoadAdditive("ArcadeItemSelectUI");
        }

        public static void LoadAdditiveArcadeItemSelectUI(Action onCompleted)
        {
            LoadAdditive("ArcadeItemSelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeTopUI()
        {
            // Becomes "ArcadeTopScene" when listed.
            Load("ArcadeTopUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeTopUI()
        {
            LoadAdditive("ArcadeTopUI");
        }

        public static void LoadAdditiveArcadeTopUI(Action onCompleted)
        {
            LoadAdditive("ArcadeTopUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeStageSelectUI()
        {
            // Becomes "ArcadeStageSelectScene" when listed.
            Load("ArcadeStageSelectUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeStageSelectUI()
        {
            LoadAdditive("ArcadeStageSelectUI");
        }

        public static void LoadAdditiveArcadeStageSelectUI(Action onCompleted)
        {
            LoadAdditive("ArcadeStageSelectUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCostumeUI()
        {
            // Becomes "ArcadeCostumeScene" when listed.
            Load("ArcadeCostumeUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCostumeUI()
        {
            LoadAdditive("ArcadeCostumeUI");
        }

        public static void LoadAdditiveArcadeCostumeUI(Action onCompleted)
        {
            LoadAdditive("ArcadeCostumeUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCostumeScene()
        {
            // Requested as is, and also the target of the "ArcadeCostumeUI" rewrite.
            Load("ArcadeCostumeScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCostumeScene()
        {
            LoadAdditive("ArcadeCostumeScene");
        }

        public static void LoadAdditiveArcadeCostumeScene(Action onCompleted)
        {
            LoadAdditive("ArcadeCostumeScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeItemSelectScene()
        {
            // Requested as is, and also the target of the "ArcadeItemSelectUI" rewrite.
            Load("ArcadeItemSelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeItemSelectScene()
        {
            LoadAdditive("ArcadeItemSelectScene");
        }

        public static void LoadAdditiveArcadeItemSelectScene(Action onCompleted)
        {
            LoadAdditive("ArcadeItemSelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeStageSelectScene()
        {
            // Requested as is, and also the target of the "ArcadeStageSelectUI" rewrite.
            Load("ArcadeStageSelectScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeStageSelectScene()
        {
            LoadAdditive("ArcadeStageSelectScene");
        }

        public static void LoadAdditiveArcadeStageSelectScene(Action onCompleted)
        {
            LoadAdditive("ArcadeStageSelectScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeTopScene()
        {
            // Requested as is, and also the target of the "ArcadeTopUI" rewrite.
            Load("ArcadeTopScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeTopScene()
        {
            LoadAdditive("ArcadeTopScene");
        }

        public static void LoadAdditiveArcadeTopScene(Action onCompleted)
        {
            LoadAdditive("ArcadeTopScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadEventRankingListScene()
        {
            // Requested as is, and also the target of the "EventRankingListUI" rewrite.
            Load("EventRankingListScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveEventRankingListScene()
        {
            LoadAdditive("EventRankingListScene");
        }

        public static void LoadAdditiveEventRankingListScene(Action onCompleted)
        {
            LoadAdditive("EventRankingListScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeViewUI()
        {
            // Becomes "CostumeViewScene" when listed.
            Load("CostumeViewUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeViewUI()
        {
            LoadAdditive("CostumeViewUI");
        }

        public static void LoadAdditiveCostumeViewUI(Action onCompleted)
        {
            LoadAdditive("CostumeViewUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadCostumeViewScene()
        {
            // Requested as is, and also the target of the "CostumeViewUI" rewrite.
            Load("CostumeViewScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveCostumeViewScene()
        {
            LoadAdditive("CostumeViewScene");
        }

        public static void LoadAdditiveCostumeViewScene(Action onCompleted)
        {
            LoadAdditive("CostumeViewScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadTimingAdjustScene()
        {
            // Requested as is, and also the target of the "TimingAdjustUI" rewrite.
            Load("TimingAdjustScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveTimingAdjustScene()
        {
            LoadAdditive("TimingAdjustScene");
        }

        public static void LoadAdditiveTimingAdjustScene(Action onCompleted)
        {
            LoadAdditive("TimingAdjustScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadUpdateInformationUI()
        {
            // Becomes "UpdateInformationScene" when listed. "Information" holds no uppercase "UI",
            // so only the suffix changes.
            Load("UpdateInformationUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveUpdateInformationUI()
        {
            LoadAdditive("UpdateInformationUI");
        }

        public static void LoadAdditiveUpdateInformationUI(Action onCompleted)
        {
            LoadAdditive("UpdateInformationUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadUpdateInformationScene()
        {
            // Requested as is, and also the target of the "UpdateInformationUI" rewrite.
            Load("UpdateInformationScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveUpdateInformationScene()
        {
            LoadAdditive("UpdateInformationScene");
        }

        public static void LoadAdditiveUpdateInformationScene(Action onCompleted)
        {
            LoadAdditive("UpdateInformationScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeResultUI()
        {
            // Becomes "ArcadeResultScene" when listed.
            Load("ArcadeResultUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeResultUI()
        {
            LoadAdditive("ArcadeResultUI");
        }

        public static void LoadAdditiveArcadeResultUI(Action onCompleted)
        {
            LoadAdditive("ArcadeResultUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeResultScene()
        {
            // Requested as is, and also the target of the "ArcadeResultUI" rewrite.
            Load("ArcadeResultScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeResultScene()
        {
            LoadAdditive("ArcadeResultScene");
        }

        public static void LoadAdditiveArcadeResultScene(Action onCompleted)
        {
            LoadAdditive("ArcadeResultScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCameraAdjustUI()
        {
            // Becomes "ArcadeCameraAdjustScene" when listed.
            Load("ArcadeCameraAdjustUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCameraAdjustUI()
        {
            LoadAdditive("ArcadeCameraAdjustUI");
        }

        public static void LoadAdditiveArcadeCameraAdjustUI(Action onCompleted)
        {
            LoadAdditive("ArcadeCameraAdjustUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCameraBackgroundSetUI()
        {
            // Becomes "ArcadeCameraBackgroundSetScene" when listed.
            Load("ArcadeCameraBackgroundSetUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCameraBackgroundSetUI()
        {
            LoadAdditive("ArcadeCameraBackgroundSetUI");
        }

        public static void LoadAdditiveArcadeCameraBackgroundSetUI(Action onCompleted)
        {
            LoadAdditive("ArcadeCameraBackgroundSetUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCameraAdjustScene()
        {
            // Requested as is, and also the target of the "ArcadeCameraAdjustUI" rewrite.
            Load("ArcadeCameraAdjustScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCameraAdjustScene()
        {
            LoadAdditive("ArcadeCameraAdjustScene");
        }

        public static void LoadAdditiveArcadeCameraAdjustScene(Action onCompleted)
        {
            LoadAdditive("ArcadeCameraAdjustScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadArcadeCameraBackgroundSetScene()
        {
            // Requested as is, and also the target of the "ArcadeCameraBackgroundSetUI" rewrite.
            Load("ArcadeCameraBackgroundSetScene");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveArcadeCameraBackgroundSetScene()
        {
            LoadAdditive("ArcadeCameraBackgroundSetScene");
        }

        public static void LoadAdditiveArcadeCameraBackgroundSetScene(Action onCompleted)
        {
            LoadAdditive("ArcadeCameraBackgroundSetScene", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveArcadeDebugUI()
        {
            // Becomes "LiveArcadeDebugScene", not "LiveArcadeScene", because only the trailing
            // "UI" is replaced.
            Load("LiveArcadeDebugUI");
        }
        #endregion

        #region LoadAdditive
        public static void LoadAdditiveLiveArcadeDebugUI()
        {
            LoadAdditive("LiveArcadeDebugUI");
        }

        public static void LoadAdditiveLiveArcadeDebugUI(Action onCompleted)
        {
            LoadAdditive("LiveArcadeDebugUI", onCompleted);
        }
        #endregion

        #region Load
        public static void LoadLiveArcadeScene()
        {
            // Requested as is, and also the target of the "LiveArcadeUI" rewrite.
            Load("LiveArcadeScene");
        }
        #endregion

        #region LoadAdditive
        /// <summary>
        /// Adds "LiveArcadeScene" to the current level and raises mLoadedAdditive with that name.
        /// </summary>
        public static void LoadAdditiveLiveArcadeScene()
        {
            LoadAdditive("LiveArcadeScene");
        }

        /// <summary>
        /// onCompleted is queued through CallWaitForOneFrame after the additive request and the
        /// mLoadedAdditive notification.
        /// </summary>
        public static void LoadAdditiveLiveArcadeScene(Action onCompleted)
        {
            LoadAdditive("LiveArcadeScene", onCompleted);
        }
        #endregion
    }
}
