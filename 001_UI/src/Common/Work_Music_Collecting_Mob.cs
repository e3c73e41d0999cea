/*
 * Drives the LWF asset at PATH, whose frame labels are built from name parts. Fixed methods play
 * the constant labels, and the formatting methods build a label from caller-supplied parts with
 * string.Format before passing it and isDelay to Play. Load or ChangeTextureLoad registers a
 * handler for END_EVENT that calls mEndEvent at the time the event fires. The static Create
 * overloads only construct an instance around an LwfUI. The static Load overloads also start
 * loading and pass the instance to the caller's callback on completion. DoDispose clears
 * mEndEvent.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
    public class Work_Music_Collecting_Mob : Common.LWFBase
    {
        public const string NAME = "Work_Music_Collecting_Mob";
        public const string PATH = "2D/LWF/Work/Work_Music_Collecting_Mob.lwfdata/Work_Music_Collecting_Mob";

        /// <summary>
        /// Label played by roop().
        /// </summary>
        public const string ROOP = "roop";
        /// <summary>
        /// Fixed label names passed to Play by the matching parameterless methods.
        /// </summary>
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
        public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
        public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
        public const string XX = "{0}";
        /// <summary>
        /// Format patterns for the argument-taking methods. For example, LABEL_XX_XX_END with
        /// "Front" and "Group" gives "Label_Front_Group_End", the same text as
        /// LABEL_FRONT_GROUP_END.
        /// </summary>
        public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
        public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
        public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
        public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
        public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
        /// <summary>
        /// The only event name this class registers; it is bound to mEndEvent.
        /// </summary>
        public const string END_EVENT = "EndEvent";

        public Work_Music_Collecting_Mob(GameObject gameObject) : base (gameObject)
        {}

        public Work_Music_Collecting_Mob(GameObject gameObject, string name) : base (gameObject, name)
        {}

        public Work_Music_Collecting_Mob(LwfUI lwfUI) : base (lwfUI)
        {}

        /// <summary>
        /// Callers can only assign this. The END_EVENT handler reads it at fire time, so it can be
        /// set before or after Load.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        /// <summary>
        /// Clears the callback so the wrapper stops referencing the caller's delegate.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        /// <summary>
        /// isDelay is passed to Play unchanged, as in every label method here.
        /// </summary>
        public void roop(bool isDelay = false)
        {
            Play(ROOP, isDelay);
        }

        public void LabelCenterFrontEnd(bool isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_END, isDelay);
        }

        public void LabelCenterFrontStart(bool isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_START, isDelay);
        }

        public void LabelFrontGroupEnd(bool isDelay = false)
        {
            Play(LABEL_FRONT_GROUP_END, isDelay);
        }

        public void LabelGroupFrontStart(bool isDelay = false)
        {
            Play(LABEL_GROUP_FRONT_START, isDelay);
        }

        /// <summary>
        /// For example, arg0 "End" yields "Label_Center_Front_End", equal to
        /// LABEL_CENTER_FRONT_END. A null arg0 becomes empty text.
        /// </summary>
        public void LabelCenterFront(object arg0, bool isDelay = false)
        {
            Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
        }

        /// <summary>
        /// Arguments fill the two middle parts in order; for example "Center" and "Front" give
        /// "Label_Center_Front_End".
        /// </summary>
        public void LabelEnd(object arg0, object arg1, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
        }

        /// <summary>
        /// arg0 comes before "Front" and arg1 after it; for example "Center" and "Start" give
        /// "Label_Center_Front_Start".
        /// </summary>
        public void LabelFront(object arg0, object arg1, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
        }

        /// <summary>
        /// All three parts come from the caller; for example "Group", "Front" and "Start" give
        /// "Label_Group_Front_Start", equal to LABEL_GROUP_FRONT_START.
        /// </summary>
        public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
        }

        /// <summary>
        /// For example, arg0 "Center" gives "Label_Center_Front_Start", equal to
        /// LABEL_CENTER_FRONT_START.
        /// </summary>
        public void LabelFrontStart(object arg0, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
        }

        /// <summary>
        /// PATH and act go to the base Load, and the END_EVENT handler is registered afterward. The
        /// handler captures this, so later assignments to mEndEvent are seen.
        /// </summary>
        public override void Load(System.Action act = null)
        {
            this.Load(PATH, act);
            SetEvent(END_EVENT, () =>
            {
                mEndEvent.Call();
            });
        }

        /// <summary>
        /// Loads PATH with texture and isCacheUnLoad through the base ChangeTextureLoad, then
        /// repeats Load's event wiring; both lists must match.
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_EVENT, () =>
            {
                mEndEvent.Call();
            });
        }

        /// <summary>
        /// Builds the wrapper without loading; END_EVENT is not forwarded until Load or
        /// ChangeTextureLoad is called.
        /// </summary>
        public static Work_Music_Collecting_Mob Create(LwfUI lwfUI)
        {
            var mob = new Work_Music_Collecting_Mob(lwfUI);
            return mob;
        }

        public static Work_Music_Collecting_Mob Create(GameObject gameObject)
        {
            var mob = new Work_Music_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        /// <summary>
        /// The returned instance is the one act receives when the load completion action runs.
        /// </summary>
        public static Work_Music_Collecting_Mob Load(LwfUI lwfUI, System.Action<Work_Music_Collecting_Mob> act = null)
        {
            var lwfClass = new Work_Music_Collecting_Mob(lwfUI);
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Work_Music_Collecting_Mob Load(GameObject gameObject, System.Action<Work_Music_Collecting_Mob> act = null)
        {
            var lwfClass = new Work_Music_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Looks up the object named name from gameObject, then wraps its LwfUI component.
        /// </summary>
        public static Work_Music_Collecting_Mob Load(GameObject gameObject, string name, System.Action<Work_Music_Collecting_Mob> act = null)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Work_Music_Collecting_Mob(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Returns nothing. onLoaded receives the instance before onCompleted runs, both from the
        /// completion action.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Work_Music_Collecting_Mob> onLoaded, Action onCompleted)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Work_Music_Collecting_Mob(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                onLoaded.Call(lwfClass);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Loads through ChangeTextureLoad with the supplied texture; action receives the instance
        /// when that completes.
        /// </summary>
        public static Work_Music_Collecting_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Music_Collecting_Mob> action = null)
        {
            var lwfClass = new Work_Music_Collecting_Mob(lwfUI);
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Work_Music_Collecting_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Music_Collecting_Mob> action = null)
        {
            var lwfClass = new Work_Music_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }
    }
}
