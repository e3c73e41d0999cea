/*
 * Wraps the LWF movie at PATH so callers can load it, play its Label_Start label and be told when
 * it raises EndEvent. Every load route calls the base loader with PATH and then binds EndEvent to
 * a lambda reading mEndEvent. That property is the one piece of caller state here, and DoDispose
 * clears it.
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
    public class MainMenu_Schedule_rest : LWFBase, IDisposable
    {
        #region フィールド・プロパティ
        /// <summary>
        /// Movieのルート
        /// </summary>
        public const string NAME = "MainMenu_Schedule_rest";
        /// <summary>
        /// アセット化できるときに使用
        /// </summary>
        public const string PATH = "2D/LWF/MainMenu/MainMenu_Schedule_Rest/MainMenu_Schedule_rest";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// 終了時のイベント
        /// </summary>
        public const string END_EVENT = "EndEvent";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainMenu_Schedule_rest(GameObject gameObject) : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainMenu_Schedule_rest(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainMenu_Schedule_rest(LwfUI lwfUI) : base(lwfUI)
        {
        }
        #endregion

        #region まとめて破棄
        protected override void DoDispose()
        {
            // Releases the caller's delegate. The lambda bound at load time keeps reading the
            // property and finds null afterwards.
            mEndEvent = null;
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelStart(bool isDelay = false)
        {
            // Starts the movie's only label; isDelay goes straight to the base Play.
            Play(LABEL_START, isDelay);
        }

        #endregion

        #region ロード
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // The lambda reads mEndEvent when EndEvent fires, so the handler can be set before or
            // after this call.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// テクスチャ変更してロード
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Binds EndEvent again after the texture-swapped load, so either route gives the same
            // end callback.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static MainMenu_Schedule_rest Create(LwfUI lwfUI)
        {
            // Constructs without loading; EndEvent stays unbound until Load or ChangeTextureLoad
            // runs.
            var instance = new MainMenu_Schedule_rest(lwfUI);
            return instance;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static MainMenu_Schedule_rest Create(GameObject gameObject)
        {
            var instance = new MainMenu_Schedule_rest(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static MainMenu_Schedule_rest Load(LwfUI lwfUI, Action<MainMenu_Schedule_rest> act = null)
        {
            var instance = new MainMenu_Schedule_rest(lwfUI);
            // Wraps act so it is called with the same instance this method returns.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static MainMenu_Schedule_rest Load(GameObject gameObject, Action<MainMenu_Schedule_rest> act = null)
        {
            var instance = new MainMenu_Schedule_rest(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static MainMenu_Schedule_rest Load(GameObject gameObject, string name, Action<MainMenu_Schedule_rest> act = null)
        {
            // Takes the LwfUI from the object that name resolves to under gameObject.
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new MainMenu_Schedule_rest(g.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));

            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<MainMenu_Schedule_rest> onLoaded, Action onCompleted)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new MainMenu_Schedule_rest(g.GetComponentWithLog<LwfUI>());
            // No return value; the instance reaches the caller through onLoaded, and onCompleted
            // follows in the same callback.
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static MainMenu_Schedule_rest Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<MainMenu_Schedule_rest> action = null)
        {
            var instance = new MainMenu_Schedule_rest(lwfUI);
            // Loads with the replacement texture and isCacheUnLoad, then hands this instance to
            // action.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static MainMenu_Schedule_rest Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<MainMenu_Schedule_rest> action = null)
        {
            var instance = new MainMenu_Schedule_rest(gameObject.GetComponentWithLog<LwfUI>());
            // Same as above, with the LwfUI taken from gameObject itself.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// 終了時のイベント
        /// </summary>
        public Action mEndEvent
        {
            // Only this class reads the handler; callers may set it but not read it back.
            private get;
            set;
        }

        #endregion
    }
}
