/*
 * Wraps the LWF asset at PATH, which has one playable label and one script event: LabelStart plays
 * LABEL_START, and Load or ChangeTextureLoad registers a handler for END_EVENT that forwards to
 * mEndEvent. Static Create builds an unloaded instance around an LwfUI. The static Load overloads
 * build one, start loading (optionally with a replacement texture) and pass the instance to the
 * caller's callback on completion. DoDispose releases the callback.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
    public class Gacha_Masamune : Common.LWFBase
    {
        public const string NAME = "Gacha_Masamune";
        public const string PATH = "2D/LWF/Gacha/Gacha_Masamune.lwfdata/Gacha_Masamune";

        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// Event name registered with SetEvent; it is bound to mEndEvent.
        /// </summary>
        public const string END_EVENT = "EndEvent";

        public Gacha_Masamune(GameObject gameObject) : base (gameObject)
        {}

        public Gacha_Masamune(GameObject gameObject, string name) : base (gameObject, name)
        {}

        public Gacha_Masamune(LwfUI lwfUI) : base (lwfUI)
        {}

        /// <summary>
        /// Callers can only assign this. The END_EVENT handler reads it when the event fires, so it
        /// can be set before or after Load.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        /// <summary>
        /// PATH and act go to the base Load, and the END_EVENT handler is registered afterward. The
        /// lambda captures this rather than the delegate, so later assignments are seen.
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
        /// Loads PATH with the given texture and isCacheUnLoad flag, then repeats Load's event
        /// wiring; keep both registrations in step.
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
        /// No event is wired until Load or ChangeTextureLoad is called on the result.
        /// </summary>
        public static Gacha_Masamune Create(LwfUI lwfUI)
        {
            var mob = new Gacha_Masamune(lwfUI);
            return mob;
        }

        public static Gacha_Masamune Create(GameObject gameObject)
        {
            var mob = new Gacha_Masamune(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        /// <summary>
        /// Returns immediately; act gets the same instance from the load completion action.
        /// </summary>
        public static Gacha_Masamune Load(LwfUI lwfUI, System.Action<Gacha_Masamune> act = null)
        {
            var lwfClass = new Gacha_Masamune(lwfUI);
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Gacha_Masamune Load(GameObject gameObject, System.Action<Gacha_Masamune> act = null)
        {
            var lwfClass = new Gacha_Masamune(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Wraps the LwfUI on the object found by name from gameObject, not on gameObject itself.
        /// </summary>
        public static Gacha_Masamune Load(GameObject gameObject, string name, System.Action<Gacha_Masamune> act = null)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Gacha_Masamune(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Returns nothing. On completion onLoaded receives the instance before onCompleted runs.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Gacha_Masamune> onLoaded, Action onCompleted)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Gacha_Masamune(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                onLoaded.Call(lwfClass);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Loads through ChangeTextureLoad, so the asset is shown with the supplied texture; action
        /// receives the instance on completion.
        /// </summary>
        public static Gacha_Masamune Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_Masamune> action = null)
        {
            var lwfClass = new Gacha_Masamune(lwfUI);
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Gacha_Masamune Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_Masamune> action = null)
        {
            var lwfClass = new Gacha_Masamune(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }
    }
}
