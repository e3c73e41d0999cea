/*
 * Wraps the LWF movie stored at PATH so callers can load it, play one of its labels and react to
 * the End, ResultAppear and Start events it raises. Every load path ends in the base Load or
 * ChangeTextureLoad with PATH. After that, the three event names are bound to lambdas that read
 * the mEnd, mResultAppear and mStart properties. Callers assign those properties; DoDispose clears
 * them.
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
    public class Combine_Effect_Back : LWFBase, IDisposable
    {
        #region フィールド・プロパティ
        /// <summary>
        /// Movieのルート
        /// </summary>
        public const string NAME = "Combine_Effect_Back";
        /// <summary>
        /// アセット化できるときに使用
        /// </summary>
        public const string PATH = "2D/LWF/Combine/Combine_Effect_Back.lwfdata/Combine_Effect_Back";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_BIGSUCCESS_START = "Label_BigSuccess_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_SUCCESS_START = "Label_Success_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";
        /// <summary>
        /// End
        /// </summary>
        public const string END = "End";
        /// <summary>
        /// ResultAppear
        /// </summary>
        public const string RESULT_APPEAR = "ResultAppear";
        /// <summary>
        /// Start
        /// </summary>
        public const string START = "Start";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Combine_Effect_Back(GameObject gameObject) : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Combine_Effect_Back(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Combine_Effect_Back(LwfUI lwfUI) : base(lwfUI)
        {
        }
        #endregion

        #region まとめて破棄
        /// <summary>
        /// Clears the three handler properties so the wrapper stops holding the caller's delegates.
        /// The lambdas bound during loading keep reading these properties, so after this they find
        /// null.
        /// </summary>
        protected override void DoDispose()
        {
            mEnd = null;
            mResultAppear = null;
            mStart = null;
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelBigSuccessStart(bool isDelay = false)
        {
            Play(LABEL_BIGSUCCESS_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelSuccessStart(bool isDelay = false)
        {
            Play(LABEL_SUCCESS_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // Fills the label pattern with arg0 through string.Format. LabelStart("Success") plays
            // "Label_Success_Start", the same label LabelSuccessStart plays, and LabelStart(2)
            // plays "Label_2_Start".
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        #endregion

        #region ロード
        /// <summary>
        /// ロード
        /// </summary>
        public override void Load(Action act = null)
        {
            Load(PATH, act);
            // Each lambda reads its property when the event fires, not when it is bound. A handler
            // assigned after Load returns is therefore still the one invoked.
            SetEvent(END, () => mEnd.Call());
            SetEvent(RESULT_APPEAR, () => mResultAppear.Call());
            SetEvent(START, () => mStart.Call());
        }

        /// <summary>
        /// テクスチャ変更してロード
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Passes the replacement texture and isCacheUnLoad to the base overload. It then
            // repeats the same three bindings, so a texture-swapped load raises the same callbacks
            // as Load.
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END, () => mEnd.Call());
            SetEvent(RESULT_APPEAR, () => mResultAppear.Call());
            SetEvent(START, () => mStart.Call());
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Combine_Effect_Back Create(LwfUI lwfUI)
        {
            // Only constructs the wrapper. This class binds no event until Load or
            // ChangeTextureLoad is called on the result.
            var instance = new Combine_Effect_Back(lwfUI);
            return instance;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Combine_Effect_Back Create(GameObject gameObject)
        {
            var instance = new Combine_Effect_Back(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Combine_Effect_Back Load(LwfUI lwfUI, Action<Combine_Effect_Back> act = null)
        {
            var instance = new Combine_Effect_Back(lwfUI);
            // Adapts the typed callback to the parameterless one Load takes, so act receives the
            // same instance this method returns.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Combine_Effect_Back Load(GameObject gameObject, Action<Combine_Effect_Back> act = null)
        {
            var instance = new Combine_Effect_Back(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Combine_Effect_Back Load(GameObject gameObject, string name, Action<Combine_Effect_Back> act = null)
        {
            // Resolves name against gameObject and wraps the LwfUI component of the object
            // returned, instead of one on gameObject itself.
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Combine_Effect_Back(g.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));

            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Combine_Effect_Back> onLoaded, Action onCompleted)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Combine_Effect_Back(g.GetComponentWithLog<LwfUI>());
            // This overload returns nothing, so the instance reaches the caller only through
            // onLoaded. onLoaded runs before onCompleted, both inside the load callback.
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Combine_Effect_Back Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Combine_Effect_Back> action = null)
        {
            var instance = new Combine_Effect_Back(lwfUI);
            // Loads through ChangeTextureLoad so the texture is swapped in and the events are
            // bound, then hands this instance to action.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Combine_Effect_Back Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Combine_Effect_Back> action = null)
        {
            var instance = new Combine_Effect_Back(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// End
        /// </summary>
        public Action mEnd
        {
            // The getter is private, so outside code can only assign a handler, and only the event
            // lambda in this class reads it.
            private get;
            set;
        }

        /// <summary>
        /// ResultAppear
        /// </summary>
        public Action mResultAppear
        {
            private get;
            set;
        }

        /// <summary>
        /// Start
        /// </summary>
        public Action mStart
        {
            private get;
            set;
        }

        #endregion
    }
}
