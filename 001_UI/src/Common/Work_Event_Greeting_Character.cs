/*
 * Wraps one LWF animation asset at PATH that has many named segments. These are start labels for
 * back, cool, good, great and miss, plus a center-front end label, and two formatted label
 * builders reach any other name. Every play method ends in the base class's Play with a label
 * string and the isDelay flag. Loading, whether plain or with a swapped texture, requests PATH and
 * then binds END_EVENT to a lambda that forwards to the mEndEvent handler the caller assigned.
 * Static helpers wrap an LwfUI component taken directly, from a GameObject or from a named object,
 * and pass the loaded instance to a typed callback.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    public class Work_Event_Greeting_Character : LWFBase, IDisposable
    {
        public const string NAME = "Work_Event_Greeting_Character";
        public const string PATH = "2D/LWF/Work/Work_Event_Greeting_Character.lwfdata/Work_Event_Greeting_Character";

        public const string LABEL_BACK_START = "Label_Back_Start";
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
        public const string LABEL_COOL_START = "Label_Cool_Start";
        public const string LABEL_GOOD_START = "Label_Good_Start";
        public const string LABEL_GREAT_START = "Label_Great_Start";
        public const string LABEL_MISS_START = "Label_Miss_Start";
        public const string LABEL_XX_XX = "Label_{0}_{1}";
        public const string LABEL_XX_START = "Label_{0}_Start";

        public const string END_EVENT = "EndEvent";
        
        /// <summary>
        /// Assign this to be told when the animation raises END_EVENT; the getter is private, so
        /// only the bound lambda reads it.
        /// </summary>
        public Action mEndEvent { private get; set; }  

        public Work_Event_Greeting_Character(GameObject gameObject) : base(gameObject){}

        public Work_Event_Greeting_Character(GameObject gameObject, string name) : base(gameObject, name){}

        public Work_Event_Greeting_Character(LwfUI lwfUI) : base(lwfUI){}

        /// <summary>
        /// Releases the end handler so the caller's callback is not kept by a disposed instance.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelBackStart(bool isDelay = false)
        {
            Play(LABEL_BACK_START, isDelay);
        }

        public void LabelCenterFrontEnd(bool isDelay = false)
        {
            Play(LABEL_CENTER_FRONT_END, isDelay);
        }

        public void LabelCoolStart(bool isDelay = false)
        {
            Play(LABEL_COOL_START, isDelay);
        }

        public void LabelGoodStart(bool isDelay = false)
        {
            Play(LABEL_GOOD_START, isDelay);
        }

        public void LabelGreatStart(bool isDelay = false)
        {
            Play(LABEL_GREAT_START, isDelay);
        }

        public void LabelMissStart(bool isDelay = false)
        {
            Play(LABEL_MISS_START, isDelay);
        }

        public void Label(object arg0, object arg1, bool isDelay = false)
        {
            // Joins both arguments into one label: Label("Center", "Front_End") gives
            // "Label_Center_Front_End", matching LABEL_CENTER_FRONT_END.
            Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
        }

        public void LabelStart(object arg0, bool isDelay = false)
        {
            // LabelStart("Miss") yields "Label_Miss_Start", the same label that LabelMissStart
            // plays.
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // The handler is read when the event fires, so mEndEvent may be set after this call.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Bound again here because this route uses the base texture loader and never passes
            // through Load above.
            SetEvent(END_EVENT, () =>  mEndEvent.Call());
        }

        public static Work_Event_Greeting_Character Create(LwfUI lwfUI)
        {
            var instance = new Work_Event_Greeting_Character(lwfUI); 
            return instance;
        }

        /// <summary>
        /// Creates the wrapper only; nothing is loaded until Load or ChangeTextureLoad runs.
        /// </summary>
        public static Work_Event_Greeting_Character Create(GameObject gameObject)
        {
            var instance = new Work_Event_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        public static Work_Event_Greeting_Character Load(LwfUI lwfUI, Action<Work_Event_Greeting_Character> act = null)
        {
            var instance = new Work_Event_Greeting_Character(lwfUI);
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Work_Event_Greeting_Character Load(GameObject gameObject, Action<Work_Event_Greeting_Character> act = null)
        {
            var instance = new Work_Event_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// The named object is found from gameObject first, and then its LwfUI component is
        /// wrapped.
        /// </summary>
        public static Work_Event_Greeting_Character Load(GameObject gameObject, string name, Action<Work_Event_Greeting_Character> act = null)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Work_Event_Greeting_Character(go.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// Void overload: onLoaded gets the instance, then onCompleted runs, both inside one
        /// completion callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Work_Event_Greeting_Character> onLoaded, Action onCompleted)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Work_Event_Greeting_Character(go.GetComponentWithLog<LwfUI>());
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        public static Work_Event_Greeting_Character Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Event_Greeting_Character> action = null)
        {
            var instance = new Work_Event_Greeting_Character(lwfUI);
            // The texture and isCacheUnLoad are forwarded with PATH to the base ChangeTextureLoad;
            // action gets the instance on completion.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public static Work_Event_Greeting_Character Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Event_Greeting_Character> action = null)
        {
            var instance = new Work_Event_Greeting_Character(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }
    }
}
