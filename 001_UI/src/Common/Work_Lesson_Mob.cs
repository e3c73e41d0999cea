/*
 * Drives one LWF animation loaded from PATH. It plays five fixed labels, or labels assembled from
 * one to three arguments through format constants, and forwards a single LWF event, END_EVENT, to
 * the assignable mEndEvent. Static Create overloads only construct an instance. Static Load
 * overloads also load it, through the instance Load or ChangeTextureLoad, which registers the
 * lambda that reads mEndEvent when the event fires. DoDispose clears that handler.
 */
namespace Common
{
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// レッスン開始モブプレハブ
    /// </summary>
    public class Work_Lesson_Mob : LWFBase, IDisposable
    {
        #region プロパティ

        /// <summary>
        /// The only handler here. Outside code can assign it but not read it, and its reader is the
        /// END_EVENT lambda.
        /// </summary>
        public Action mEndEvent { private get; set; }

        #endregion

        #region 定数(LWFファイルのラベル名)

        /// <summary>
        /// lwfdataフォルダ名
        /// </summary>
        public const string NAME = "Work_Lesson_Mob";

        /// <summary>
        /// lwfdataファイル名含む相対パス
        /// </summary>
        public const string PATH = "2D/LWF/Work/Work_Lesson_Mob.lwfdata/Work_Lesson_Mob";

        /// <summary>
        /// 中央待機(繰り返し)
        /// </summary>
        public const string ROOP = "roop";

        /// <summary>
        /// 中央表示終了
        /// </summary>
        public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";

        /// <summary>
        /// 中央表示開始
        /// </summary>
        public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";

        /// <summary>
        /// 非表示終了
        /// </summary>
        public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";

        /// <summary>
        /// 非表示開始
        /// </summary>
        public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";

        /// <summary>
        /// 任意文字抽出記号
        /// </summary>
        public const string XX = "{0}";

        /// <summary>
        /// 中央表示文字列room:platform
        /// </summary>
        public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";

        /// <summary>
        /// 表示終了文字列room:platform
        /// </summary>
        public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";

        /// <summary>
        /// 表示文字列room:platform
        /// </summary>
        public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";

        /// <summary>
        /// 特定開始文字列15:group:Other
        /// </summary>
        public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";

        /// <summary>
        /// 表示開始文字列speed
        /// </summary>
        public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";

        /// <summary>
        /// LWF再生終了イベント名
        /// </summary>
        public const string END_EVENT = "EndEvent";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// LWFを割り当てるオブジェクトを指定して生成
        /// 存在チェック等はされないため、正しいオブジェクトか使用者側で担保してください。
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        public Work_Lesson_Mob(GameObject gameObject)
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
        public Work_Lesson_Mob(GameObject gameObject, string name)
            : base(gameObject, name)
        {

        }

        /// <summary>
        /// コンストラクタ
        /// 指定LWFPrefabの子オブジェクトに指定したLWFを配置
        /// </summary>
        /// <param name="lwfUI">対象のLWF</param>
        public Work_Lesson_Mob(LwfUI lwfUI)
            : base(lwfUI)
        {

        }

        /// <summary>
        /// オブジェクト破棄処理
        /// </summary>
        protected override void DoDispose()
        {
            // Clearing the one handler stops END_EVENT from reaching the caller's delegate after
            // disposal.
            this.mEndEvent = null;
        }

        #endregion

        #region LWF内ラベル系処理

        /// <summary>
        /// 中央待機(繰り返し)
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void roop(bool isDelay = false)
        {
            // Plays "roop", the one label constant here that does not follow the Label_ naming.
            // isDelay passes through to Play.
            this.Play(ROOP, isDelay);
        }

        /// <summary>
        /// 中央表示終了
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelCenterFrontEnd(bool isDelay = false)
        {
            // Like the other fixed-label methods, this passes its constant and isDelay to Play
            // unchanged.
            this.Play(LABEL_CENTER_FRONT_END, isDelay);
        }

        /// <summary>
        /// 中央表示開始
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelCenterFrontStart(bool isDelay = false)
        {
            this.Play(LABEL_CENTER_FRONT_START, isDelay);
        }

        /// <summary>
        /// 非表示終了
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelFrontGroupEnd(bool isDelay = false)
        {
            this.Play(LABEL_FRONT_GROUP_END, isDelay);
        }

        /// <summary>
        /// 非表示開始
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelGroupFrontStart(bool isDelay = false)
        {
            this.Play(LABEL_GROUP_FRONT_START, isDelay);
        }

        /// <summary>
        /// 中央表示文字列room:platform
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelCenterFront(object arg0, bool isDelay = false)
        {
            // Formats arg0 into the label. LabelCenterFront("Start") plays
            // "Label_Center_Front_Start", the same as LABEL_CENTER_FRONT_START, and
            // LabelCenterFront("End") matches LABEL_CENTER_FRONT_END.
            this.Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
        }

        /// <summary>
        /// 表示終了文字列room:platform
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelEnd(object arg0, object arg1, bool isDelay = false)
        {
            // arg0 and arg1 fill the placeholders in order. LabelEnd("Front", "Group") plays
            // "Label_Front_Group_End", equal to LABEL_FRONT_GROUP_END, while swapping the
            // arguments gives "Label_Group_Front_End".
            this.Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
        }

        /// <summary>
        /// 表示文字列room:platform
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelFront(object arg0, object arg1, bool isDelay = false)
        {
            // LabelFront("Group", "Start") plays "Label_Group_Front_Start", equal to
            // LABEL_GROUP_FRONT_START. The first argument goes before "Front" and the second after
            // it.
            this.Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
        }

        /// <summary>
        /// 特定開始文字列15:group:Other
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
        {
            // Three arguments fill the label in order. Label(15, "group", "Other") plays
            // "Label_15_group_Other".
            this.Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
        }

        /// <summary>
        /// 表示開始文字列speed
        /// </summary>
        /// <param name="isDelay">ディフォルト値false</param>
        public void LabelFrontStart(object arg0, bool isDelay = false)
        {
            // arg0 goes before "_Front_Start". LabelFrontStart("Center") plays
            // "Label_Center_Front_Start", the same label as LabelCenterFrontStart.
            this.Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
        }

        #endregion

        #region LWF読み込み系処理

        /// <summary>
        /// LWF読込
        /// </summary>
        /// <param name="act">コールバック関数</param>
        public override void Load(Action act = null)
        {
            // Calls the base overload with PATH and passes act as the completion callback.
            this.Load(PATH, act);
            // Registered once the base Load call returns. The lambda reads mEndEvent at fire time,
            // so a handler set after loading is used. Any event added here belongs in
            // ChangeTextureLoad and DoDispose as well.
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
        }

        /// <summary>
        /// LWF読込後テクスチャ変更
        /// </summary>
        /// <param name="texture">変更テクスチャ</param>
        /// <param name="action">コールバック関数</param>
        public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
        {
            // Loads via the base ChangeTextureLoad with PATH. The END_EVENT registration is
            // repeated because this path does not go through Load.
            this.ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            this.SetEvent(END_EVENT, () => { this.mEndEvent.Call(); });
        }

        #endregion

        #region 静的メソッド(Create系)

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="lwfUI">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Work_Lesson_Mob Create(LwfUI lwfUI)
        {
            // Construction only. END_EVENT is not registered until Load or ChangeTextureLoad is
            // called.
            var lwfObj = new Work_Lesson_Mob(lwfUI);

            return lwfObj;
        }

        /// <summary>
        /// 生成して返却
        /// LWF読込は行いません
        /// </summary>
        /// <param name="gameObject">割り当てオブジェクト</param>
        /// <returns>生成オブジェクト</returns>
        public static Work_Lesson_Mob Create(GameObject gameObject)
        {
            // Uses gameObject's LwfUI component with the LwfUI constructor, not the GameObject
            // constructor.
            var lwfObj = new Work_Lesson_Mob(gameObject.GetComponentWithLog<LwfUI>());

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
        public static Work_Lesson_Mob Load(LwfUI lwfUI, Action<Work_Lesson_Mob> act = null)
        {
            var lwfObj = new Work_Lesson_Mob(lwfUI);
            // act is wrapped to receive the instance, which is also returned immediately so
            // mEndEvent can be assigned.
            lwfObj.Load(() => { act.Call<Work_Lesson_Mob>(lwfObj); });

            return lwfObj;
        }
        
      
        /// <summary>
        /// 生成して返却し任意オブジェクトにアタッチします
        /// LWF読込が完了後処理が走ります
        /// </summary>
        /// <param name="gameObject">割り当て対象</param>
        /// <param name="act">コールバック関数</param>
        /// <returns>生成オブジェクト</returns>
        public static Work_Lesson_Mob Load(GameObject gameObject, Action<Work_Lesson_Mob> act = null)
        {
            // Takes gameObject's LwfUI component, then follows the LwfUI overload.
            var lwfObj = new Work_Lesson_Mob(gameObject.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Work_Lesson_Mob>(lwfObj); });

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
        public static Work_Lesson_Mob Load(GameObject gameObject, string name, Action<Work_Lesson_Mob> act = null)
        {
            // Resolves the object called name from gameObject and uses its LwfUI rather than
            // gameObject's.
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Work_Lesson_Mob(findObj.GetComponentWithLog<LwfUI>());
            lwfObj.Load(() => { act.Call<Work_Lesson_Mob>(lwfObj); });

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
        public static void Load(GameObject gameObject, string name, Action<Work_Lesson_Mob> onLoaded, Action onCompleted)
        {
            var findObj = gameObject.FindGameObjectWithLog(name);
            var lwfObj = new Work_Lesson_Mob(findObj.GetComponentWithLog<LwfUI>());
            // Nothing is returned, so the caller gets the instance only in onLoaded, which runs
            // before onCompleted in this instance's load callback.
            lwfObj.Load(() => { onLoaded.Call<Work_Lesson_Mob>(lwfObj); onCompleted.Call(); });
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
        public static Work_Lesson_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Lesson_Mob> action = null)
        {
            var lwfObj = new Work_Lesson_Mob(lwfUI);
            // texture and isCacheUnLoad are forwarded to the instance ChangeTextureLoad, and
            // action receives the instance when that load completes.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Work_Lesson_Mob>(lwfObj); });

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
        public static Work_Lesson_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Lesson_Mob> action = null)
        {
            var lwfObj = new Work_Lesson_Mob(gameObject.GetComponentWithLog<LwfUI>());
            // Takes gameObject's LwfUI component, then follows the LwfUI texture overload.
            lwfObj.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call<Work_Lesson_Mob>(lwfObj); });

            return lwfObj;
        }
        
        #endregion
    }
}
