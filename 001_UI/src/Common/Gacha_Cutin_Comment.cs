/*
 * Drives one LWF animation loaded from PATH. It plays four fixed labels or a label built from an
 * argument, and forwards three LWF events to Action properties that callers assign. Static Create
 * overloads only construct an instance. Static Load overloads construct it, then load it through
 * the instance Load or ChangeTextureLoad, which register the event lambdas. DoDispose clears the
 * three handlers.
 */
namespace Common
{
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// ガチャ演出
    /// </summary>
    public class Gacha_Cutin_Comment : LWFBase, IDisposable
    {
        #region プロパティ

        /// <summary>
        /// Handler for CUTIN_VOICE_START_EVENT. Outside code can only assign it. Its sole reader is
        /// the lambda registered for that event, and mEndEvent and mVoiceStartEvent below work the
        /// same way.
        /// </summary>
        public Action mCutinVoiceStartEvent { private get; set; }

        public Action mEndEvent { private get; set; }

        public Action mVoiceStartEvent { private get; set; }

        #endregion

        #region 定数(LWFファイルのラベル名など)

        /// <summary>
        /// lwfdataフォルダ名
        /// </summary>
        public const string NAME = "Gacha_Cutin_Comment";

        /// <summary>
        /// lwfdataファイル名含む相対パス
        /// </summary>
        public const string PATH = "2D/LWF/Gacha/Gacha_Cutin_Comment.lwfdata/Gacha_Cutin_Comment";

        /// <summary>
        /// 再生
        /// </summary>
        public const string LABEL_CUTIN01_START = "Label_Cutin01_Start";

        /// <summary>
        /// 再生
        /// </summary>
        public const string LABEL_CUTIN02_START = "Label_Cutin02_Start";

        /// <summary>
        /// 再生
        /// </summary>
        public const string LABEL_MAKOTO_START = "Label_MAKOTO_Start";

        /// <summary>
        /// 再生
        /// </summary>
        public const string LABEL_NORMAL_START = "Label_Normal_Start";

        /// <summary>
        /// ラベル再生
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";

        /// <summary>
        /// コメントボイス再生イベント
        /// </summary>
        public const string CUTIN_VOICE_START_EVENT = "CutinVoiceStartEvent";

        /// <summary>
        /// LWF再生終了イベント名
        /// </summary>
        public const string END_EVENT = "EndEvent";

        /// <summary>
        /// ボイス再生イベント
        /// </summary>
        public const string VOICE_START_EVENT = "VoiceStartEvent";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// LWFを割り当てるオブジェクトを指定して生成
        /// 存在チェック等はされないため、正しいオブジェクトか使用者側で担保してください。
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        public Gacha_Cutin_Comment(GameObject gameObject)
            : base(gameObject)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// 子を配置したい任意オブジェクトとLWF配置のオブジェクトを指定して生成
        /// 任意オブジェクトが見つからない場合はnullが渡されRoot直下に指定したオブジェクトが生成されます。
        /// 存在チェック等はされないため、正しいオブジェクトか使用者側で担保してください。
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="name">LWF配置のオブジェクトを配置したいオブジェクト名</param>
        public Gacha_Cutin_Comment(GameObject gameObject, string name)
            : base(gameObject, name)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// 指定LWFPrefabの子オブジェクトに指定したLWFを配置
        /// </summary>
        /// <param name="lwfUI">対象のLWF</param>
        public Gacha_Cutin_Comment(LwfUI lwfUI)
            : base(lwfUI)
        {

        }

        /// <summary>
        /// オブジェクト破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Clears every handler, so the registered lambdas stop reaching caller delegates. Any
            // new handler property needs a matching line here.
            this.mCutinVoiceStartEvent = null;
            this.mEndEvent = null;
            this.mVoiceStartEvent = null;
        }

        #endregion

        #region LWF内ラベル系処理

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelCutin01Start(bool isDelay = false)
        {
            // Passes the constant and isDelay to the base Play unchanged. The other three
            // fixed-label methods differ only in the constant they pass.
            this.Play(LABEL_CUTIN01_START, isDelay);
        }

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelCutin02Start(bool isDelay = false)
        {
            this.Play(LABEL_CUTIN02_START, isDelay);
        }

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelMAKOTOStart(bool isDelay = false)
        {
            this.Play(LABEL_MAKOTO_START, isDelay);
        }

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelNormalStart(bool isDelay = false)
        {
            this.Play(LABEL_NORMAL_START, isDelay);
        }

        /// <summary>
        /// ラベル再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // Formats arg0 into the label at call time. LabelStart("Normal") plays
            // "Label_Normal_Start", the same as LABEL_NORMAL_START, and LabelStart("Cutin01")
            // matches LABEL_CUTIN01_START. Other values produce labels with no constant here and
            // are passed to Play unchecked.
            this.Play(string.Format(LABEL_XX_START, arg0), isDelay);
        }

        #endregion

        #region LWF読み込み系処理

        /// <summary>
        /// LWF読込
        /// </summary>
        /// <param name="act">コールバック関数</param>
        public override void Load(Action act = null)
        {
            // Calls the base overload with PATH and hands act through as its completion callback.
            this.Load(PATH, act);
            // The registrations follow the base Load call directly, not its callback. Because each
            // lambda reads its property only when the event fires, a handler set after loading
            // still takes effect. This list must stay in step with ChangeTextureLoad and
            // DoDispose.
            this.SetEvent(CUTIN_VOICE_START_EVENT, () => { this.mCutinVoiceStartEvent.Call(); });
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(VOICE_START_EVENT, () => { this.mVoiceStartEvent.Call(); });
        }

        /// <summary>
        /// LWF読込後テクスチャ変更
        /// </summary>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Loads through the base ChangeTextureLoad with PATH. The three registrations repeat
            // Load's, since this path replaces Load rather than following it.
            this.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            this.SetEvent(CUTIN_VOICE_START_EVENT, () => { this.mCutinVoiceStartEvent.Call(); });
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(VOICE_START_EVENT, () => { this.mVoiceStartEvent.Call(); });
        }

        #endregion

        #region 静的メソッド(Create系)

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Create(LwfUI lwfUI)
        {
            // Construction only. The result has no event registrations until Load or
            // ChangeTextureLoad runs.
            var lwfObj = new Gacha_Cutin_Comment(lwfUI);

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Create(GameObject gameObject)
        {
            // Builds through the LwfUI constructor using gameObject's component, not through the
            // GameObject constructor.
            var lwfObj = new Gacha_Cutin_Comment(gameObject.GetComponentWithLog<LwfUI>());

            return lwfObj;
        }
        
        #endregion

        #region 静的メソッド(Load系)

        /// <summary>
        /// 生成して返却
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Load(LwfUI lwfUI, Action<Gacha_Cutin_Comment> act = null)
        {
            var lwfObj = new Gacha_Cutin_Comment(lwfUI);
            // Wraps act so it receives the instance, which is also returned at once for handler
            // assignment.
            lwfObj.Load(() => { act.Call<Gacha_Cutin_Comment>(lwfObj); });

            return lwfObj;
        }
        
      
        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Load(GameObject gameObject, Action<Gacha_Cutin_Comment> act = null)
        {
            // Takes gameObject's LwfUI component and then matches the LwfUI overload.
            var lwfObj = new Gacha_Cutin_Comment(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Gacha_Cutin_Comment>(lwfObj); });

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="name">LWF配置のオブジェクトを配置したいオブジェクト名</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Load(GameObject gameObject, string name, Action<Gacha_Cutin_Comment> act = null)
        {
            // The LwfUI used belongs to the object found by name from gameObject, not to
            // gameObject itself.
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Gacha_Cutin_Comment(findObj.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Gacha_Cutin_Comment>(lwfObj); });

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします2種類の指定方法が使用可能
        /// onLoadedのコールバックは個別対応し、onCompletedのコールバックは全LWF読み込み完了後に1度だけ処理されます
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="name">配置親オブジェクト名</param>
        /// <param name="onLoaded">onCompletedに対しての個別コールバック</param>
        /// <param name="onCompleted">全完了に対するコールバック</param>
        public static void Load(GameObject gameObject, string name, Action<Gacha_Cutin_Comment> onLoaded, Action onCompleted)
        {
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Gacha_Cutin_Comment(findObj.GetComponentWithLog<LwfUI>());
            // Nothing is returned, so the instance reaches the caller only through onLoaded. In
            // this instance's load callback, onLoaded runs before onCompleted.
            lwfObj.Load(() => { onLoaded.Call<Gacha_Cutin_Comment>(lwfObj); onCompleted.Call(); });
        }

        #endregion

        #region 読み込みと同時にテクスチャを変更する静的メソッド

        /// <summary>
        /// 生成して返却
        /// LWF読込が完了後にテクスチャ変更処理が走ります
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Cutin_Comment> action = null)
        {
            var lwfObj = new Gacha_Cutin_Comment(lwfUI);
            // Passes texture and isCacheUnLoad to the instance ChangeTextureLoad, and wraps action
            // so it receives the instance.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Gacha_Cutin_Comment>(lwfObj); });

            return lwfObj;
        }
        
        /// <summary>
        /// 生成して返却し指定オブジェクトにアタッチします
        /// LWF読込が完了後にテクスチャ変更処理が走ります
        /// </summary>
        /// <param name="gameObject">配置親オブジェクト</param>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Gacha_Cutin_Comment Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Gacha_Cutin_Comment> action = null)
        {
            // Takes gameObject's LwfUI component and then matches the LwfUI texture overload.
            var lwfObj = new Gacha_Cutin_Comment(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Gacha_Cutin_Comment>(lwfObj); });

            return lwfObj;
        }
        
        #endregion
    }
}
