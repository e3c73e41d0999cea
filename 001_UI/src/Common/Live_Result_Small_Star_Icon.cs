/*
 * Controls the LWF asset at PATH, which has a single label, LABEL_START, and a single script
 * event, END_EVENT. Calling LabelStart hands the label to the inherited Play. Load and
 * ChangeTextureLoad both register an END_EVENT handler that calls whatever mEndEvent holds when
 * the event fires. The static Create overloads only construct an instance. The static Load
 * overloads construct one, begin loading with or without a replacement texture, and give the
 * instance to the caller's callback from the completion action. DoDispose clears mEndEvent.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common
{
    public class Live_Result_Small_Star_Icon : Common.LWFBase
    {
        public const string NAME = "Live_Result_Small_Star_Icon";
        public const string PATH = "2D/LWF/Live/Live_Result_Small_Star_Icon.lwfdata/Live_Result_Small_Star_Icon";

        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// The single event name wired by both load paths to mEndEvent.
        /// </summary>
        public const string END_EVENT = "EndEvent";

        public Live_Result_Small_Star_Icon(GameObject gameObject) : base (gameObject)
        {}

        public Live_Result_Small_Star_Icon(GameObject gameObject, string name) : base (gameObject, name)
        {}

        public Live_Result_Small_Star_Icon(LwfUI lwfUI) : base (lwfUI)
        {}

        /// <summary>
        /// Assign-only from outside. It is read inside the END_EVENT handler, so a value set after
        /// Load is still used.
        /// </summary>
        public System.Action mEndEvent { private get; set; }

        /// <summary>
        /// Nulls the callback so the wrapper no longer holds the caller's delegate.
        /// </summary>
        protected override void DoDispose()
        {
            mEndEvent = null;
        }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        /// <summary>
        /// The base Load receives PATH and act; the END_EVENT handler is registered after that
        /// call.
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
        /// Same wiring as Load, but the asset is loaded through the base ChangeTextureLoad with
        /// texture and isCacheUnLoad. An event added to one method must be added to the other.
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
        /// Creates without loading; END_EVENT is not forwarded until one of the load methods runs.
        /// </summary>
        public static Live_Result_Small_Star_Icon Create(LwfUI lwfUI)
        {
            var mob = new Live_Result_Small_Star_Icon(lwfUI);
            return mob;
        }

        public static Live_Result_Small_Star_Icon Create(GameObject gameObject)
        {
            var mob = new Live_Result_Small_Star_Icon(gameObject.GetComponentWithLog<LwfUI>());
            return mob;
        }

        /// <summary>
        /// The returned instance is the one act receives once the load completion action runs.
        /// </summary>
        public static Live_Result_Small_Star_Icon Load(LwfUI lwfUI, System.Action<Live_Result_Small_Star_Icon> act = null)
        {
            var lwfClass = new Live_Result_Small_Star_Icon(lwfUI);
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Live_Result_Small_Star_Icon Load(GameObject gameObject, System.Action<Live_Result_Small_Star_Icon> act = null)
        {
            var lwfClass = new Live_Result_Small_Star_Icon(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// Resolves name from gameObject first, then takes that object's LwfUI component.
        /// </summary>
        public static Live_Result_Small_Star_Icon Load(GameObject gameObject, string name, System.Action<Live_Result_Small_Star_Icon> act = null)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Live_Result_Small_Star_Icon(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                act.Call(lwfClass);
            });
            return lwfClass;
        }

        /// <summary>
        /// No return value. onLoaded gets the instance, then onCompleted runs, both inside the
        /// completion action.
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_Result_Small_Star_Icon> onLoaded, Action onCompleted)
        {
            var childGameObject = gameObject.FindGameObjectWithLog(name);
            var lwfClass = new Live_Result_Small_Star_Icon(childGameObject.GetComponentWithLog<LwfUI>());
            lwfClass.Load(() =>
            {
                onLoaded.Call(lwfClass);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Texture variant: uses ChangeTextureLoad rather than Load; action receives the instance
        /// on completion.
        /// </summary>
        public static Live_Result_Small_Star_Icon Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Small_Star_Icon> action = null)
        {
            var lwfClass = new Live_Result_Small_Star_Icon(lwfUI);
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }

        public static Live_Result_Small_Star_Icon Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Small_Star_Icon> action = null)
        {
            var lwfClass = new Live_Result_Small_Star_Icon(gameObject.GetComponentWithLog<LwfUI>());
            lwfClass.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(lwfClass);
            });
            return lwfClass;
        }
    }
}
