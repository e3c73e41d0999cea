/*
 * Drives one LWF animation asset at PATH: it loads the asset, starts its labelled segments (close,
 * start or any "Label_" name) and reports its end event to a handler the caller sets. The play
 * methods only pass a label string to the base class's Play. The load methods fetch PATH and then
 * bind END_EVENT to a lambda that calls mEndEvent. Static Create and Load helpers wrap an existing
 * LwfUI, or one looked up on a GameObject, and the Load variants call back with the new instance
 * when loading completes.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    public class Live_AppealTime : LWFBase, IDisposable
    {
        public const string NAME = "Live_AppealTime";
        public const string PATH = "2D/LWF/Live/Live_AppealTime.lwfdata/Live_AppealTime";

        public const string LABEL_CLOSE = "Label_Close";
        public const string LABEL_START = "Label_Start";
        public const string LABEL_XX = "Label_{0}";

        public const string END_EVENT = "EndEvent";
        
        /// <summary>
        /// Public setter with a private getter, so outside code can set the end-of-animation
        /// handler but cannot read it.
        /// </summary>
        public Action mEndEvent { private get; set; }  

        public Live_AppealTime(GameObject gameObject) : base(gameObject){}

        public Live_AppealTime(GameObject gameObject, string name) : base(gameObject, name){}

        public Live_AppealTime(LwfUI lwfUI) : base(lwfUI){}

        /// <summary>
        /// Releases the caller's end handler when the instance is disposed.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelClose(bool isDelay = false)
        {
            Play(LABEL_CLOSE, isDelay);
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        public void Label(object arg0, bool isDelay = false)
        {
            // Label("Close") formats to "Label_Close", the same label that LabelClose plays.
            Play(string.Format(LABEL_XX, arg0), isDelay);
        }

        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // Bound after the load request; the handler is looked up when the event fires, so
            // assigning mEndEvent later is enough.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Needed here too, since the texture path calls the base ChangeTextureLoad directly
            // and never runs the Load override.
            SetEvent(END_EVENT, () =>  mEndEvent.Call());
        }

        public static Live_AppealTime Create(LwfUI lwfUI)
        {
            var instance = new Live_AppealTime(lwfUI); 
            return instance;
        }

        /// <summary>
        /// GetComponentWithLog fetches the LwfUI from gameObject; Create does not start any load.
        /// </summary>
        public static Live_AppealTime Create(GameObject gameObject)
        {
            var instance = new Live_AppealTime(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        public static Live_AppealTime Load(LwfUI lwfUI, Action<Live_AppealTime> act = null)
        {
            var instance = new Live_AppealTime(lwfUI);
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Live_AppealTime Load(GameObject gameObject, Action<Live_AppealTime> act = null)
        {
            var instance = new Live_AppealTime(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// Looks up the named object from gameObject first, then wraps its LwfUI component.
        /// </summary>
        public static Live_AppealTime Load(GameObject gameObject, string name, Action<Live_AppealTime> act = null)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_AppealTime(go.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// onLoaded receives the instance, then onCompleted runs; the instance is not returned.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_AppealTime> onLoaded, Action onCompleted)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_AppealTime(go.GetComponentWithLog<LwfUI>());
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        public static Live_AppealTime Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_AppealTime> action = null)
        {
            var instance = new Live_AppealTime(lwfUI);
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public static Live_AppealTime Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_AppealTime> action = null)
        {
            var instance = new Live_AppealTime(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }
    }
}
