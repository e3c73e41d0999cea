/*
 * Wraps the LWF movie at PATH and plays its single Label_Start label. Unlike wrappers that bind
 * event names, this class binds none and keeps no handler properties, so loading only passes PATH,
 * and optionally a texture, to the base loader. The static methods construct an instance from an
 * LwfUI, found directly or on a named object, and hand it to the caller's callback once loading
 * completes.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// LWFウィンドウ用
    /// </summary>
    public class Live_Appeal_Natural_loop_add : LWFBase, IDisposable
    {
        #region フィールド・プロパティ
        /// <summary>
        /// Movieのルート
        /// </summary>
        public const string NAME = "Live_Appeal_Natural_loop_add";
        /// <summary>
        /// アセット化できるときに使用
        /// </summary>
        public const string PATH = "2D/LWF/Live/Live_Appeal_Natural_loop_add.lwfdata/Live_Appeal_Natural_loop_add";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_START = "Label_Start";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_Appeal_Natural_loop_add(GameObject gameObject) : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_Appeal_Natural_loop_add(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_Appeal_Natural_loop_add(LwfUI lwfUI) : base(lwfUI)
        {
        }
        #endregion

        #region まとめて破棄
        /// <summary>
        /// Nothing to release, since this class stores no handler delegates.
        /// </summary>
        protected override void DoDispose()
        {
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelStart(bool isDelay = false)
        {
            // Plays the movie's one label; isDelay is passed through to the base Play unchanged.
            Play(LABEL_START, isDelay);
        }

        #endregion

        #region ロード
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(Action act = null)
        {
            // Only loads. With no event names to bind, act is the sole completion signal.
            Load(PATH, act);
        }

        /// <summary>
        /// テクスチャ変更してロード
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Forwards the texture and isCacheUnLoad with PATH; as in Load, nothing is bound
            // afterwards.
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Live_Appeal_Natural_loop_add Create(LwfUI lwfUI)
        {
            // Constructs without loading; call Load or ChangeTextureLoad before playing the label.
            var instance = new Live_Appeal_Natural_loop_add(lwfUI);
            return instance;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Live_Appeal_Natural_loop_add Create(GameObject gameObject)
        {
            var instance = new Live_Appeal_Natural_loop_add(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_Appeal_Natural_loop_add Load(LwfUI lwfUI, Action<Live_Appeal_Natural_loop_add> act = null)
        {
            var instance = new Live_Appeal_Natural_loop_add(lwfUI);
            // Converts the typed callback into the parameterless one Load takes, so act gets this
            // same instance.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_Appeal_Natural_loop_add Load(GameObject gameObject, Action<Live_Appeal_Natural_loop_add> act = null)
        {
            var instance = new Live_Appeal_Natural_loop_add(gameObject.GetComponentWithLog<LwfUI>());
            // Takes the LwfUI component from gameObject itself rather than from a named object.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_Appeal_Natural_loop_add Load(GameObject gameObject, string name, Action<Live_Appeal_Natural_loop_add> act = null)
        {
            // Wraps the LwfUI of the object that name resolves to under gameObject.
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_Appeal_Natural_loop_add(g.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));

            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_Appeal_Natural_loop_add> onLoaded, Action onCompleted)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_Appeal_Natural_loop_add(g.GetComponentWithLog<LwfUI>());
            // No instance is returned here. The caller gets it through onLoaded, followed by
            // onCompleted in the same callback.
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_Appeal_Natural_loop_add Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Natural_loop_add> action = null)
        {
            var instance = new Live_Appeal_Natural_loop_add(lwfUI);
            // Loads with the replacement texture, then passes this instance to action.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_Appeal_Natural_loop_add Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Natural_loop_add> action = null)
        {
            var instance = new Live_Appeal_Natural_loop_add(gameObject.GetComponentWithLog<LwfUI>());
            // As above, but the LwfUI is taken from gameObject.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        #endregion
    }
}
