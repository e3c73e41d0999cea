/*
 * Wraps the LWF animation asset at the fixed PATH around an LwfUI and gives it typed entry points.
 * Callers can build the wrapper with Create and load it later. They can also use a static Load
 * overload, which builds the wrapper, starts loading at once and hands the same instance to their
 * callback when the base load completes. The texture overloads go through ChangeTextureLoad
 * instead of Load and pass a caller-supplied Texture2D to the base along with PATH. Once loaded,
 * LabelStart plays the single named label.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    public class MainMenu_Costume_Glitter : LWFBase
    {
        /// <summary>
        /// Declared new so these constants hide the base class's NAME and PATH; Load and
        /// ChangeTextureLoad pass PATH to the base explicitly.
        /// </summary>
        public new const string NAME = "MainMenu_Costume_Glitter";
        public new const string PATH = "2D/LWF/MainMenu/MainMenu_Costume_Glitter.lwfdata/MainMenu_Costume_Glitter";
        public const string LABEL_START = "Label_Start";
        public MainMenu_Costume_Glitter(GameObject gameObject) : base(gameObject) { }
        public MainMenu_Costume_Glitter(GameObject gameObject, string name) : base(gameObject, name) { }
        public MainMenu_Costume_Glitter(LwfUI lwfUI) : base(lwfUI) { }
        /// <summary>
        /// The wrapper holds no state of its own, so there is nothing to release here.
        /// </summary>
        protected override void DoDispose() { }

        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        /// <summary>
        /// Overrides the path-less Load so every load of this wrapper uses this class's PATH.
        /// </summary>
        public override void Load(System.Action act = null)
        {
            base.Load(PATH, act);
        }

        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
        {
            base.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
        }

        public static MainMenu_Costume_Glitter Create(LwfUI lwfUI)
        {
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(lwfUI);
            return glitter;
        }

        public static MainMenu_Costume_Glitter Create(GameObject gameObject)
        {
            // Resolves the LwfUI on the given object, then wraps it; no load is started.
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(gameObject.GetComponentWithLog<LwfUI>());
            return glitter;
        }

        public static MainMenu_Costume_Glitter Load(LwfUI lwfUI, System.Action<MainMenu_Costume_Glitter> act = null)
        {
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(lwfUI);
            // The lambda captures glitter, so the callback gets the same instance that this method
            // returns.
            glitter.Load(() =>
            {
                act.Call(glitter);
            });
            return glitter;
        }

        public static MainMenu_Costume_Glitter Load(GameObject gameObject, System.Action<MainMenu_Costume_Glitter> act = null)
        {
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(gameObject.GetComponentWithLog<LwfUI>());
            glitter.Load(() =>
            {
                act.Call(glitter);
            });
            return glitter;
        }

        public static MainMenu_Costume_Glitter Load(GameObject gameObject, string name, System.Action<MainMenu_Costume_Glitter> act = null)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(child.GetComponentWithLog<LwfUI>());
            glitter.Load(() =>
            {
                act.Call(glitter);
            });
            return glitter;
        }

        /// <summary>
        /// Unlike the other overloads this returns nothing, so the instance is reachable only
        /// through onLoaded, which runs before onCompleted inside one load callback.
        /// </summary>
        public static void Load(GameObject gameObject, string name, System.Action<MainMenu_Costume_Glitter> onLoaded, System.Action onCompleted)
        {
            var child = gameObject.FindGameObjectWithLog(name);
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(child.GetComponentWithLog<LwfUI>());
            glitter.Load(() =>
            {
                onLoaded.Call(glitter);
                onCompleted.Call();
            });
        }

        public static MainMenu_Costume_Glitter Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<MainMenu_Costume_Glitter> action = null)
        {
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(lwfUI);
            // Loads through ChangeTextureLoad, so the caller's texture and isCacheUnLoad flag
            // reach the base together with PATH.
            glitter.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(glitter);
            });
            return glitter;
        }

        public static MainMenu_Costume_Glitter Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<MainMenu_Costume_Glitter> action = null)
        {
            MainMenu_Costume_Glitter glitter = new MainMenu_Costume_Glitter(gameObject.GetComponentWithLog<LwfUI>());
            glitter.ChangeTextureLoad(texture, isCacheUnLoad, () =>
            {
                action.Call(glitter);
            });
            return glitter;
        }
    }
}
