/*
 * Wraps the LWF asset at PATH so callers can play its frame labels and react to its script events.
 * The Label*Start methods hand a label name and the isDelay flag to the inherited Play. Load or
 * ChangeTextureLoad registers, through SetEvent, one handler per event name that forwards to the
 * matching callback property. The static Create factories only build an instance around an LwfUI.
 * The static Load factories build one, start loading (optionally with a replacement texture) and
 * give the instance to the caller's callback from the load completion action. DoDispose drops all
 * thirteen callbacks.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
    /// <summary>
    /// Play, SetEvent, Load(path, act), ChangeTextureLoad(path, ...) and the DoDispose hook come
    /// from LWFBase.
    /// </summary>
    public class Combine_Back : Common.LWFBase
    {
        public const string NAME = "Combine_Back";
        /// <summary>
        /// Asset location passed to both the base Load and the base ChangeTextureLoad, so the two
        /// load paths read the same asset.
        /// </summary>
        public const string PATH = "2D/LWF/Combine/Combine_Back.lwfdata/Combine_Back";

        /// <summary>
        /// Frame label names that the numbered Label01Start..Label10Start methods pass to Play; the
        /// numbers are two-digit and zero-padded.
        /// </summary>
        public const string LABEL_01_START = "Label_01_Start";
        public const string LABEL_02_START = "Label_02_Start";
        public const string LABEL_03_START = "Label_03_Start";
        public const string LABEL_04_START = "Label_04_Start";
        public const string LABEL_05_START = "Label_05_Start";
        public const string LABEL_06_START = "Label_06_Start";
        public const string LABEL_07_START = "Label_07_Start";
        public const string LABEL_08_START = "Label_08_Start";
        public const string LABEL_09_START = "Label_09_Start";
        public const string LABEL_10_START = "Label_10_Start";
        /// <summary>
        /// Pattern used by LabelStart. The caller's argument replaces {0}, so it must produce the
        /// same two-digit text; for example "05" gives "Label_05_Start".
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";
        /// <summary>
        /// Event names given to SetEvent in Load and ChangeTextureLoad; each one forwards to the
        /// mEnd_N property with the same suffix.
        /// </summary>
        public const string END_1 = "End_1";
        public const string END_10 = "End_10";
        public const string END_2 = "End_2";
        public const string END_3 = "End_3";
        public const string END_4 = "End_4";
        public const string END_5 = "End_5";
        public const string END_6 = "End_6";
        public const string END_7 = "End_7";
        public const string END_8 = "End_8";
        public const string END_9 = "End_9";
        /// <summary>
        /// Three more event names, forwarded to mIconDisappear, mIconMoveStart and mStart
        /// respectively.
        /// </summary>
        public const string ICON_DISAPPEAR = "IconDisappear";
        public const string ICON_MOVE_START = "IconMoveStart";
        public const string START = "Start";

        /// <summary>
        /// All three constructors only forward to the base; nothing is loaded or wired here.
        /// </summary>
        public Combine_Back(GameObject gameObject) : base (gameObject)
        {}

        public Combine_Back(GameObject gameObject, string name) : base (gameObject, name)
        {}

        public Combine_Back(LwfUI lwfUI) : base (lwfUI)
        {}

        /// <summary>
        /// Callers can only assign these properties (the getter is private). Only the handlers
        /// registered in Load or ChangeTextureLoad read them, each at the moment its event fires.
        /// </summary>
        public System.Action mEnd_1 { private get; set; }

        public System.Action mEnd_10 { private get; set; }

        public System.Action mEnd_2 { private get; set; }

        public System.Action mEnd_3 { private get; set; }

        public System.Action mEnd_4 { private get; set; }

        public System.Action mEnd_5 { private get; set; }

        public System.Action mEnd_6 { private get; set; }

        public System.Action mEnd_7 { private get; set; }

        public System.Action mEnd_8 { private get; set; }

        public System.Action mEnd_9 { private get; set; }

        public System.Action mIconDisappear { private get; set; }

        public System.Action mIconMoveStart { private get; set; }

        public System.Action mStart { private get; set; }

        /// <summary>
        /// Clears every callback so the wrapper stops holding the caller's delegates. A handler
        /// that fires after this reads null and passes it to Call.
        /// </summary>
        protected override void DoDispose()
        {
            mEnd_1 = null;
            mEnd_10 = null;
            mEnd_2 = null;
            mEnd_3 = null;
            mEnd_4 = null;
            mEnd_5 = null;
            mEnd_6 = null;
            mEnd_7 = null;
            mEnd_8 = null;
            mEnd_9 = null;
            mIconDisappear = null;
            mIconMoveStart = null;
            mStart = null;
        }

        /// <summary>
        /// isDelay goes to Play unchanged; the ten numbered methods differ only in the label
        /// constant they pass.
        /// </summary>
        public void Label01Start(bool isDelay = false)
        {
            Play(LABEL_01_START, isDelay);
        }

        public void Label02Start(bool isDelay = false)
        {
            Play(LABEL_02_START, isDelay);
        }

        public void Label03Start(bool isDelay = false)
        {
            Play(LABEL_03_START, isDelay);
        }

        public void Label04Start(bool isDelay = false)
        {
            Play(LABEL_04_START, isDelay);
        }

        public void Label05Start(bool isDelay = false)
        {
            Play(LABEL_05_START, isDelay);
        }

        public void Label06Start(bool isDelay = false)
        {
            Play(LABEL_06_START, isDelay);
        }

        public void Label07Start(bool isDelay = false)
        {
            Play(LABEL_07_START, isDelay);
        }

        public void Label08Start(bool isDelay = false)
        {
            Play(LABEL_08_START, isDelay);
        }

        public void Label09Start(bool isDelay = false)
        {
            Play(LABEL_09_START, isDelay);
        }

        public void Label10Start(bool isDelay = false)
        {
            Play(LABEL_10_START, isDelay);
        }

        /// <summary>
        /// string.Format uses arg0's ToString, so an int 5 yields "Label_5_Start", not
        /// LABEL_05_START; pass "05" to reach the numbered label. A null arg0 becomes empty text,
        /// giving "Label__Start".
        /// </summary>
        public void LabelStart(object arg0, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        /// <summary>
        /// Base Load receives PATH with act as its completion action, and the thirteen forwarders
        /// are registered afterward. Each lambda captures this rather than the current delegate, so
        /// assigning an mEnd_* property after Load still takes effect.
        /// </summary>
        public override void Load(System.Action act = null)
        {
            this.Load(PATH, act);
            SetEvent(END_1, () =>
            {
                mEnd_1.Call();
            });
            SetEvent(END_10, () =>
            {
                mEnd_10.Call();
            });
            SetEvent(END_2, () =>
            {
                mEnd_2.Call();
            });
            SetEvent(END_3, () =>
            {
                mEnd_3.Call();
            });
            SetEvent(END_4, () =>
            {
                mEnd_4.Call();
            });
            SetEvent(END_5, () =>
            {
                mEnd_5.Call();
            });
            SetEvent(END_6, () =>
            {
                mEnd_6.Call();
            });
            SetEvent(END_7, () =>
            {
                mEnd_7.Call();
            });
            SetEvent(END_8, () =>
            {
                mEnd_8.Call();
            });
            SetEvent(END_9, () =>
            {
                mEnd_9.Call();
            });
            SetEvent(ICON_DISAPPEAR, () =>
            {
                mIconDisappear.Call();
            });
            SetEvent(ICON_MOVE_START, () =>
            {
                mIconMoveStart.Call();
            });
            SetEvent(START, () =>
            {
                mStart.Call();
            });
        }

        /// <summary>
        /// Wires the same events as Load, but loads PATH through the base ChangeTextureLoad with
        /// the given texture and isCacheUnLoad flag; action is the completion callback. When adding
        /// an event, add it to both lists.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_1, () =>
            {
                mEnd_1.Call();
            });
            SetEvent(END_10, () =>
            {
                mEnd_10.Call();
            });
            SetEvent(END_2, () =>
            {
                mEnd_2.Call();
            });
            SetEvent(END_3, () =>
            {
                mEnd_3.Call();
            });
            SetEvent(END_4, () =>
            {
                mEnd_4.Call();
            });
            SetEvent(END_5, () =>
            {
                mEnd_5.Call();
            });
            SetEvent(END_6, () =>
            {
                mEnd_6.Call();
            });
            SetEvent(END_7, () =>
            {
                mEnd_7.Call();
            });
            SetEvent(END_8, () =>
            {
                mEnd_8.Call();
            });
            SetEvent(END_9, () =>
            {
                mEnd_9.Call();
            });
            SetEvent(ICON_DISAPPEAR, () =>
            {
                mIconDisappear.Call();
            });
            SetEvent(ICON_MOVE_START, () =>
            {
                mIconMoveStart.Call();
            });
            SetEvent(START, () =>
            {
                mStart.Call();
            });
        }

        /// <summary>
        /// Builds the wrapper without loading. No event forwards to a callback until Load or
        /// ChangeTextureLoad runs on this instance.
        /// </summary>
        public static Combine_Back Create(LwfUI lwfUI)
        {
            var mob = new Combine_Back(lwfUI);
            return mob;
        }

        /// <summary>
        /// Uses the LwfUI component found on gameObject itself.
        /// </summary>
        public static Combine_Back Create(GameObject gameObject)
        {
            var mob = new Combine_Back(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        /// <summary>
        /// Returns the instance at once. act later receives that same instance from inside the
        /// completion action passed to the instance Load.
        /// </summary>
        public static Combine_Back Load(LwfUI lwfUI, System.Action<Combine_Back> act = null)
        {
            var lwfClass = new Combine_Back(lwfUI);
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Combine_Back Load(GameObject gameObject, System.Action<Combine_Back> act = null)
        {
            var lwfClass = new Combine_Back(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Finds the object named name from gameObject first, then wraps that object's LwfUI
        /// component.
        /// </summary>
        public static Combine_Back Load(GameObject gameObject, string name, System.Action<Combine_Back> act = null)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Combine_Back(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Returns nothing, so the instance reaches the caller only through onLoaded. On completion
        /// onLoaded runs first and onCompleted second, so onCompleted can rely on whatever onLoaded
        /// set up.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Combine_Back> onLoaded, Action onCompleted)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Combine_Back(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                onLoaded.Call(lwfClass);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Texture variant: loads through ChangeTextureLoad instead of Load, and action gets the
        /// instance when that completes.
        /// </summary>
        public static Combine_Back Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Back> action = null)
        {
            var lwfClass = new Combine_Back(lwfUI);
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Same as the LwfUI texture overload, but takes the LwfUI from gameObject.
        /// </summary>
        public static Combine_Back Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Back> action = null)
        {
            var lwfClass = new Combine_Back(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }
    }
}
