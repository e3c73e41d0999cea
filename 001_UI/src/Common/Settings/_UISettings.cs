// UI設定ファイル
namespace Common.Settings
{
    /// <summary>
    /// Asset of tunable UI values; its public fields are serialized by Unity and editable in the
    /// inspector, and the initializers set the values of a newly created asset.
    /// </summary>
    public sealed class _UISettings : UnityEngine.ScriptableObject
    {
		#region Title
        [SydeRel.Title("スタートアップ画面の設定を管理するアセット")]
        public bool TITLE3;
		[SydeRel.Label("起動画面の表示時間")]
		public float StartingSceneTime = 1.0f;
		[SydeRel.Label("ロゴ画面の表示時間")]
		public float LogoSceneTime = 1.0f;
		// ---------------------------------------------------
        [SydeRel.Title("ウィンドウのアニメーションの設定を管理するアセット")]
        public bool TITLE2;
		// ---------------------------------------------------
		[WindowAnimLabel("Open")]
		public WindowAnimData OpenData = new WindowAnimData(0.375f,0.0f,iTween.EaseType.easeOutBack,true,true);
		/// <summary>
		/// Shorter than Open (0.25 against 0.375) and uses easeOutQuad, whereas Open uses
		/// easeOutBack, which overshoots before settling.
		/// </summary>
		[WindowAnimLabel("Close")]
		public WindowAnimData CloseData = new WindowAnimData(0.25f,0.0f,iTween.EaseType.easeOutQuad,true,true);
		// ---------------------------------------------------
        [SydeRel.Title("汎用ダイアログの設定を管理するアセット")]
        public bool TITLE6;
		// ---------------------------------------------------
		[SydeRel.Label("テロップ:1スクロール速度")]
		public float TelopMoveSpeed = 0.1f;
		// ---------------------------------------------------
		[SydeRel.Label("In：ボタン：移動時間")]
		public float ButtonInAnimTime = 0.75f;
		[SydeRel.Label("In：ボタン：開始時間")]
		public float ButtonInAnimDelay = 0.5f;
		[SydeRel.Label("In：ボタン：次の開始時間")]
		public float ButtonInAnimAddDelay = 0.05f;
		[SydeRel.Label("In：ボタン：保管種別")]
		public iTween.EaseType ButtonInAnimEaseType = iTween.EaseType.linear;
		// -------------------------------
		[SydeRel.Label("Out：ボタン：移動時間")]
		public float ButtonOutAnimTime = 0.75f;
		/// <summary>
		/// The Out defaults match the In settings field for field.
		/// </summary>
		[SydeRel.Label("Out：ボタン：開始時間")]
		public float ButtonOutAnimDelay = 0.5f;
		[SydeRel.Label("Out：ボタン：次の開始時間")]
		public float ButtonOutAnimAddDelay = 0.05f;
		[SydeRel.Label("Out：ボタン：保管種別")]
		public iTween.EaseType ButtonOutAnimEaseType = iTween.EaseType.linear;
		// -------------------------------
        [SydeRel.Title("UIのスライドイン順番：-値でスライド無効")]
        public bool TITLE4_;
		/// <summary>
		/// The heading above states that a negative value turns the slide off; Home defaults to -1,
		/// and Costume, lacking an initializer, defaults to 0.
		/// </summary>
		[SydeRel.Label("In順：ホーム")]
		public int HomeButtonInAnimPriority = -1;
		[SydeRel.Label("In順：合成")]
		public int CombineButtonInAnimPriority = 1;
		[SydeRel.Label("In順：ガチャ")]
		public int GachaButtonInAnimPriority = 2;
		[SydeRel.Label("In順：スケジュール")]
		public int ScheduleButtonInAnimPriority = 3;
		[SydeRel.Label("In順：ショップ")]
		public int ShopButtonInAnimPriority = 4;
		[SydeRel.Label("In順：イベント")]
		public int EventButtonInAnimPriority = 5;
		[SydeRel.Label("In順：サブメニュー")]
		public int SubMenuButtonInAnimPriority = 6;
		[SydeRel.Label("In順：テロップ")]
		public int TelopInAnimPriority = 7;
		[SydeRel.Label("In順：コスチューム")]
		public int CostumeButtonInAnimPriority;
		// ---------------------------------------------------
		[SydeRel.Label("黒フェードの透明度")]
		public float BlackCurtainAlpha = 0.5f;
		// ---------------------------------------------------
        [SydeRel.Title("色指定")]
        public bool TITLE8;		// 白
        /// <summary>
        /// Color32 takes byte channels from 0 to 255; every color here has alpha 255, fully opaque,
        /// and Black is not pure 0,0,0.
        /// </summary>
        [SydeRel.Label("白")]
		public UnityEngine.Color32 White		= new UnityEngine.Color32(255,255,255,255);				// 白
		// 黒
        [SydeRel.Label("黒")]
		public UnityEngine.Color32 Black		= new UnityEngine.Color32(67,61,63,255);				// 黒
		// ピンク
        [SydeRel.Label("ピンク")]
		public UnityEngine.Color32 Pink			= new UnityEngine.Color32(221,21,99,255);				// ピンク
		// オレンジ
	    [SydeRel.Label("オレンジ")]
		public UnityEngine.Color32 Orange		= new UnityEngine.Color32(255,147,50,255);				// オレンジ
		// 紫
		[SydeRel.Label("紫")]
		public UnityEngine.Color32 Purple		= new UnityEngine.Color32(144,56,175,255);				// 紫
		// ---------------------------------------------------
		#endregion
    } 
}
