/*
 * Wraps five LWF animation assets in typed classes derived from LWFBase, each pairing a fixed
 * asset path with named playback labels and named animation events. Every class follows one
 * pattern. A static Create or Load factory builds an instance around an LwfUI, taken directly or
 * from a GameObject. The instance Load or ChangeTextureLoad then loads the asset at the class's
 * PATH and binds each event name to a settable Action property. Label methods pass a literal or
 * String.Format-built label name, with the isDelay flag, to the base Play method, and DoDispose
 * clears the Action properties those bindings read.
 */
using System;
using UnityEngine;
using SydeRel;
using Object = System.Object;

namespace Common
{
    /// <summary>
    /// Drives the judge result animation through three label entry points and a single end event
    /// forwarded to mEndEvent.
    /// </summary>
    public class Live_Result_Judge : LWFBase
    {
        public const string NAME = "Live_Result_Judge";
        /// <summary>
        /// Asset location handed to the base loaders; both instance loaders below read it, so
        /// changing it redirects every factory of this class at once.
        /// </summary>
        public const string PATH = "2D/LWF/Live/Live_Result_Judge.lwfdata/Live_Result_Judge";

        public const string LABEL_FAILURE_START = "Label_Failure_Start";
        public const string LABEL_SUCCESS_START = "Label_Success_Start";
        /// <summary>
        /// One-slot template: LabelStart("Failure") yields "Label_Failure_Start", the same string
        /// as LABEL_FAILURE_START, so the fixed and templated methods can reach the same label.
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";

        /// <summary>
        /// Event name looked up in the loaded asset; Load and ChangeTextureLoad both bind it to
        /// mEndEvent.
        /// </summary>
        public const string END_EVENT = "EndEvent";

        public Live_Result_Judge(GameObject gameObject)
            : base(gameObject)
        {
        }

        public Live_Result_Judge(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        /// <summary>
        /// Every static factory in this class uses this LwfUI form; the GameObject forms are left
        /// to direct callers.
        /// </summary>
        public Live_Result_Judge(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// Only settable from outside, because the getter is private. The bound lambdas read it
        /// when the event fires, not when it is bound, so assigning it before or after Load both
        /// take effect.
        /// </summary>
        public Action mEndEvent { private get; set; }

        /// <summary>
        /// Releases the caller's handler so the wrapper no longer references it after disposal.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        /// <summary>
        /// isDelay is forwarded to Play unchanged; what it does is decided by LWFBase.
        /// </summary>
        public void LabelFailureStart(Boolean isDelay = false)
        {
            Play(LABEL_FAILURE_START, isDelay);
        }

        public void LabelSuccessStart(Boolean isDelay = false)
        {
            Play(LABEL_SUCCESS_START, isDelay);
        }

        /// <summary>
        /// Object here is System.Object, aliased at the top because UnityEngine also declares
        /// Object. String.Format formats a null arg0 as empty, which would give "Label__Start".
        /// </summary>
        public void LabelStart(Object arg0, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }

        /// <summary>
        /// Passes PATH and act to the base loader, then registers the end event; act itself is not
        /// invoked here.
        /// </summary>
        public override void Load(Action act = null)
        {
            this.Load(Common.Live_Result_Judge.PATH, act);

            // The lambda captures this, not the current value of mEndEvent, which is why later
            // assignments to the property are still seen.
            SetEvent(Common.Live_Result_Judge.END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Fixes the path to PATH so callers supply only the replacement texture. The event binding
        /// is repeated because this route does not go through Load.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, Boolean isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(Common.Live_Result_Judge.END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Wraps only: no asset is loaded and no event is bound until Load or ChangeTextureLoad is
        /// called on the result.
        /// </summary>
        public static Live_Result_Judge Create(LwfUI lwfUI)
        {
            Live_Result_Judge ret = new Live_Result_Judge(lwfUI);
            return ret;
        }

        public static Live_Result_Judge Create(GameObject gameObject)
        {
            // GetComponentWithLog fetches the LwfUI from gameObject before wrapping it.
            Live_Result_Judge ret = new Live_Result_Judge(gameObject.GetComponentWithLog<LwfUI>());

            return ret;
        }

        /// <summary>
        /// Returns the instance at once; act receives that same instance later, when the base
        /// loader invokes the completion lambda.
        /// </summary>
        public static Live_Result_Judge Load(LwfUI lwfUI, Action<Live_Result_Judge> act = null)
        {
            Live_Result_Judge ret = new Live_Result_Judge(lwfUI);

            // The lambda closes over ret so act gets the typed wrapper rather than a parameterless
            // callback.
            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Live_Result_Judge Load(GameObject gameObject, Action<Live_Result_Judge> act = null)
        {
            Live_Result_Judge ret = new Live_Result_Judge(gameObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// Resolves the target through FindGameObjectWithLog(name) from gameObject first, then
        /// wraps that object's LwfUI.
        /// </summary>
        public static Live_Result_Judge Load(GameObject gameObject, String name, Action<Live_Result_Judge> act = null)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Result_Judge ret = new Live_Result_Judge(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// Returns nothing, so the instance reaches the caller only through onLoaded. On completion
        /// onLoaded runs before onCompleted, letting the caller finish setup before the completion
        /// signal.
        /// </summary>
        public static void Load(GameObject gameObject, String name, Action<Live_Result_Judge> onLoaded, Action onCompleted)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Result_Judge ret = new Live_Result_Judge(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() =>
                {
                    onLoaded.Call(ret);
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// Texture variant: loads the same PATH through ChangeTextureLoad with the supplied
        /// texture, and isCacheUnLoad goes to the base unchanged.
        /// </summary>
        public static Live_Result_Judge Load(LwfUI lwfUI, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Result_Judge> action = null)
        {
            Live_Result_Judge ret = new Live_Result_Judge(lwfUI);

            // action is wrapped so it receives ret once the texture load's callback fires.
            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }

        public static Live_Result_Judge Load(GameObject gameObject, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Result_Judge> action = null)
        {
            Live_Result_Judge ret = new Live_Result_Judge(gameObject.GetComponentWithLog<LwfUI>());

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }
    }

    /// <summary>
    /// Drives the greeting mob animation, whose labels combine a position part with a front, group
    /// or center part. It has five literal labels, five format templates with one to three slots,
    /// and a single end event.
    /// </summary>
    public class Work_Greeting_Mob : LWFBase
    {
        public const string NAME = "Work_Greeting_Mob";
        public const string PATH = "2D/LWF/Work/Work_Greeting_Mob.lwfdata/Work_Greeting_Mob";

        public const string ROOP = "roop";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
        public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
        public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
        public const string XX = "{0}";
        /// <summary>
        /// LabelCenterFront("End") yields "Label_Center_Front_End", matching
        /// LABEL_CENTER_FRONT_END.
        /// </summary>
        public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
        /// <summary>
        /// Slots fill in argument order: LabelEnd("Front", "Group") yields "Label_Front_Group_End",
        /// matching LABEL_FRONT_GROUP_END.
        /// </summary>
        public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
        /// <summary>
        /// LabelFront("Center", "End") yields "Label_Center_Front_End", another route to the same
        /// label.
        /// </summary>
        public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
        /// <summary>
        /// Three free slots: Label("Center", "Front", "Start") yields "Label_Center_Front_Start",
        /// matching LABEL_CENTER_FRONT_START.
        /// </summary>
        public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
        /// <summary>
        /// LabelFrontStart("Group") yields "Label_Group_Front_Start", matching
        /// LABEL_GROUP_FRONT_START.
        /// </summary>
        public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
        public const string END_EVENT = "EndEvent";

        public Work_Greeting_Mob(GameObject gameObject)
            : base(gameObject)
        {
        }

        public Work_Greeting_Mob(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        public Work_Greeting_Mob(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// Read only by the end-event lambda bound in Load and ChangeTextureLoad.
        /// </summary>
        public Action mEndEvent { private get; set; }

        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void roop(Boolean isDelay = false)
        {
            Play(ROOP, isDelay);
        }

        public void LabelCenterFrontEnd(Boolean isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_END, isDelay);
        }

        public void LabelCenterFrontStart(Boolean isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_START, isDelay);
        }

        public void LabelFrontGroupEnd(Boolean isDelay = false)
        {
            Play(LABEL_FRONT_GROUP_END, isDelay);
        }

        public void LabelGroupFrontStart(Boolean isDelay = false)
        {
            Play(LABEL_GROUP_FRONT_START, isDelay);
        }

        public void LabelCenterFront(Object arg0, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
        }

        /// <summary>
        /// Arguments are formatted through their string form, so non-strings work too: LabelEnd(1,
        /// 2) plays "Label_1_2_End".
        /// </summary>
        public void LabelEnd(Object arg0, Object arg1, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
        }

        public void LabelFront(Object arg0, Object arg1, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
        }

        /// <summary>
        /// A mismatched argument count cannot occur here because all three slots are always
        /// supplied, but any argument that formats to empty leaves a double underscore in the
        /// label.
        /// </summary>
        public void Label(Object arg0, Object arg1, Object arg2, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
        }

        public void LabelFrontStart(Object arg0, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_FRONT_START, arg0), isDelay);
        }

        /// <summary>
        /// Loads PATH and then binds EndEvent; act is forwarded to the base loader untouched.
        /// </summary>
        public override void Load(Action act = null)
        {
            this.Load(Common.Work_Greeting_Mob.PATH, act);

            SetEvent(Common.Work_Greeting_Mob.END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Repeats the EndEvent binding because this path bypasses Load; a new event added to one
        /// method must be added to the other as well.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, Boolean isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(Common.Work_Greeting_Mob.END_EVENT, () => { mEndEvent.Call(); });
        }

        public static Work_Greeting_Mob Create(LwfUI lwfUI)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(lwfUI);
            return ret;
        }

        public static Work_Greeting_Mob Create(GameObject gameObject)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());

            return ret;
        }

        /// <summary>
        /// The returned wrapper may not have finished loading yet; act is the point at which the
        /// loaded instance is handed back.
        /// </summary>
        public static Work_Greeting_Mob Load(LwfUI lwfUI, Action<Work_Greeting_Mob> act = null)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(lwfUI);

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Work_Greeting_Mob Load(GameObject gameObject, Action<Work_Greeting_Mob> act = null)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Work_Greeting_Mob Load(GameObject gameObject, String name, Action<Work_Greeting_Mob> act = null)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Work_Greeting_Mob ret = new Work_Greeting_Mob(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// Same ordering as the other void overloads: onLoaded sees the instance first, then
        /// onCompleted runs with no argument.
        /// </summary>
        public static void Load(GameObject gameObject, String name, Action<Work_Greeting_Mob> onLoaded, Action onCompleted)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Work_Greeting_Mob ret = new Work_Greeting_Mob(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() =>
                {
                    onLoaded.Call(ret);
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// Uses the texture-swapping load of PATH instead of the plain Load; action receives the
        /// instance through the wrapping lambda.
        /// </summary>
        public static Work_Greeting_Mob Load(LwfUI lwfUI, Texture2D texture, Boolean isCacheUnLoad = false, Action<Work_Greeting_Mob> action = null)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(lwfUI);

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }

        public static Work_Greeting_Mob Load(GameObject gameObject, Texture2D texture, Boolean isCacheUnLoad = false, Action<Work_Greeting_Mob> action = null)
        {
            Work_Greeting_Mob ret = new Work_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }
    }

    /// <summary>
    /// Drives the simplest wrapper in the file: one start label and one end event routed to
    /// mEndEvent.
    /// </summary>
    public class Live_Appeal_Happy_Final_add : LWFBase
    {
        public const string NAME = "Live_Appeal_Happy_Final_add";
        public const string PATH = "2D/LWF/Live/Live_Appeal_Happy_Final_add.lwfdata/Live_Appeal_Happy_Final_add";

        public const string LABEL_START = "Label_Start";
        public const string END_EVENT = "EndEvent";

        public Live_Appeal_Happy_Final_add(GameObject gameObject)
            : base(gameObject)
        {
        }

        public Live_Appeal_Happy_Final_add(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        public Live_Appeal_Happy_Final_add(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// Assigned by callers who want to know when the animation ends; DoDispose resets it.
        /// </summary>
        public Action mEndEvent { private get; set; }

        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelStart(Boolean isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public override void Load(Action act = null)
        {
            // The same registration order as the other classes: the load request comes first, then
            // the end event is bound.
            this.Load(Common.Live_Appeal_Happy_Final_add.PATH, act);

            SetEvent(Common.Live_Appeal_Happy_Final_add.END_EVENT, () => { mEndEvent.Call(); });
        }

        public void ChangeTextureLoad(Texture2D texture, Boolean isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Binding here as well as in Load keeps the end notification working when the instance
            // was created through a texture factory.
            SetEvent(Common.Live_Appeal_Happy_Final_add.END_EVENT, () => { mEndEvent.Call(); });
        }

        public static Live_Appeal_Happy_Final_add Create(LwfUI lwfUI)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(lwfUI);
            return ret;
        }

        /// <summary>
        /// Unlike the Load factories, this returns a wrapper with nothing loaded and no events
        /// bound.
        /// </summary>
        public static Live_Appeal_Happy_Final_add Create(GameObject gameObject)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(gameObject.GetComponentWithLog<LwfUI>());

            return ret;
        }

        public static Live_Appeal_Happy_Final_add Load(LwfUI lwfUI, Action<Live_Appeal_Happy_Final_add> act = null)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(lwfUI);

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Live_Appeal_Happy_Final_add Load(GameObject gameObject, Action<Live_Appeal_Happy_Final_add> act = null)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(gameObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// Looks up the named object from gameObject and wraps its LwfUI; act receives the typed
        /// instance on completion.
        /// </summary>
        public static Live_Appeal_Happy_Final_add Load(GameObject gameObject, String name, Action<Live_Appeal_Happy_Final_add> act = null)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// No return value; the instance is reachable only through onLoaded, which runs before
        /// onCompleted.
        /// </summary>
        public static void Load(GameObject gameObject, String name, Action<Live_Appeal_Happy_Final_add> onLoaded, Action onCompleted)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() =>
                {
                    onLoaded.Call(ret);
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// isCacheUnLoad and texture go straight to the base ChangeTextureLoad together with PATH.
        /// </summary>
        public static Live_Appeal_Happy_Final_add Load(LwfUI lwfUI, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Appeal_Happy_Final_add> action = null)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(lwfUI);

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }

        public static Live_Appeal_Happy_Final_add Load(GameObject gameObject, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Appeal_Happy_Final_add> action = null)
        {
            Live_Appeal_Happy_Final_add ret = new Live_Appeal_Happy_Final_add(gameObject.GetComponentWithLog<LwfUI>());

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }
    }

    /// <summary>
    /// Drives the level-up result animation, which raises two events, CommonWindowEvent and
    /// EndEvent, each routed to its own Action property.
    /// </summary>
    public class Live_Result_Level_Up : LWFBase
    {
        public const string NAME = "Live_Result_Level_Up";
        public const string PATH = "2D/LWF/Live/Live_Result_Level_Up.lwfdata/Live_Result_Level_Up";

        public const string LABEL_START = "Label_Start";
        public const string COMMON_WINDOW_EVENT = "CommonWindowEvent";
        public const string END_EVENT = "EndEvent";

        public Live_Result_Level_Up(GameObject gameObject)
            : base(gameObject)
        {
        }

        public Live_Result_Level_Up(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        public Live_Result_Level_Up(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// Kept separate from mEndEvent so a caller can react to the window cue without also
        /// handling the end of the animation.
        /// </summary>
        public Action mCommonWindowEvent { private get; set; }
        public Action mEndEvent { private get; set; }

        /// <summary>
        /// Clears both handlers; a new event property should be cleared here too.
        /// </summary>
        protected override void DoDispose()
        {
            mCommonWindowEvent = null;
            mEndEvent = null;
        }

        public void LabelStart(Boolean isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public override void Load(Action act = null)
        {
            this.Load(Common.Live_Result_Level_Up.PATH, act);

            // Both events are bound in the same order in Load and ChangeTextureLoad, and each
            // lambda reads only its own property.
            SetEvent(Common.Live_Result_Level_Up.COMMON_WINDOW_EVENT, () => { mCommonWindowEvent.Call(); });
            SetEvent(Common.Live_Result_Level_Up.END_EVENT, () => { mEndEvent.Call(); });
        }

        public void ChangeTextureLoad(Texture2D texture, Boolean isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Mirrors the bindings in Load; the texture path never passes through Load, so
            // dropping these lines would leave both events unforwarded.
            SetEvent(Common.Live_Result_Level_Up.COMMON_WINDOW_EVENT, () => { mCommonWindowEvent.Call(); });
            SetEvent(Common.Live_Result_Level_Up.END_EVENT, () => { mEndEvent.Call(); });
        }

        public static Live_Result_Level_Up Create(LwfUI lwfUI)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(lwfUI);
            return ret;
        }

        public static Live_Result_Level_Up Create(GameObject gameObject)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(gameObject.GetComponentWithLog<LwfUI>());

            return ret;
        }

        public static Live_Result_Level_Up Load(LwfUI lwfUI, Action<Live_Result_Level_Up> act = null)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(lwfUI);

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Live_Result_Level_Up Load(GameObject gameObject, Action<Live_Result_Level_Up> act = null)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(gameObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Live_Result_Level_Up Load(GameObject gameObject, String name, Action<Live_Result_Level_Up> act = null)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Result_Level_Up ret = new Live_Result_Level_Up(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// onLoaded gets the wrapper before onCompleted fires, so handlers such as
        /// mCommonWindowEvent can be assigned in onLoaded.
        /// </summary>
        public static void Load(GameObject gameObject, String name, Action<Live_Result_Level_Up> onLoaded, Action onCompleted)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Live_Result_Level_Up ret = new Live_Result_Level_Up(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() =>
                {
                    onLoaded.Call(ret);
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// Builds the wrapper from lwfUI and loads PATH with the given texture, handing the
        /// instance to action afterwards.
        /// </summary>
        public static Live_Result_Level_Up Load(LwfUI lwfUI, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Result_Level_Up> action = null)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(lwfUI);

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }

        public static Live_Result_Level_Up Load(GameObject gameObject, Texture2D texture, Boolean isCacheUnLoad = false, Action<Live_Result_Level_Up> action = null)
        {
            Live_Result_Level_Up ret = new Live_Result_Level_Up(gameObject.GetComponentWithLog<LwfUI>());

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }
    }

    /// <summary>
    /// Drives a character reaction animation with four outcome labels (Cool, Good, Great, Miss), a
    /// plain start label, two one-slot templates, and one end event per outcome.
    /// </summary>
    public class Work_Character_All : LWFBase
    {
        public const string NAME = "Work_Character_All";
        public const string PATH = "2D/LWF/Work/Work_Character_All.lwfdata/Work_Character_All";

        public const string LABEL_COOL_START = "Label_Cool_Start";
        public const string LABEL_GOOD_START = "Label_Good_Start";
        public const string LABEL_GREAT_START = "Label_Great_Start";
        public const string LABEL_MISS_START = "Label_Miss_Start";
        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// LabelStart("Great") yields "Label_Great_Start", matching LABEL_GREAT_START.
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";
        /// <summary>
        /// Label("Start") yields "Label_Start", matching LABEL_START.
        /// </summary>
        public const string LABEL_XX = "Label_{0}";
        public const string END_COOL_EVENT = "EndCoolEvent";
        public const string END_GOOD_EVENT = "EndGoodEvent";
        public const string END_GREAT_EVENT = "EndGreatEvent";
        public const string END_MISS_EVENT = "EndMissEvent";

        public Work_Character_All(GameObject gameObject)
            : base(gameObject)
        {
        }

        public Work_Character_All(GameObject gameObject, string name)
            : base(gameObject, name)
        {
        }

        public Work_Character_All(LwfUI lwfUI)
            : base(lwfUI)
        {
        }

        /// <summary>
        /// One property per outcome; each bound lambda reads only its own property, so
        /// mEndCoolEvent is not reached when EndMissEvent fires.
        /// </summary>
        public Action mEndCoolEvent { private get; set; }
        public Action mEndGoodEvent { private get; set; }
        public Action mEndGreatEvent { private get; set; }
        public Action mEndMissEvent { private get; set; }

        /// <summary>
        /// Clears all four outcome handlers.
        /// </summary>
        protected override void DoDispose()
        {
            mEndCoolEvent = null;
            mEndGoodEvent = null;
            mEndGreatEvent = null;
            mEndMissEvent = null;
        }

        public void LabelCoolStart(Boolean isDelay = false)
        {
            Play(LABEL_COOL_START, isDelay);
        }

        public void LabelGoodStart(Boolean isDelay = false)
        {
            Play(LABEL_GOOD_START, isDelay);
        }

        public void LabelGreatStart(Boolean isDelay = false)
        {
            Play(LABEL_GREAT_START, isDelay);
        }

        public void LabelMissStart(Boolean isDelay = false)
        {
            Play(LABEL_MISS_START, isDelay);
        }

        /// <summary>
        /// Plays the plain "Label_Start" label.
        /// </summary>
        public void LabelStart(Boolean isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        /// <summary>
        /// Overload resolution matters here: LabelStart(true) binds to the Boolean-only overload,
        /// since an exact match beats boxing to Object, and plays "Label_Start" with isDelay true
        /// rather than "Label_True_Start".
        /// </summary>
        public void LabelStart(Object arg0, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX_START, arg0), isDelay);
        }

        /// <summary>
        /// Label(arg0, isDelay) has the same Boolean-first resolution issue only if arg0 is itself
        /// a Boolean, because there is no Label(Boolean) overload; Label(true) plays "Label_True".
        /// </summary>
        public void Label(Object arg0, Boolean isDelay = false)
        {
            Play(String.Format(LABEL_XX, arg0), isDelay);
        }

        public override void Load(Action act = null)
        {
            // The asset is requested before the four events are bound, matching the order used by
            // every other class here.
            this.Load(Common.Work_Character_All.PATH, act);

            // Each outcome event maps one-to-one to its property; keep this list in step with the
            // list in ChangeTextureLoad.
            SetEvent(Common.Work_Character_All.END_COOL_EVENT, () => { mEndCoolEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_GOOD_EVENT, () => { mEndGoodEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_GREAT_EVENT, () => { mEndGreatEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_MISS_EVENT, () => { mEndMissEvent.Call(); });
        }

        /// <summary>
        /// Rebinds all four outcome events after the texture load request, since this route does
        /// not call Load.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, Boolean isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(Common.Work_Character_All.END_COOL_EVENT, () => { mEndCoolEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_GOOD_EVENT, () => { mEndGoodEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_GREAT_EVENT, () => { mEndGreatEvent.Call(); });
            SetEvent(Common.Work_Character_All.END_MISS_EVENT, () => { mEndMissEvent.Call(); });
        }

        public static Work_Character_All Create(LwfUI lwfUI)
        {
            Work_Character_All ret = new Work_Character_All(lwfUI);
            return ret;
        }

        public static Work_Character_All Create(GameObject gameObject)
        {
            Work_Character_All ret = new Work_Character_All(gameObject.GetComponentWithLog<LwfUI>());

            return ret;
        }

        public static Work_Character_All Load(LwfUI lwfUI, Action<Work_Character_All> act = null)
        {
            Work_Character_All ret = new Work_Character_All(lwfUI);

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Work_Character_All Load(GameObject gameObject, Action<Work_Character_All> act = null)
        {
            Work_Character_All ret = new Work_Character_All(gameObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        public static Work_Character_All Load(GameObject gameObject, String name, Action<Work_Character_All> act = null)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Work_Character_All ret = new Work_Character_All(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() => { act.Call(ret); });

            return ret;
        }

        /// <summary>
        /// The only factory here with two callbacks; onLoaded runs first, then onCompleted.
        /// </summary>
        public static void Load(GameObject gameObject, String name, Action<Work_Character_All> onLoaded, Action onCompleted)
        {
            GameObject targetObject = gameObject.FindGameObjectWithLog(name);

            Work_Character_All ret = new Work_Character_All(targetObject.GetComponentWithLog<LwfUI>());

            ret.Load(() =>
                {
                    onLoaded.Call(ret);
                    onCompleted.Call();
                });
        }

        public static Work_Character_All Load(LwfUI lwfUI, Texture2D texture, Boolean isCacheUnLoad = false, Action<Work_Character_All> action = null)
        {
            Work_Character_All ret = new Work_Character_All(lwfUI);

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }

        /// <summary>
        /// Takes the LwfUI from gameObject and loads PATH with the supplied texture; action
        /// receives the wrapper when the base loader completes.
        /// </summary>
        public static Work_Character_All Load(GameObject gameObject, Texture2D texture, Boolean isCacheUnLoad = false, Action<Work_Character_All> action = null)
        {
            Work_Character_All ret = new Work_Character_All(gameObject.GetComponentWithLog<LwfUI>());

            ret.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(ret); });

            return ret;
        }
    }
}
