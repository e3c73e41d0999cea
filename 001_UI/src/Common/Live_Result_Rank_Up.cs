/*
 * Controls one LWF animation asset at PATH that has a single start label and two script events: a
 * common-window event and an end event. On load, each event name is bound to a lambda that calls
 * the matching Action set by the caller. Callers hook behaviour by assigning mCommonWindowEvent
 * and mEndEvent rather than by calling SetEvent. Both load routes, plain and texture-swapping,
 * bind the same two events after requesting the asset. Static helpers create or load an instance
 * from an LwfUI component and hand it to a typed callback.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    public class Live_Result_Rank_Up : LWFBase, IDisposable
    {
        public const string NAME = "Live_Result_Rank_Up";
        public const string PATH = "2D/LWF/Live/Live_Result_Rank_Up.lwfdata/Live_Result_Rank_Up";

        public const string LABEL_START = "Label_Start";

        public const string COMMON_WINDOW_EVENT = "CommonWindowEvent";
        public const string END_EVENT = "EndEvent";
        
        /// <summary>
        /// Handler run when the animation raises COMMON_WINDOW_EVENT; it can be set from outside
        /// but is read only here.
        /// </summary>
        public Action mCommonWindowEvent { private get; set; }  
        public Action mEndEvent { private get; set; }  

        public Live_Result_Rank_Up(GameObject gameObject) : base(gameObject){}

        public Live_Result_Rank_Up(GameObject gameObject, string name) : base(gameObject, name){}

        public Live_Result_Rank_Up(LwfUI lwfUI) : base(lwfUI){}

        /// <summary>
        /// Clears both handlers so that neither caller callback stays referenced after dispose.
        /// </summary>
        protected override void DoDispose()
        {
            mCommonWindowEvent = null;
            mEndEvent = null;
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // Both lambdas read their property when the event fires, so the handlers may be set
            // before or after Load.
            SetEvent(COMMON_WINDOW_EVENT, () => mCommonWindowEvent.Call());
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Repeats both bindings because this path goes straight to the base texture loader and
            // skips the Load override.
            SetEvent(COMMON_WINDOW_EVENT, () =>  mCommonWindowEvent.Call());
            SetEvent(END_EVENT, () =>  mEndEvent.Call());
        }

        public static Live_Result_Rank_Up Create(LwfUI lwfUI)
        {
            var instance = new Live_Result_Rank_Up(lwfUI); 
            return instance;
        }

        /// <summary>
        /// Builds the wrapper without loading; Load or ChangeTextureLoad must be called separately
        /// to fetch PATH.
        /// </summary>
        public static Live_Result_Rank_Up Create(GameObject gameObject)
        {
            var instance = new Live_Result_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        public static Live_Result_Rank_Up Load(LwfUI lwfUI, Action<Live_Result_Rank_Up> act = null)
        {
            var instance = new Live_Result_Rank_Up(lwfUI);
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Live_Result_Rank_Up Load(GameObject gameObject, Action<Live_Result_Rank_Up> act = null)
        {
            var instance = new Live_Result_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Live_Result_Rank_Up Load(GameObject gameObject, string name, Action<Live_Result_Rank_Up> act = null)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_Result_Rank_Up(go.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// No return value: the instance reaches the caller only through onLoaded, which runs
        /// before onCompleted.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_Result_Rank_Up> onLoaded, Action onCompleted)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_Result_Rank_Up(go.GetComponentWithLog<LwfUI>());
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        public static Live_Result_Rank_Up Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Rank_Up> action = null)
        {
            var instance = new Live_Result_Rank_Up(lwfUI);
            // The given texture and isCacheUnLoad go to the base ChangeTextureLoad together with
            // this class's PATH.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public static Live_Result_Rank_Up Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Rank_Up> action = null)
        {
            var instance = new Live_Result_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }
    }
}
