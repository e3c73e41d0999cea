/*
 * Drives one LWF animation loaded from PATH. It plays its named labels and forwards five LWF
 * events to Action properties that callers assign. Instances come from a constructor, a static
 * Create (no loading) or a static Load overload (construction plus loading). The instance Load or
 * ChangeTextureLoad registers the event handlers. Each registered lambda reads its property at the
 * moment the event fires, so handlers can be set before or after loading. DoDispose clears every
 * handler property.
 */
namespace Common
{
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// 合成強化演出
    /// </summary>
    public class Combine_Evolution_Front : LWFBase, IDisposable
    {
        #region プロパティ

        /// <summary>
        /// Handler for END_EVENT. The setter is public and the getter private, so outside code can
        /// assign a handler but only the lambdas registered in Load and ChangeTextureLoad read it.
        /// </summary>
        public Action mEndEvent { private get; set; }

        /// <summary>
        /// Handler for ICON_DISAPPEAR. It follows the same assign-only pattern as mEndEvent, as do
        /// the three properties below, each paired with the event constant of matching name.
        /// </summary>
        public Action mIconDisappear { private get; set; }

        public Action mIconMoveStart { private get; set; }

        public Action mResultAppear { private get; set; }

        public Action mStart { private get; set; }

        #endregion

        #region 定数(LWFファイルのラベル名など)

        /// <summary>
        /// lwfdataフォルダ名
        /// </summary>
        public const string NAME = "Combine_Evolution_Front";

        /// <summary>
        /// lwfdataファイル名含む相対パス
        /// </summary>
        public const string PATH = "2D/LWF/Combine/Combine_Evolution_Front.lwfdata/Combine_Evolution_Front";

        /// <summary>
        /// レベルアップ表示
        /// </summary>
        public const string LABEL_01_START = "Label_01_Start";

        /// <summary>
        /// 進化
        /// </summary>
        public const string LABEL_02_START = "Label_02_Start";

        /// <summary>
        /// 限界突破
        /// </summary>
        public const string LABEL_03_START = "Label_03_Start";

        /// <summary>
        /// 編成解放
        /// </summary>
        public const string LABEL_04_START = "Label_04_Start";

        /// <summary>
        /// スロット解放
        /// </summary>
        public const string LABEL_05_START = "Label_05_Start";

        /// <summary>
        /// ラベル表示xx	演出文字列
        /// </summary>
        public const string LABEL_XX_START = "Label_{0}_Start";

        /// <summary>
        /// LWF再生終了イベント名
        /// </summary>
        public const string END_EVENT = "EndEvent";

        /// <summary>
        /// アイコン消す処理
        /// </summary>
        public const string ICON_DISAPPEAR = "IconDisappear";

        /// <summary>
        /// アイコンへの動き登場終了
        /// </summary>
        public const string ICON_MOVE_START = "IconMoveStart";

        /// <summary>
        /// タイトルと結果テキストの登場終了
        /// </summary>
        public const string RESULT_APPEAR = "ResultAppear";

        /// <summary>
        /// 演出を開始イベント名
        /// </summary>
        public const string START = "Start";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// LWFを割り当てるオブジェクトを指定して生成
        /// 存在チェック等はされないため、正しいオブジェクトか使用者側で担保してください。
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        public Combine_Evolution_Front(GameObject gameObject)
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
        public Combine_Evolution_Front(GameObject gameObject, string name)
            : base(gameObject, name)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// 指定LWFPrefabの子オブジェクトに指定したLWFを配置
        /// </summary>
        /// <param name="lwfUI">対象のLWF</param>
        public Combine_Evolution_Front(LwfUI lwfUI)
            : base(lwfUI)
        {

        }

        /// <summary>
        /// オブジェクト破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Clears every handler, so events that fire afterwards no longer reach caller
            // delegates. A handler property added later must also be cleared here.
            this.mEndEvent = null;
            this.mIconDisappear = null;
            this.mIconMoveStart = null;
            this.mResultAppear = null;
            this.mStart = null;
        }

        #endregion

        #region LWF内ラベル系処理

        /// <summary>
        /// レベルアップ表示
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label01Start(bool isDelay = false)
        {
            // Each fixed-label method passes its constant and isDelay to the base Play unchanged.
            // Label02Start to Label05Start differ only in the constant.
            this.Play(LABEL_01_START, isDelay);
        }

        /// <summary>
        /// 進化
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label02Start(bool isDelay = false)
        {
            this.Play(LABEL_02_START, isDelay);
        }

        /// <summary>
        /// 限界突破
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label03Start(bool isDelay = false)
        {
            this.Play(LABEL_03_START, isDelay);
        }

        /// <summary>
        /// 編成解放
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label04Start(bool isDelay = false)
        {
            this.Play(LABEL_04_START, isDelay);
        }

        /// <summary>
        /// スロット解放
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label05Start(bool isDelay = false)
        {
            this.Play(LABEL_05_START, isDelay);
        }

        /// <summary>
        /// ラベル表示xx	演出文字列
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelStart(object arg0, bool isDelay = false)
        {
            // The label is built at call time, so LabelStart(3) plays "Label_3_Start" while
            // LabelStart("03") plays "Label_03_Start", the same string as LABEL_03_START. The
            // formatted string goes to Play with no check in this class.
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
            // Overrides the parameterless base Load by calling the base overload with PATH, and
            // passes act through as its completion callback.
            this.Load(PATH, act);
            // These registrations run as soon as the base Load call returns, not inside act. Each
            // lambda captures this and reads the property when the event fires, so a handler
            // assigned or replaced after loading is the one that runs. An event added here must
            // also be added to ChangeTextureLoad and cleared in DoDispose.
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(ICON_DISAPPEAR, () => { this.mIconDisappear.Call(); });
            this.SetEvent(ICON_MOVE_START, () => { this.mIconMoveStart.Call(); });
            this.SetEvent(RESULT_APPEAR, () => { this.mResultAppear.Call(); });
            this.SetEvent(START, () => { this.mStart.Call(); });
        }

        /// <summary>
        /// LWF読込後テクスチャ変更
        /// </summary>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Loads through the base ChangeTextureLoad with PATH, texture and isCacheUnLoad. An
            // instance loaded this way gets only the registrations below, so they must match those
            // in Load.
            this.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(ICON_DISAPPEAR, () => { this.mIconDisappear.Call(); });
            this.SetEvent(ICON_MOVE_START, () => { this.mIconMoveStart.Call(); });
            this.SetEvent(RESULT_APPEAR, () => { this.mResultAppear.Call(); });
            this.SetEvent(START, () => { this.mStart.Call(); });
        }

        #endregion

        #region 静的メソッド(Create系)

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Combine_Evolution_Front Create(LwfUI lwfUI)
        {
            // Returns without loading, so no LWF events are registered until Load or
            // ChangeTextureLoad is called on the result.
            var lwfObj = new Combine_Evolution_Front(lwfUI);

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Combine_Evolution_Front Create(GameObject gameObject)
        {
            // Unlike the GameObject constructor, this takes gameObject's LwfUI component through
            // GetComponentWithLog and builds through the LwfUI constructor.
            var lwfObj = new Combine_Evolution_Front(gameObject.GetComponentWithLog<LwfUI>());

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
        public static Combine_Evolution_Front Load(LwfUI lwfUI, Action<Combine_Evolution_Front> act = null)
        {
            var lwfObj = new Combine_Evolution_Front(lwfUI);
            // act is wrapped so that it receives the new instance. The instance is also returned
            // directly, so the caller can assign handlers without waiting for act.
            lwfObj.Load(() => { act.Call<Combine_Evolution_Front>(lwfObj); });

            return lwfObj;
        }
        
      
        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Combine_Evolution_Front Load(GameObject gameObject, Action<Combine_Evolution_Front> act = null)
        {
            // Behaves like the LwfUI overload once gameObject's LwfUI component has been taken.
            var lwfObj = new Combine_Evolution_Front(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Combine_Evolution_Front>(lwfObj); });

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
        public static Combine_Evolution_Front Load(GameObject gameObject, string name, Action<Combine_Evolution_Front> act = null)
        {
            // Finds the object called name from gameObject with FindGameObjectWithLog and uses
            // that object's LwfUI, not gameObject's own.
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Combine_Evolution_Front(findObj.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Combine_Evolution_Front>(lwfObj); });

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
        public static void Load(GameObject gameObject, string name, Action<Combine_Evolution_Front> onLoaded, Action onCompleted)
        {
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Combine_Evolution_Front(findObj.GetComponentWithLog<LwfUI>());
            // Nothing is returned, so the caller reaches the instance only through onLoaded.
            // Within this instance's load callback, onLoaded runs first with the instance and
            // onCompleted runs after it.
            lwfObj.Load(() => { onLoaded.Call<Combine_Evolution_Front>(lwfObj); onCompleted.Call(); });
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
        public static Combine_Evolution_Front Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Combine_Evolution_Front> action = null)
        {
            var lwfObj = new Combine_Evolution_Front(lwfUI);
            // texture and isCacheUnLoad go straight to the instance ChangeTextureLoad, which
            // registers the same five events as Load. The wrapped action then receives the
            // instance.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Combine_Evolution_Front>(lwfObj); });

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
        public static Combine_Evolution_Front Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Combine_Evolution_Front> action = null)
        {
            var lwfObj = new Combine_Evolution_Front(gameObject.GetComponentWithLog<LwfUI>());
            // Behaves like the LwfUI texture overload once gameObject's LwfUI component has been
            // taken.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Combine_Evolution_Front>(lwfObj); });

            return lwfObj;
        }
        
        #endregion
    }
}
