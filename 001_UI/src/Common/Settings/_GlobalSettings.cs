/*
 * ScriptableObject asset of app-wide settings: mock, user-creation and tutorial switches, default
 * volumes, ping and timeout intervals, frame rate, URL templates, UI depth layers, input timings,
 * and defaults for NGUI tweens, scroll views, button scaling and loop animations. It has no
 * methods; initializers give a new asset its starting values, and values saved in the asset
 * replace them.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// 汎用的な設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _GlobalSettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "汎用的な設定を管理するアセット")]
		public bool TITLE;
		[LabelAttribute( "モックモード")]								public bool IsMock;
		/// <summary>
		/// The three default volumes have no initializer, so a new asset starts them at 0.
		/// </summary>
		[LabelAttribute( "デフォルトの BGM 音量")]						public float DefaultBgmVolume;
		[LabelAttribute( "デフォルトの SE 音量")]						public float DefaultSeVolume;
		[LabelAttribute( "デフォルトのボイス音量")]						public float DefaultVoiceVolume;
		[LabelAttribute( "必ずユーザーを新規作成する？")]				public bool IsCreateUser;
		[LabelAttribute( "サーバーにPINGを投げる間隔")]			public float SendPingInterval = 60.0f;
		[LabelAttribute( "タイムアウトまでの時間")]				public float TimeOutDuration	 = 10.0f;
		[LabelAttribute( "FPS" )]								public int	TargetFrameRate		 = 30;
		[LabelAttribute( "影が消える高さ")]								public float ShadowDisappearY;
		[LabelAttribute( "チュートリアルモード")]				public bool IsTutorialMode = true;
		[LabelAttribute( "スライドの横方向のオフセット")]				public float SlideOffsetX;
		[LabelAttribute( "スライドの縦方向のオフセット")]				public float SlideOffsetY;
		[LabelAttribute( "矢印の移動方法")]								public AnimationCurve ArrowMoveAnimationCurve;
		/// <summary>
		/// URL templates with composite-format placeholders: the notice template takes three
		/// arguments and the help template two, while the gacha lineup and invite campaign
		/// templates hold only a query string with two arguments each and no scheme or host.
		/// </summary>
		[LabelAttribute( "お知らせのURL")]						public string NoticeURL			= "http://172.16.1.16:3000/?news={0}&env={1}&pid={2}";
		[LabelAttribute( "ヘルプのURL")]						public string HelpURL			 = "http://172.16.7.1:3000/?help={0}&env={1}";
		[LabelAttribute( "ガチャラインナップのURL")]			public string GachaLineupURL	= "gac={0}&pid={1}";
		[LabelAttribute( "招待コードキェンペーンのURL" ) ]		public string InviteCampaignURL = "frd={0}&env={1}";
		/// <summary>
		/// The initial invite value is kept as the string "1", not a number.
		/// </summary>
		[LabelAttribute( "招待コードキェンペーンの初期frd" )]	public string InviteCampaignDefaultFrd = "1";
		[LabelAttribute( "拡縮演出の遅延時間")]							public float LoopScaleDelay;
		[LabelAttribute( "UIBackgroundのdepth")]						public int UIBackgroundDepth;
		[LabelAttribute( "UIBackのdepth")]								public int UIBackDepth;
		/// <summary>
		/// Depth defaults rise in declaration order from 10 for PlayerTopUI to 200 for
		/// LogCheckerUI; the depth fields without an initializer start at 0, below all of these.
		/// </summary>
		[LabelAttribute( "PlayerTopUIのdepth")]							public int PlayerTopUIDepth = 10;
		[LabelAttribute( "CharacterImageUIのdepth")]					public int CharacterImageUIDepth;
		[LabelAttribute( "AdventureUIのdepth")]							public int AdventureUIDepth;
		[LabelAttribute( "UIFrontのdepth")]								public int UIFrontDepth = 50;
		[LabelAttribute( "PauseUIのdepth")]								public int PauseUIDepth = 55;
		[LabelAttribute( "GameOptionUIのdepth")]								public int GameOptionUIDepth = 57;
		[LabelAttribute( "RewardAcquireUIのdepth")]								public int RewardAcquireUIDepth = 60;
		[LabelAttribute( "SystemUIのdepth")]							public int SystemUIDepth = 100;
		[LabelAttribute( "LoadingUIのdepth")]							public int LoadingUIDepth = 120;
		[LabelAttribute( "DebugMenuUIのdepth")]							public int DebugMenuUIDepth = 150;
		[LabelAttribute( "LogCheckerUIのdepth")]						public int LogCheckerUIDepth = 200;
		/// <summary>
		/// Per its label, a press held for this many seconds, 0.5 by default, counts as a long
		/// press.
		/// </summary>
		[LabelAttribute( "長押しかどうかの時間(秒)")]					public float LongPressDuration = 0.5f;
		/// <summary>
		/// At the default 30 frames per second, 3 frames last about 0.1 seconds.
		/// </summary>
		[LabelAttribute( "クリックできないフレーム数")]					public int CanNotClickFrameCount = 3;
		[LabelAttribute( "フェードの透明度")]							public float FadeAlpha = 0.5f;
		[LabelAttribute( "フェードアニメの時間")]						public float FadeAnimTime = 0.25f;
		[LabelAttribute( "矢印の移動量")]								public float ArrowMoveDelta = 5;
		[LabelAttribute( "矢印の移動方法")]								public UITweener.Style ArrowMoveStyle = UITweener.Style.Loop;
		[LabelAttribute( "矢印の移動時間")]								public float ArrowMoveDuration = 1;
		/// <summary>
		/// The scroll-view fields correspond by name to NGUI UIScrollView settings, with
		/// momentum-and-spring as the default drag effect.
		/// </summary>
		[LabelAttribute( "スクロールビューの dragEffect")]				public UIScrollView.DragEffect ScrollViewDragEffect = UIScrollView.DragEffect.MomentumAndSpring;
		[LabelAttribute( "スクロールビューの scrollWheelFactor")]		public float ScrollViewScrollWheelFactor = 10.0f;
		[LabelAttribute( "スクロールビューの momentumAmount")]			public float ScrollViewMomentumAmount = 35.0f;
		[LabelAttribute( "スクロールビューの restrictWithinPanel")]		public bool ScrollViewRestrictWithinPanel = true;
		[LabelAttribute( "スクロールビューの disableDragIfFits")]		public bool ScrollViewDisableDragIfFits = true;
		[LabelAttribute( "スクロールビューの smoothDragStart")]			public bool ScrollViewSmoothDragStart = true;
		[LabelAttribute( "スクロールビューの iOSDragEmulation")]		public bool ScrollViewiOSDragEmulation = true;
		[LabelAttribute( "スクロールビューの clipSoftness")]			public Vector2 ScrollViewClipSoftness = new Vector2( 2.0f, 2.0f );
		/// <summary>
		/// Buttons scale from 1 to 1.1, a 10% enlargement, with deceleration and friction both at
		/// 0.5.
		/// </summary>
		[LabelAttribute( "ボタンの拡大後の大きさ")]						public float ButtonScaleTargetScale = 1.1f;
		[LabelAttribute( "ボタンの拡大前の大きさ")]						public float ButtonScaleDefaultScale = 1f;
		[LabelAttribute( "ボタンの減速力")]								public float ButtonScaleDeceleration = 0.5f;
		[LabelAttribute( "ボタンの摩擦力")]								public float ButtonScaleFriction = 0.5f;
		[LabelAttribute( "拡縮演出の拡大後値")]							public Vector3 LoopScaleTo = new Vector3( 1.2f, 1.2f, 1f );
		[LabelAttribute( "拡縮演出の拡縮時間")]							public float LoopScaleDuration = 1f;
		/// <summary>
		/// The default curve goes from 0 at time 0 up to 1 at time 0.5 and back to 0 at time 1;
		/// read over the 1-second duration toward LoopScaleTo of (1.2, 1.2, 1), it peaks at half a
		/// second.
		/// </summary>
		[LabelAttribute( "拡縮演出のアニメーションカーブ")]				public AnimationCurve LoopScaleAnimationCurve = new AnimationCurve( new Keyframe( 0.0f, 0.0f ),
																													new Keyframe( 0.5f, 1.0f ),
																													new Keyframe( 1.0f, 0.0f ) );
		[LabelAttribute( "回転演出の回転量")]							public float LoopRotationAmount = 20f;
		[LabelAttribute( "スクロールのスライドの速さ")]					public float SlideScrollItemSpeed = 0.2f;
		[LabelAttribute( "スクロールのスライドの間隔")]					public float SlideScrollItemInterval = 0.1f;
		//]SH_PARSER
	}
}
