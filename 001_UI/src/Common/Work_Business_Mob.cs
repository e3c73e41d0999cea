/*
 * Wraps the LWF animation at PATH around an LwfUI, plays its fixed or numbered labels, and
 * forwards the animation's EndEvent to a callback the caller sets. Each Load or ChangeTextureLoad
 * starts the base load with PATH and then registers an EndEvent handler. That handler reads
 * mEndEvent when the event fires, so the callback can be assigned before or after loading. The
 * static Create overloads only build the wrapper. The static Load overloads build it, start
 * loading and pass the same instance to the caller's callback. DoDispose drops the callback.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    public class Work_Business_Mob : LWFBase
    {
        public new const string NAME = "Work_Business_Mob";
        public new const string PATH = "2D/LWF/Work/Work_Business_Mob.lwfdata/Work_Business_Mob";
        public const string LABEL_END = "Label_End";
        public const string LABEL_START = "Label_Start";
        public const string LABEL_XX = "Label_{0}";
        public const string END_EVENT = "EndEvent";
        /// <summary>
        /// Write-only from outside: callers assign it, and only the EndEvent handler inside this
        /// class reads it.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        public Work_Business_Mob(GameObject gameObject) : base(gameObject) { }
        public Work_Business_Mob(GameObject gameObject, string name) : base(gameObject, name) { }
        public Work_Business_Mob(LwfUI lwfUI) : base(lwfUI) { }

        protected override void DoDispose()
        {
            // Clearing the delegate means the EndEvent handler registered in Load no longer
            // reaches the caller's callback after disposal.
            mEndEvent = null;
        }

        public void LabelEnd(bool isDelay = false)
        {
            Play(LABEL_END, isDelay);
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public void Label(object arg0, bool isDelay = false)
        {
            // string.Format uses the argument's string form, so Label(2) plays "Label_2".
            Play(string.Format(LABEL_XX, arg0), isDelay);
        }

        public override void Load(System.Action act = null)
        {
            base.Load(PATH, act);
            // The lambda reads mEndEvent each time the event fires rather than capturing its
            // current value, so later assignments take effect.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Registers the same handler as Load, because a wrapper loaded with a texture never
            // goes through Load.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public static Work_Business_Mob Create(LwfUI lwfUI)
        {
            Work_Business_Mob mob = new Work_Business_Mob(lwfUI);
            return mob;
        }

        public static Work_Business_Mob Create(GameObject gameObject)
        {
            Work_Business_Mob mob = new Work_Business_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        public static Work_Business_Mob Load(LwfUI lwfUI, System.Action<Work_Business_Mob> act = null)
        {
            Work_Business_Mob mob = new Work_Business_Mob(lwfUI);
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static Work_Business_Mob Load(GameObject gameObject, System.Action<Work_Business_Mob> act = null)
        {
            Work_Business_Mob mob = new Work_Business_Mob(gameObject.GetComponentWithLog<LwfUI>());
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static Work_Business_Mob Load(GameObject gameObject, string name, System.Action<Work_Business_Mob> act = null)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Business_Mob mob = new Work_Business_Mob(child.GetComponentWithLog<LwfUI>());
            mob.Load(() =>
            {
                act.Call(mob);
            });
            return mob;
        }

        public static void Load(GameObject gameObject, string name, System.Action<Work_Business_Mob> onLoaded, System.Action onCompleted)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            Work_Business_Mob mob = new Work_Business_Mob(child.GetComponentWithLog<LwfUI>());
            // Returns nothing, so onLoaded is the only way to get the instance; it runs before
            // onCompleted.
            mob.Load(() =>
            {
                onLoaded.Call(mob);
                onCompleted.Call();
            });
        }

        public static Work_Business_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Business_Mob> action = null)
        {
            Work_Business_Mob mob = new Work_Business_Mob(lwfUI);
            // Texture path: the caller's action passes through ChangeTextureLoad, which also
            // registers the EndEvent handler.
            mob.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(mob);
            });
            return mob;
        }

        public static Work_Business_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Business_Mob> action = null)
        {
            Work_Business_Mob mob = new Work_Business_Mob(gameObject.GetComponentWithLog<LwfUI>());
            mob.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(mob);
            });
            return mob;
        }
    }
}
