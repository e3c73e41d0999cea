/*
 * Wraps the LWF movie at PATH so callers can load it, play its start, close or any named label,
 * and react to AppearPopupEvent and EndEvent. Both load methods call the base loader with PATH,
 * then bind each event name to a lambda reading the matching handler property. Callers assign the
 * handlers, and DoDispose clears both.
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
    public class Live_GameOver : LWFBase, IDisposable
    {
        #region フィールド・プロパティ
        /// <summary>
        /// Movieのルート
        /// </summary>
        public const string NAME = "Live_GameOver";
        /// <summary>
        /// アセット化できるときに使用
        /// </summary>
        public const string PATH = "2D/LWF/Live/Live_GameOver.lwfdata/Live_GameOver";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_CLOSE_START = "Label_Close_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_START = "Label_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_XX = "Label_{0}";
        /// <summary>
        /// Event names the movie raises. Load and ChangeTextureLoad bind them to mAppearPopupEvent
        /// and mEndEvent.
        /// </summary>
        public const string APPEAR_POPUP_EVENT = "AppearPopupEvent";
        public const string END_EVENT = "EndEvent";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_GameOver(GameObject gameObject) : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_GameOver(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Live_GameOver(LwfUI lwfUI) : base(lwfUI)
        {
        }
        #endregion

        #region まとめて破棄
        /// <summary>
        /// Drops both caller delegates. The bound lambdas still read these properties, so
        /// afterwards they see null.
        /// </summary>
        protected override void DoDispose()
        {
            mAppearPopupEvent = null;
            mEndEvent = null;
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelCloseStart(bool isDelay = false)
        {
            Play(LABEL_CLOSE_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelStart(bool isDelay = false)
        {
            Play(LABEL_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void Label(object arg0, bool isDelay = false)
        {
            // The pattern has no suffix, so Label("Start") plays "Label_Start", the same as
            // LabelStart, and Label("Close_Start") plays "Label_Close_Start", the same as
            // LabelCloseStart.
            Play(string.Format(LABEL_XX, arg0), isDelay);
        }

        #endregion

        #region ロード
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // Handlers are read when each event fires, not here, so they may be assigned after
            // Load returns.
            SetEvent(APPEAR_POPUP_EVENT, () => mAppearPopupEvent.Call());
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// テクスチャ変更してロード
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Repeats both bindings after the texture-swapped load, so this route raises the same
            // two callbacks as Load.
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(APPEAR_POPUP_EVENT, () => mAppearPopupEvent.Call());
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Live_GameOver Create(LwfUI lwfUI)
        {
            // Constructs only; neither event is bound until a load method runs.
            var instance = new Live_GameOver(lwfUI);
            return instance;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Live_GameOver Create(GameObject gameObject)
        {
            var instance = new Live_GameOver(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_GameOver Load(LwfUI lwfUI, Action<Live_GameOver> act = null)
        {
            var instance = new Live_GameOver(lwfUI);
            // Adapts act to the parameterless callback so it receives the returned instance.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_GameOver Load(GameObject gameObject, Action<Live_GameOver> act = null)
        {
            var instance = new Live_GameOver(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_GameOver Load(GameObject gameObject, string name, Action<Live_GameOver> act = null)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            // Wraps the LwfUI of the object that name resolves to under gameObject.
            var instance = new Live_GameOver(g.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));

            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Live_GameOver> onLoaded, Action onCompleted)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Live_GameOver(g.GetComponentWithLog<LwfUI>());
            // Returns nothing; onLoaded gets the instance first, then onCompleted runs.
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_GameOver Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_GameOver> action = null)
        {
            var instance = new Live_GameOver(lwfUI);
            // Loads with the given texture, which also binds both events, and then passes this
            // instance to action.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Live_GameOver Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_GameOver> action = null)
        {
            var instance = new Live_GameOver(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public Action mAppearPopupEvent
        {
            // Setter-only from outside; only the AppearPopupEvent lambda reads it.
            private get;
            set;
        }

        public Action mEndEvent
        {
            // Setter-only from outside; only the EndEvent lambda reads it.
            private get;
            set;
        }

        #endregion
    }
}
