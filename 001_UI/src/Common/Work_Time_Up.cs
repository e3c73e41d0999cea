/*
 * Wraps the LWF animation asset at PATH, which this class plays through one start label and whose
 * END_EVENT it forwards to a handler the caller assigns. LabelStart hands the label name and the
 * delay flag to the base Play. Load and ChangeTextureLoad each request PATH and then bind
 * END_EVENT. The static Create helpers only wrap an LwfUI component, while the static Load helpers
 * also load it and pass the instance to a typed callback.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    public class Work_Time_Up : LWFBase, IDisposable
    {
        public const string NAME = "Work_Time_Up";
        public const string PATH = "2D/LWF/Work/Work_Time_Up.lwfdata/Work_Time_Up";

        public const string LABEL_START = "Label_Start";

        public const string END_EVENT = "EndEvent";
        
        /// <summary>
        /// Set from outside and read only by the END_EVENT lambda, which looks it up when the event
        /// fires, so it can be assigned after loading.
        /// </summary>
        public Action mEndEvent { private get; set; }  

        public Work_Time_Up(GameObject gameObject) : base(gameObject){}

        public Work_Time_Up(GameObject gameObject, string name) : base(gameObject, name){}

        public Work_Time_Up(LwfUI lwfUI) : base(lwfUI){}

        /// <summary>
        /// Clears the handler so the disposed wrapper drops the caller's callback.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public override void Load(Action act = null)
        {
            Load(PATH, act);
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Rebinding is needed because this route skips the Load override and its binding.
            SetEvent(END_EVENT, () =>  mEndEvent.Call());
        }

        public static Work_Time_Up Create(LwfUI lwfUI)
        {
            var instance = new Work_Time_Up(lwfUI); 
            return instance;
        }

        public static Work_Time_Up Create(GameObject gameObject)
        {
            var instance = new Work_Time_Up(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        public static Work_Time_Up Load(LwfUI lwfUI, Action<Work_Time_Up> act = null)
        {
            var instance = new Work_Time_Up(lwfUI);
            // The wrapping lambda hands act this instance on completion; the same instance is also
            // returned to the caller.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Work_Time_Up Load(GameObject gameObject, Action<Work_Time_Up> act = null)
        {
            var instance = new Work_Time_Up(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Work_Time_Up Load(GameObject gameObject, string name, Action<Work_Time_Up> act = null)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Work_Time_Up(go.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// Returns nothing; onLoaded receives the instance, then onCompleted runs.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Work_Time_Up> onLoaded, Action onCompleted)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Work_Time_Up(go.GetComponentWithLog<LwfUI>());
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        public static Work_Time_Up Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Time_Up> action = null)
        {
            var instance = new Work_Time_Up(lwfUI);
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// Fetches the LwfUI from gameObject and loads PATH with the given texture through
        /// ChangeTextureLoad.
        /// </summary>
        public static Work_Time_Up Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Time_Up> action = null)
        {
            var instance = new Work_Time_Up(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }
    }
}
