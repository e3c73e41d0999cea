/*
 * Root scene object for unit-name entry. It builds the input UI from its child "UnitNameInputUI"
 * on Awake. When it is enabled, it runs client prestart and the fade-in, and only then opens the
 * window.
 */
using Common;
using LordaNia;
using SydeRel;

namespace UI.Startup
{
    /// <summary>
    /// ユニット名入力UIのルートUI。
    /// </summary>
    public sealed class UnitNameInputUIRoot : UIRootBase
    {
        /// <summary>ユニット名入力UI</summary>
        private UnitNameInputUI mUnitNameInputUI;

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoAwake()
        {
            // The UI is built in Awake, so it exists before DoOnEnable queues the open.
            this.mUnitNameInputUI = new UnitNameInputUI(this.gameObject, "UnitNameInputUI");
        }

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoStart()
        {
            // Do nothing.
        }

        /// <summary>
        /// 処理を実装します。
        /// </summary>
        protected override void DoOnEnable()
        {
            // The window opens as the last step, after the fade-in finishes, so it is never shown
            // under the fade.
            var syncTaskList = new SyncTaskList();
            syncTaskList.AddTask(new System.Action<global::System.Action>(GameClientProtocol.Prestart));
            syncTaskList.AddTask(new System.Action<global::System.Action>(FadeManager.FadeIn));
            syncTaskList.AddFunc(LoadContent);
            syncTaskList.Start();
        }

        /// <summary>
        /// 無効化されたら、行う処理を実装します。
        /// </summary>
        protected override void DoOnDisable()
        {
            // Do nothing.
        }

        /// <summary>
        /// 破棄された時に行う処理を実装します。
        /// </summary>
        protected override void DoOnDestroy()
        {
            // Do nothing.
        }

        /// <summary>
        /// ロードします。
        /// </summary>
        protected override void DoLoadContent()
        {
            // ユニット名入力UIを開く  
            this.mUnitNameInputUI.Open();
        }
    }
}
