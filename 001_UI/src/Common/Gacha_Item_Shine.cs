/*
 * Wraps the LWF movie at PATH so callers can load it, start one of its labels and react when it
 * raises EndEvent. All instance and static load methods call the base loader with PATH. They then
 * bind EndEvent to a lambda that reads mEndEvent, the one handler property DoDispose clears.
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
    public class Gacha_Item_Shine : LWFBase, IDisposable
    {
        #region フィールド・プロパティ
        /// <summary>
        /// Movieのルート
        /// </summary>
        public const string NAME = "Gacha_Item_Shine";
        /// <summary>
        /// アセット化できるときに使用
        /// </summary>
        public const string PATH = "2D/LWF/Gacha/Gacha_Item_Shine.lwfdata/Gacha_Item_Shine";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_MONEY_START = "Label_Money_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_NORMAL_START = "Label_Normal_Start";
        /// <summary>
        /// ラベル
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";
        /// <summary>
        /// Event name the movie raises. Both load methods bind it to mEndEvent.
        /// </summary>
        public const string END_EVENT = "EndEvent";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Gacha_Item_Shine(GameObject gameObject) : base(gameObject)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Gacha_Item_Shine(GameObject gameObject, string name) : base(gameObject, name)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Gacha_Item_Shine(LwfUI lwfUI) : base(lwfUI)
        {
        }
        #endregion

        #region まとめて破棄
        protected override void DoDispose()
        {
            // Releases the caller's delegate. The lambda bound at load time reads this property
            // and finds null afterwards.
            mEndEvent = null;
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelMoneyStart(bool isDelay = false)
        {
            Play(LABEL_MONEY_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelNormalStart(bool isDelay = false)
        {
            Play(LABEL_NORMAL_START, isDelay);
        }

        /// <summary>
        /// ラベル
        /// </summary>
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // Builds the label from the pattern, so LabelStart("Money") plays "Label_Money_Start",
            // the same as LabelMoneyStart, and LabelStart("Normal") matches LabelNormalStart.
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
            // The property is read when EndEvent fires, so mEndEvent may be set before or after
            // this call.
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// テクスチャ変更してロード
        /// </summary>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Same binding as Load, made after loading with the given texture, so either load
            // route raises the same callback.
            ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            SetEvent(END_EVENT, () => mEndEvent.Call());
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Gacha_Item_Shine Create(LwfUI lwfUI)
        {
            // Builds the wrapper without loading it or binding EndEvent.
            var instance = new Gacha_Item_Shine(lwfUI);
            return instance;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public static Gacha_Item_Shine Create(GameObject gameObject)
        {
            var instance = new Gacha_Item_Shine(gameObject.GetComponentWithLog<LwfUI>());
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Gacha_Item_Shine Load(LwfUI lwfUI, Action<Gacha_Item_Shine> act = null)
        {
            var instance = new Gacha_Item_Shine(lwfUI);
            // Wraps act so it receives the typed instance, which is also returned straight away.
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Gacha_Item_Shine Load(GameObject gameObject, Action<Gacha_Item_Shine> act = null)
        {
            var instance = new Gacha_Item_Shine(gameObject.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Gacha_Item_Shine Load(GameObject gameObject, string name, Action<Gacha_Item_Shine> act = null)
        {
            // Wraps the LwfUI found on the object that name resolves to under gameObject.
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Gacha_Item_Shine(g.GetComponentWithLog<LwfUI>());
            instance.Load(() => act.Call(instance));

            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static void Load(GameObject gameObject, string name, Action<Gacha_Item_Shine> onLoaded, Action onCompleted)
        {
            var g = gameObject.FindGameObjectWithLog(name);
            var instance = new Gacha_Item_Shine(g.GetComponentWithLog<LwfUI>());
            // The instance is exposed only through onLoaded. onCompleted is called after it, in
            // the same load callback.
            instance.Load(() =>
            {
                onLoaded.Call(instance);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Gacha_Item_Shine Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Item_Shine> action = null)
        {
            var instance = new Gacha_Item_Shine(lwfUI);
            // Loads through ChangeTextureLoad, passing the texture and isCacheUnLoad along, then
            // gives action this instance.
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        /// <summary>
        /// ロード
        /// </summary>
        public static Gacha_Item_Shine Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Item_Shine> action = null)
        {
            var instance = new Gacha_Item_Shine(gameObject.GetComponentWithLog<LwfUI>());
            instance.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(instance));
            return instance;
        }

        public Action mEndEvent
        {
            // Only this class reads the handler; callers can set it but not get it back.
            private get;
            set;
        }

        #endregion
    }
}
