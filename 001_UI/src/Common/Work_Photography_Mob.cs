/*
 * Wraps the LWF animation at PATH around an LwfUI, plays its loop, start and end labels, and
 * passes the animation's EndEvent on to a settable callback. Fixed-name methods play constant
 * labels, and formatted methods assemble a label name from one to three arguments, so several
 * routes can reach the same label. Load and ChangeTextureLoad each start the base load with PATH
 * and then register the EndEvent handler, which reads mEndEvent when the event fires. The static
 * Create overloads only wrap; the static Load overloads wrap, start loading and give the instance
 * to the caller's callback. DoDispose clears the callback.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    public class Work_Photography_Mob : LWFBase
    {
        public new const string NAME = "Work_Photography_Mob";
        public new const string PATH = "2D/LWF/Work/Work_Photography_Mob.lwfdata/Work_Photography_Mob";
        /// <summary>
        /// This label name has no "Label_" prefix, unlike every other constant here; roop() plays
        /// it.
        /// </summary>
        public const string ROOP = "roop";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
        public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
        public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
        public const string XX = "{0}";
        public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
        /// <summary>
        /// LabelEnd("Front", "Group") yields "Label_Front_Group_End", equal to
        /// LABEL_FRONT_GROUP_END.
        /// </summary>
        public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
        /// <summary>
        /// LabelFront("Group", "Start") yields "Label_Group_Front_Start", equal to
        /// LABEL_GROUP_FRONT_START.
        /// </summary>
        public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
        public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
        public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
        public const string END_EVENT = "EndEvent";
        /// <summary>
        /// Assignable from outside but read only by the EndEvent handler registered in Load and
        /// ChangeTextureLoad.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        public Work_Photography_Mob(GameObject gameObject) : base(gameObject) { }
        public Work_Photography_Mob(GameObject gameObject, string name) : base(gameObject, name) { }
        public Work_Photography_Mob(LwfUI lwfUI) : base(lwfUI) { }

        protected override void DoDispose()
        {
            // Drops the caller's callback so the registered EndEvent handler stops reaching it
            // after disposal.
            mEndEvent = null;
        }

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

        public void LabelCenterFront(object arg0, bool isDelay = false)
        {
            // LabelCenterFront("Start") plays "Label_Center_Front_Start", the same label as
            // LabelCenterFrontStart.
            Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
        }

        public void LabelEnd(object arg0, object arg1, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
        }

        public void LabelFront(object arg0, object arg1, bool isDelay = false)
        {
            Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
        }

        public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
        {
            // Three-slot form: Label("Center", "Front", "End") also reaches
            // "Label_Center_Front_End".
            Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
        }

        public void LabelFrontStart(object arg0, bool isDelay = false)
        {
            // LabelFrontStart("Center") plays "Label_Center_Front_Start", another route to the
            // same label as LabelCenterFrontStart.
            Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
        }

        public override void Load(System.Action act = null)
        {
            base.Load(PATH, act);
            // Registered after the base load call; because the lambda reads mEndEvent at fire
            // time, the callback can be set after Load returns.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Texture loads bypass Load, so the EndEvent handler has to be registered here as
            // well.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public static Work_Photography_Mob Create(LwfUI lwfUI)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(lwfUI);
            return mob;
        }

        public static Work_Photography_Mob Create(GameObject gameObject)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        public static Work_Photography_Mob Load(LwfUI lwfUI, System.Action<Work_Photography_Mob> act = null)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(lwfUI);
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static Work_Photography_Mob Load(GameObject gameObject, System.Action<Work_Photography_Mob> act = null)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(gameObject.GetComponentWithLog<LwfUI>());
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static Work_Photography_Mob Load(GameObject gameObject, string name, System.Action<Work_Photography_Mob> act = null)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Photography_Mob mob = new Work_Photography_Mob(child.GetComponentWithLog<LwfUI>());
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static void Load(GameObject gameObject, string name, System.Action<Work_Photography_Mob> onLoaded, System.Action onCompleted)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            // Finds the named child under gameObject and wraps the LwfUI on it before starting the
            // load.
            Work_Photography_Mob mob = new Work_Photography_Mob(child.GetComponentWithLog<LwfUI>());
            mob.Load(() =>
            {
                // onLoaded runs before onCompleted; this overload returns nothing, so onLoaded is
                // the only way to obtain the instance.
                onLoaded.Call(mob);
                onCompleted.Call();
            });
        }

        public static Work_Photography_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Photography_Mob> action = null)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(lwfUI);
            mob.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(mob);
            });
            return mob;
        }

        public static Work_Photography_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Photography_Mob> action = null)
        {
            Work_Photography_Mob mob = new Work_Photography_Mob(gameObject.GetComponentWithLog<LwfUI>());
            // The caller's texture and isCacheUnLoad flag go to the base through
            // ChangeTextureLoad, which also sets up EndEvent forwarding.
            mob.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(mob);
            });
            return mob;
        }
    }
}
