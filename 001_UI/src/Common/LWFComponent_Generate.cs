/*
 * Wraps each LWF animation in a small typed class built on LWFBase around an LwfUI component. A
 * caller gets an instance through a static Create overload, which does not load, or a Load
 * overload. Load takes the LwfUI directly, from a GameObject, or from an object looked up by name,
 * then loads the animation at the class's PATH, either plainly or with a replacement texture.
 * Right after that load call, each named LWF event is bound through SetEvent to a lambda that
 * invokes a settable Action property. Label methods turn constant or formatted label names into
 * Play calls, and DoDispose nulls the Action properties.
 */
#pragma warning disable 108,168,219,618,1591
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
    /// <summary>
    /// Drives an animation with one start label and one event; callers assign mEndEvent to react
    /// when the event named EndEvent is delivered through the binding made in Load or
    /// ChangeTextureLoad.
    /// </summary>
    public class Live_Result_Full_Combo : LWFBase, IDisposable
    {
        public Live_Result_Full_Combo(GameObject gameObject) : base(gameObject) { }
        /// <summary>
        /// The name argument is handed to LWFBase unchanged; nothing in this class reads it.
        /// </summary>
        public Live_Result_Full_Combo(GameObject gameObject, string name) : base(gameObject, name) { }
        public Live_Result_Full_Combo(LwfUI lwfUI) : base(lwfUI) {}
        /// <summary>
        /// NAME repeats the class name as a string.
        /// </summary>
        public const string NAME = "Live_Result_Full_Combo";
        /// <summary>
        /// Both Load and ChangeTextureLoad use PATH, so changing it moves both loading routes at
        /// once.
        /// </summary>
        public const string PATH = "2D/LWF/Live/Live_Result_Full_Combo.lwfdata/Live_Result_Full_Combo";
        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// Only the setter is public, so outside code can assign the handler but not read or invoke
        /// it. The bound lambda reads the property when the event fires, so assigning it before or
        /// after loading both take effect, and a later assignment replaces an earlier one.
        /// </summary>
        public Action mEndEvent { private get; set; }
        public const string END_EVENT = "EndEvent";

        /// <summary>
        /// Clearing the handler drops the reference to caller code. The lambdas already registered
        /// with SetEvent remain, but afterwards they read null and pass that to Call.
        /// </summary>
        protected override void DoDispose() {
            mEndEvent = null;
        }

        /// <summary>
        /// Plays Label_Start; isDelay is passed straight to LWFBase.Play without being interpreted
        /// here.
        /// </summary>
        public void LabelStart(bool isDelay = false) { Play(LABEL_START, isDelay); }

        /// <summary>
        /// SetEvent runs only after Load(PATH, act) returns, so if the base invokes act before
        /// returning, act runs while EndEvent is not yet bound.
        /// </summary>
        public override void Load(Action act = null) {
            Load(PATH, act);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Gives the same event binding as Load, but the animation comes from ChangeTextureLoad
        /// with the given texture; isCacheUnLoad and action pass through unchanged.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null) {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Only wraps the component; unlike the Load overloads, it calls neither Load nor
        /// ChangeTextureLoad.
        /// </summary>
        public static Live_Result_Full_Combo Create(LwfUI lwfUI) {
            var script = new Live_Result_Full_Combo(lwfUI);
            return script;
        }

        /// <summary>
        /// Takes the LwfUI from the given object through GetComponentWithLog and wraps it without
        /// loading.
        /// </summary>
        public static Live_Result_Full_Combo Create(GameObject gameObject) {
            var script = new Live_Result_Full_Combo(gameObject.GetComponentWithLog<LwfUI>());
            return script;
        }

        /// <summary>
        /// Returns the instance at once, while act receives that same instance from the load
        /// callback, so handlers can be set on either reference.
        /// </summary>
        public static Live_Result_Full_Combo Load(LwfUI lwfUI, Action<Live_Result_Full_Combo> act = null) {
            var script = new Live_Result_Full_Combo(lwfUI);
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static Live_Result_Full_Combo Load(GameObject gameObject, Action<Live_Result_Full_Combo> act = null) {
            var script = new Live_Result_Full_Combo(gameObject.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        /// <summary>
        /// Looks up the object called name with FindGameObjectWithLog, takes its LwfUI, then loads
        /// as the overloads above do.
        /// </summary>
        public static Live_Result_Full_Combo Load(GameObject gameObject, string name, Action<Live_Result_Full_Combo> act = null) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Live_Result_Full_Combo(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        /// <summary>
        /// Returns nothing, so the instance is reachable only through onLoaded. onLoaded runs
        /// before onCompleted inside the same load callback, which lets setup finish before
        /// completion is reported.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_Result_Full_Combo> onLoaded, Action onCompleted) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Live_Result_Full_Combo(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                onLoaded.Call(script);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// In this texture variant, ChangeTextureLoad replaces plain Load, and action gets the
        /// instance from its completion callback.
        /// </summary>
        public static Live_Result_Full_Combo Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Full_Combo> action = null) {
            var script = new Live_Result_Full_Combo(lwfUI);
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }

        public static Live_Result_Full_Combo Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Full_Combo> action = null) {
            var script = new Live_Result_Full_Combo(gameObject.GetComponentWithLog<LwfUI>());
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }
    }
    /// <summary>
    /// Follows the same pattern with three events, each mapped to its own handler property, so each
    /// one can be set or left unset independently.
    /// </summary>
    public class MainMenu_LoginBonus_Open : LWFBase, IDisposable
    {
        public MainMenu_LoginBonus_Open(GameObject gameObject) : base(gameObject) { }
        public MainMenu_LoginBonus_Open(GameObject gameObject, string name) : base(gameObject, name) { }
        public MainMenu_LoginBonus_Open(LwfUI lwfUI) : base(lwfUI) {}
        public const string NAME = "MainMenu_LoginBonus_Open";
        public const string PATH = "2D/LWF/MainMenu/MainMenu_LoginBonus_Open.lwfdata/MainMenu_LoginBonus_Open";
        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// Bound to AppearItemEvent; like the other two handlers, it can only be set from outside.
        /// </summary>
        public Action mAppearItemEvent { private get; set; }
        public const string APPEAR_ITEM_EVENT = "AppearItemEvent";
        public Action mEndEvent { private get; set; }
        public const string END_EVENT = "EndEvent";
        public Action mNextActionEvent { private get; set; }
        public const string NEXT_ACTION_EVENT = "NextActionEvent";

        /// <summary>
        /// All three handlers are cleared together, matching the three SetEvent calls in Load and
        /// ChangeTextureLoad.
        /// </summary>
        protected override void DoDispose() {
            mAppearItemEvent = null;
            mEndEvent = null;
            mNextActionEvent = null;
        }

        public void LabelStart(bool isDelay = false) { Play(LABEL_START, isDelay); }

        /// <summary>
        /// Each SetEvent pairs an event-name constant with the property of the matching name.
        /// Adding an event means adding the property and constant, a line here, the same line in
        /// ChangeTextureLoad, and a reset in DoDispose.
        /// </summary>
        public override void Load(Action act = null) {
            Load(PATH, act);
            SetEvent(APPEAR_ITEM_EVENT, () => { mAppearItemEvent.Call(); });
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
            SetEvent(NEXT_ACTION_EVENT, () => { mNextActionEvent.Call(); });
        }

        /// <summary>
        /// Must stay in step with Load; an event bound only in Load would be left unbound after a
        /// texture load.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null) {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(APPEAR_ITEM_EVENT, () => { mAppearItemEvent.Call(); });
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
            SetEvent(NEXT_ACTION_EVENT, () => { mNextActionEvent.Call(); });
        }

        public static MainMenu_LoginBonus_Open Create(LwfUI lwfUI) {
            var script = new MainMenu_LoginBonus_Open(lwfUI);
            return script;
        }

        public static MainMenu_LoginBonus_Open Create(GameObject gameObject) {
            var script = new MainMenu_LoginBonus_Open(gameObject.GetComponentWithLog<LwfUI>());
            return script;
        }

        public static MainMenu_LoginBonus_Open Load(LwfUI lwfUI, Action<MainMenu_LoginBonus_Open> act = null) {
            var script = new MainMenu_LoginBonus_Open(lwfUI);
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static MainMenu_LoginBonus_Open Load(GameObject gameObject, Action<MainMenu_LoginBonus_Open> act = null) {
            var script = new MainMenu_LoginBonus_Open(gameObject.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static MainMenu_LoginBonus_Open Load(GameObject gameObject, string name, Action<MainMenu_LoginBonus_Open> act = null) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new MainMenu_LoginBonus_Open(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        /// <summary>
        /// As with the other classes, this overload returns nothing and hands the instance only to
        /// onLoaded, and it calls onCompleted afterwards.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<MainMenu_LoginBonus_Open> onLoaded, Action onCompleted) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new MainMenu_LoginBonus_Open(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                onLoaded.Call(script);
                onCompleted.Call();
            });
        }

        public static MainMenu_LoginBonus_Open Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<MainMenu_LoginBonus_Open> action = null) {
            var script = new MainMenu_LoginBonus_Open(lwfUI);
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }

        /// <summary>
        /// Takes the LwfUI from gameObject itself rather than from a named object, and returns the
        /// same instance that action receives.
        /// </summary>
        public static MainMenu_LoginBonus_Open Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<MainMenu_LoginBonus_Open> action = null) {
            var script = new MainMenu_LoginBonus_Open(gameObject.GetComponentWithLog<LwfUI>());
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }
    }
    /// <summary>
    /// Adds fixed and formatted label methods. The formatted ones build the label name with
    /// string.Format and pass the result to Play, so the string passed to Play depends entirely on
    /// the arguments.
    /// </summary>
    public class Work_Meeting_Mob : LWFBase, IDisposable
    {
        public Work_Meeting_Mob(GameObject gameObject) : base(gameObject) { }
        public Work_Meeting_Mob(GameObject gameObject, string name) : base(gameObject, name) { }
        public Work_Meeting_Mob(LwfUI lwfUI) : base(lwfUI) {}
        public const string NAME = "Work_Meeting_Mob";
        public const string PATH = "2D/LWF/Work/Work_Meeting_Mob.lwfdata/Work_Meeting_Mob";
        /// <summary>
        /// The constant and the method roop keep this spelling, and Play receives exactly this
        /// string.
        /// </summary>
        public const string ROOP = "roop";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
        public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
        public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
        /// <summary>
        /// XX is the bare placeholder. The LABEL_XX constants below are format strings whose {n}
        /// slots are filled by string.Format in the matching methods.
        /// </summary>
        public const string XX = "{0}";
        public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
        /// <summary>
        /// With Center and Front as arguments this gives Label_Center_Front_End, the same string as
        /// LABEL_CENTER_FRONT_END.
        /// </summary>
        public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
        public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
        /// <summary>
        /// This format has three slots, so Label("Group", "Front", "Start") yields
        /// Label_Group_Front_Start, equal to LABEL_GROUP_FRONT_START.
        /// </summary>
        public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
        public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
        public Action mEndEvent { private get; set; }
        public const string END_EVENT = "EndEvent";

        protected override void DoDispose() {
            mEndEvent = null;
        }

        public void roop(bool isDelay = false) { Play(ROOP, isDelay); }
        public void LabelCenterFrontEnd(bool isDelay = false) { Play(LABEL_CENTER_FRONT_END, isDelay); }
        public void LabelCenterFrontStart(bool isDelay = false) { Play(LABEL_CENTER_FRONT_START, isDelay); }
        public void LabelFrontGroupEnd(bool isDelay = false) { Play(LABEL_FRONT_GROUP_END, isDelay); }
        public void LabelGroupFrontStart(bool isDelay = false) { Play(LABEL_GROUP_FRONT_START, isDelay); }
        /// <summary>
        /// LabelCenterFront("Start") formats to Label_Center_Front_Start, equal to
        /// LABEL_CENTER_FRONT_START. A null argument formats as an empty slot, giving
        /// Label_Center_Front_.
        /// </summary>
        public void LabelCenterFront(object arg0, bool isDelay = false) { Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay); }
        /// <summary>
        /// Because arg1 is typed object, a bool passed second positionally lands in arg1.
        /// LabelEnd("Center", true) therefore plays Label_Center_True_End with isDelay left false,
        /// so name isDelay explicitly.
        /// </summary>
        public void LabelEnd(object arg0, object arg1, bool isDelay = false) { Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay); }
        public void LabelFront(object arg0, object arg1, bool isDelay = false) { Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay); }
        /// <summary>
        /// Label("a", "b", "c") plays Label_a_b_c. No check happens here that the formatted name
        /// exists in the animation.
        /// </summary>
        public void Label(object arg0, object arg1, object arg2, bool isDelay = false) { Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay); }
        /// <summary>
        /// LabelFrontStart("Group") gives Label_Group_Front_Start, the same string that
        /// Label("Group", "Front", "Start") produces.
        /// </summary>
        public void LabelFrontStart(object arg0, bool isDelay = false) { Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay); }

        /// <summary>
        /// Binds only EndEvent. Labels are not events, so the many label methods need no matching
        /// SetEvent lines.
        /// </summary>
        public override void Load(Action act = null) {
            Load(PATH, act);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null) {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        public static Work_Meeting_Mob Create(LwfUI lwfUI) {
            var script = new Work_Meeting_Mob(lwfUI);
            return script;
        }

        public static Work_Meeting_Mob Create(GameObject gameObject) {
            var script = new Work_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return script;
        }

        public static Work_Meeting_Mob Load(LwfUI lwfUI, Action<Work_Meeting_Mob> act = null) {
            var script = new Work_Meeting_Mob(lwfUI);
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static Work_Meeting_Mob Load(GameObject gameObject, Action<Work_Meeting_Mob> act = null) {
            var script = new Work_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static Work_Meeting_Mob Load(GameObject gameObject, string name, Action<Work_Meeting_Mob> act = null) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Work_Meeting_Mob(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        /// <summary>
        /// onLoaded sees the instance first, then onCompleted runs, both inside the load callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Work_Meeting_Mob> onLoaded, Action onCompleted) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Work_Meeting_Mob(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                onLoaded.Call(script);
                onCompleted.Call();
            });
        }

        public static Work_Meeting_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Meeting_Mob> action = null) {
            var script = new Work_Meeting_Mob(lwfUI);
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }

        public static Work_Meeting_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Meeting_Mob> action = null) {
            var script = new Work_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }
    }
    /// <summary>
    /// Rating animation with start and end labels for each of Cool, Good, Great and Miss. Format
    /// versions take either the phase or the rating word as an argument.
    /// </summary>
    public class Live_Rating_All : LWFBase, IDisposable
    {
        public Live_Rating_All(GameObject gameObject) : base(gameObject) { }
        public Live_Rating_All(GameObject gameObject, string name) : base(gameObject, name) { }
        public Live_Rating_All(LwfUI lwfUI) : base(lwfUI) {}
        public const string NAME = "Live_Rating_All";
        public const string PATH = "2D/LWF/Live/Live_Rating_All.lwfdata/Live_Rating_All";
        public const string LABEL_COOL_END = "Label_Cool_End";
        public const string LABEL_COOL_START = "Label_Cool_Start";
        public const string LABEL_GOOD_END = "Label_Good_End";
        public const string LABEL_GOOD_START = "Label_Good_Start";
        public const string LABEL_GREAT_END = "Label_Great_End";
        public const string LABEL_GREAT_START = "Label_Great_Start";
        public const string LABEL_MISS_END = "Label_Miss_End";
        public const string LABEL_MISS_START = "Label_Miss_Start";
        public const string LABEL_COOL_XX = "Label_Cool_{0}";
        /// <summary>
        /// Filled with a rating word; for example, Miss gives Label_Miss_End, equal to
        /// LABEL_MISS_END.
        /// </summary>
        public const string LABEL_XX_END = "Label_{0}_End";
        /// <summary>
        /// Two slots, rating then phase, so Label("Good", "Start") matches LABEL_GOOD_START.
        /// </summary>
        public const string LABEL_XX_XX = "Label_{0}_{1}";
        public const string LABEL_XX_START = "Label_{0}_Start";
        public const string LABEL_GOOD_XX = "Label_Good_{0}";
        public const string LABEL_GREAT_XX = "Label_Great_{0}";
        public const string LABEL_MISS_XX = "Label_Miss_{0}";
        public Action mEndEvent { private get; set; }
        public const string END_EVENT = "EndEvent";

        protected override void DoDispose() {
            mEndEvent = null;
        }

        /// <summary> COOL全フレーム終了タイミング </summary>
        public void LabelCoolEnd(bool isDelay = false) { Play(LABEL_COOL_END, isDelay); }
        /// <summary> COOL全フレーム開始タイミング </summary>
        public void LabelCoolStart(bool isDelay = false) { Play(LABEL_COOL_START, isDelay); }
        /// <summary> GOOD全フレーム終了タイミング </summary>
        public void LabelGoodEnd(bool isDelay = false) { Play(LABEL_GOOD_END, isDelay); }
        /// <summary> GOOD全フレーム開始タイミング </summary>
        public void LabelGoodStart(bool isDelay = false) { Play(LABEL_GOOD_START, isDelay); }
        /// <summary> GREAT全フレーム終了タイミング </summary>
        public void LabelGreatEnd(bool isDelay = false) { Play(LABEL_GREAT_END, isDelay); }
        /// <summary> GREAT全フレーム開始タイミング </summary>
        public void LabelGreatStart(bool isDelay = false) { Play(LABEL_GREAT_START, isDelay); }
        /// <summary> MISS全フレーム終了タイミング </summary>
        public void LabelMissEnd(bool isDelay = false) { Play(LABEL_MISS_END, isDelay); }
        /// <summary> MISS全フレーム開始タイミング </summary>
        public void LabelMissStart(bool isDelay = false) { Play(LABEL_MISS_START, isDelay); }
        /// <summary>
        /// LabelCool("End") gives Label_Cool_End. Here a second positional bool binds to isDelay,
        /// since isDelay is the second parameter.
        /// </summary>
        public void LabelCool(object arg0, bool isDelay = false) { Play(string.Format(LABEL_COOL_XX, arg0), isDelay); }
        public void LabelEnd(object arg0, bool isDelay = false) { Play(string.Format(LABEL_XX_END, arg0), isDelay); }
        /// <summary>
        /// Unlike the one-argument methods, a bool in second position binds to arg1, so
        /// Label("Cool", true) plays Label_Cool_True with isDelay false.
        /// </summary>
        public void Label(object arg0, object arg1, bool isDelay = false) { Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay); }
        /// <summary>
        /// This is the only LabelStart on the class, and it needs the rating word:
        /// LabelStart("Great") plays Label_Great_Start.
        /// </summary>
        public void LabelStart(object arg0, bool isDelay = false) { Play(string.Format(LABEL_XX_START, arg0), isDelay); }
        public void LabelGood(object arg0, bool isDelay = false) { Play(string.Format(LABEL_GOOD_XX, arg0), isDelay); }
        public void LabelGreat(object arg0, bool isDelay = false) { Play(string.Format(LABEL_GREAT_XX, arg0), isDelay); }
        public void LabelMiss(object arg0, bool isDelay = false) { Play(string.Format(LABEL_MISS_XX, arg0), isDelay); }

        /// <summary>
        /// The end binding is attached after loading, exactly as in the other classes, and it reads
        /// mEndEvent only when fired.
        /// </summary>
        public override void Load(Action act = null) {
            Load(PATH, act);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        /// <summary>
        /// Keeps the same single binding as Load, so handlers behave the same whichever loading
        /// route was used.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null) {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

        public static Live_Rating_All Create(LwfUI lwfUI) {
            var script = new Live_Rating_All(lwfUI);
            return script;
        }

        public static Live_Rating_All Create(GameObject gameObject) {
            var script = new Live_Rating_All(gameObject.GetComponentWithLog<LwfUI>());
            return script;
        }

        public static Live_Rating_All Load(LwfUI lwfUI, Action<Live_Rating_All> act = null) {
            var script = new Live_Rating_All(lwfUI);
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static Live_Rating_All Load(GameObject gameObject, Action<Live_Rating_All> act = null) {
            var script = new Live_Rating_All(gameObject.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        public static Live_Rating_All Load(GameObject gameObject, string name, Action<Live_Rating_All> act = null) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Live_Rating_All(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                act.Call(script);
            });
            return script;
        }

        /// <summary>
        /// Returns nothing; onLoaded is the only way to get the instance, and onCompleted follows
        /// it.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_Rating_All> onLoaded, Action onCompleted) {
            var child = gameObject.FindGameObjectWithLog(name);
            var script = new Live_Rating_All(child.GetComponentWithLog<LwfUI>());
            script.Load(() => {
                onLoaded.Call(script);
                onCompleted.Call();
            });
        }

        public static Live_Rating_All Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Rating_All> action = null) {
            var script = new Live_Rating_All(lwfUI);
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }

        /// <summary>
        /// Takes the LwfUI from gameObject itself, not from a named object, and returns the same
        /// instance that action receives.
        /// </summary>
        public static Live_Rating_All Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Rating_All> action = null) {
            var script = new Live_Rating_All(gameObject.GetComponentWithLog<LwfUI>());
            script.ChangeTextureLoad(texture, isCacheUnLoad, () => {
                action.Call(script);
            });
            return script;
        }
    }
}
