/*
 * Drives one LWF animation loaded from PATH. It has a single playable label and two LWF events
 * forwarded to assignable Action properties. Callers construct it directly, through a static
 * Create, or through a static Load overload that also loads it. Loading, by the instance Load or
 * ChangeTextureLoad, registers lambdas that read mEndEvent and mGageStartEvent when their events
 * fire. DoDispose clears both handlers.
 */
namespace Common
{
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// リザルトスコアバーボーナス
    /// </summary>
    public class Live_Result_Score_Bonus : LWFBase, IDisposable
    {
        #region プロパティ

        /// <summary>
        /// Handler for END_EVENT, paired with mGageStartEvent for GAGE_START_EVENT. Both have
        /// public setters and private getters, so only the registered lambdas read them.
        /// </summary>
        public Action mEndEvent { private get; set; }

        public Action mGageStartEvent { private get; set; }

        #endregion

        #region 定数(LWFファイルのラベル名など)

        /// <summary>
        /// lwfdataフォルダ名
        /// </summary>
        public const string NAME = "Live_Result_Score_Bonus";

        /// <summary>
        /// lwfdataファイル名含む相対パス
        /// </summary>
        public const string PATH = "2D/LWF/Live/Live_Result_Score_Bonus.lwfdata/Live_Result_Score_Bonus";

        /// <summary>
        /// 再生
        /// </summary>
        public const string LABEL_START = "Label_Start";

        /// <summary>
        /// LWF再生終了イベント名
        /// </summary>
        public const string END_EVENT = "EndEvent";

        /// <summary>
        /// ゲージ開始
        /// </summary>
        public const string GAGE_START_EVENT = "GageStartEvent";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// LWFを割り当てるオブジェクトを指定して生成
        /// 存在チェック等はされないため、正しいオブジェクトか使用者側で担保してください。
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        public Live_Result_Score_Bonus(GameObject gameObject)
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
        public Live_Result_Score_Bonus(GameObject gameObject, string name)
            : base(gameObject, name)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// 指定LWFPrefabの子オブジェクトに指定したLWFを配置
        /// </summary>
        /// <param name="lwfUI">対象のLWF</param>
        public Live_Result_Score_Bonus(LwfUI lwfUI)
            : base(lwfUI)
        {

        }

        /// <summary>
        /// オブジェクト破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Clearing both handlers stops later events from reaching caller delegates. A new
            // handler property must be cleared here too.
            this.mEndEvent = null;
            this.mGageStartEvent = null;
        }

        #endregion

        #region LWF内ラベル系処理

        /// <summary>
        /// 再生
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelStart(bool isDelay = false)
        {
            // Plays LABEL_START, the only label constant in this class. isDelay passes through to
            // Play unchanged.
            this.Play(LABEL_START, isDelay);
        }

        #endregion

        #region LWF読み込み系処理

        /// <summary>
        /// LWF読込
        /// </summary>
        /// <param name="act">コールバック関数</param>
        public override void Load(Action act = null)
        {
            // Calls the base overload with PATH, passing act as the completion callback.
            this.Load(PATH, act);
            // These run right after the base Load call returns. Each lambda reads its property
            // when the event fires, so handlers may be assigned after loading. New events must be
            // added here, in ChangeTextureLoad and in DoDispose.
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(GAGE_START_EVENT, () => { this.mGageStartEvent.Call(); });
        }

        /// <summary>
        /// LWF読込後テクスチャ変更
        /// </summary>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Uses the base ChangeTextureLoad with PATH. The registrations below mirror Load's,
            // because an instance loaded this way never goes through Load.
            this.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
            this.SetEvent(GAGE_START_EVENT, () => { this.mGageStartEvent.Call(); });
        }

        #endregion

        #region 静的メソッド(Create系)

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Live_Result_Score_Bonus Create(LwfUI lwfUI)
        {
            // Constructs without loading, so the result has no event registrations yet.
            var lwfObj = new Live_Result_Score_Bonus(lwfUI);

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Live_Result_Score_Bonus Create(GameObject gameObject)
        {
            // Builds through the LwfUI constructor with gameObject's component, unlike the
            // GameObject constructor.
            var lwfObj = new Live_Result_Score_Bonus(gameObject.GetComponentWithLog<LwfUI>());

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
        public static Live_Result_Score_Bonus Load(LwfUI lwfUI, Action<Live_Result_Score_Bonus> act = null)
        {
            var lwfObj = new Live_Result_Score_Bonus(lwfUI);
            // The wrapper gives act the new instance. Returning the instance as well lets the
            // caller set handlers right away.
            lwfObj.Load(() => { act.Call<Live_Result_Score_Bonus>(lwfObj); });

            return lwfObj;
        }
        
      
        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Live_Result_Score_Bonus Load(GameObject gameObject, Action<Live_Result_Score_Bonus> act = null)
        {
            // Takes gameObject's LwfUI component, then behaves as the LwfUI overload.
            var lwfObj = new Live_Result_Score_Bonus(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Live_Result_Score_Bonus>(lwfObj); });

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
        public static Live_Result_Score_Bonus Load(GameObject gameObject, string name, Action<Live_Result_Score_Bonus> act = null)
        {
            // Resolves the object called name from gameObject, then uses that object's LwfUI.
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Live_Result_Score_Bonus(findObj.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Live_Result_Score_Bonus>(lwfObj); });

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
        public static void Load(GameObject gameObject, string name, Action<Live_Result_Score_Bonus> onLoaded, Action onCompleted)
        {
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Live_Result_Score_Bonus(findObj.GetComponentWithLog<LwfUI>());
            // With no return value, onLoaded is the caller's only route to the instance. It runs
            // before onCompleted inside the same load callback.
            lwfObj.Load(() => { onLoaded.Call<Live_Result_Score_Bonus>(lwfObj); onCompleted.Call(); });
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
        public static Live_Result_Score_Bonus Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Score_Bonus> action = null)
        {
            var lwfObj = new Live_Result_Score_Bonus(lwfUI);
            // Hands texture and isCacheUnLoad to the instance ChangeTextureLoad, whose completion
            // gives action the instance.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Live_Result_Score_Bonus>(lwfObj); });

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
        public static Live_Result_Score_Bonus Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Score_Bonus> action = null)
        {
            // Takes gameObject's LwfUI component, then behaves as the LwfUI texture overload.
            var lwfObj = new Live_Result_Score_Bonus(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Live_Result_Score_Bonus>(lwfObj); });

            return lwfObj;
        }
        
        #endregion
    }
}
