/*
 * Wraps one LWF animation asset, found at PATH, so callers can load it, start its labelled
 * segments and be told when it fires its end event. Each play method turns a label name into a
 * Play call on the base class. Both load paths register the end-event handler right after
 * requesting the asset. Static factories build an instance from an LwfUI component, found directly
 * or by name, and forward the loaded instance to a typed callback.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    public class Gacha_Manekin_Shine : LWFBase, IDisposable
    {
        public const string NAME = "Gacha_Manekin_Shine";
        public const string PATH = "2D/LWF/Gacha/Gacha_Manekin_Shine.lwfdata/Gacha_Manekin_Shine";

        public const string LABEL_NORMAL_START = "Label_Normal_Start";
        public const string LABEL_YELLOW_START = "Label_Yellow_Start";
        public const string LABEL_XX_START = "Label_{0}_Start";

        public const string END_EVENT = "EndEvent";
        
        /// <summary>
        /// Write-only from outside: callers assign the end handler, and only this class reads it,
        /// inside the lambda bound to END_EVENT.
        /// </summary>
        public Action mEndEvent { private get; set; }  

        public Gacha_Manekin_Shine(GameObject gameObject) : base(gameObject){}

        public Gacha_Manekin_Shine(GameObject gameObject, string name) : base(gameObject, name){}

        public Gacha_Manekin_Shine(LwfUI lwfUI) : base(lwfUI){}

        /// <summary>
        /// Drops the end handler so a disposed instance no longer holds the caller's callback.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelNormalStart(bool isDelay = false)
        {
            Play(LABEL_NORMAL_START, isDelay);
        }

        public void LabelYellowStart(bool isDelay = false)
        {
            Play(LABEL_YELLOW_START, isDelay);
        }

        public void LabelStart(object arg0, bool isDelay = false)
        {
            // The label name is built from arg0's string form: LabelStart("Yellow") plays
            // "Label_Yellow_Start", the same label as LabelYellowStart.
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // The lambda reads mEndEvent when the event fires, not now, so a handler assigned
            // after Load still runs.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Binds the end event again for the texture-swap path, which calls the base loader
            // directly and bypasses the Load override above.
            SetEvent(END_EVENT, () =>  mEndEvent.Call());
        }

        /// <summary>
        /// Only wraps the component; nothing is loaded until Load or ChangeTextureLoad is called on
        /// the result.
        /// </summary>
        public static Gacha_Manekin_Shine Create(LwfUI lwfUI)
        {
            var instance = new Gacha_Manekin_Shine(lwfUI); 
            return instance;
        }

        public static Gacha_Manekin_Shine Create(GameObject gameObject)
        {
            var instance = new Gacha_Manekin_Shine(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        public static Gacha_Manekin_Shine Load(LwfUI lwfUI, Action<Gacha_Manekin_Shine> act = null)
        {
            var instance = new Gacha_Manekin_Shine(lwfUI);
            // Wraps act so that the caller's callback receives this instance once the base load
            // invokes its completion action.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Gacha_Manekin_Shine Load(GameObject gameObject, Action<Gacha_Manekin_Shine> act = null)
        {
            var instance = new Gacha_Manekin_Shine(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        public static Gacha_Manekin_Shine Load(GameObject gameObject, string name, Action<Gacha_Manekin_Shine> act = null)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Gacha_Manekin_Shine(go.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// Returns nothing, so onLoaded is the only way to reach the instance; it runs before
        /// onCompleted inside the same completion callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Gacha_Manekin_Shine> onLoaded, Action onCompleted)
        {
            var go = gameObject.FindGameObjectWithLog(name);
            var instance = new Gacha_Manekin_Shine(go.GetComponentWithLog<LwfUI>());
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        public static Gacha_Manekin_Shine Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Manekin_Shine> action = null)
        {
            var instance = new Gacha_Manekin_Shine(lwfUI);
            // Loads through ChangeTextureLoad with the given texture instead of the plain Load
            // path; isCacheUnLoad is passed through unchanged.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public static Gacha_Manekin_Shine Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Manekin_Shine> action = null)
        {
            var instance = new Gacha_Manekin_Shine(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }
    }
}
