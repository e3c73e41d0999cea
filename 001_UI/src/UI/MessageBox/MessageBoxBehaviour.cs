/*
 * Drives one reusable message box. Awake resolves child widgets by fixed paths under Background,
 * wires the window open and close animation and the buttons once, then hides the object. Each Init
 * call reactivates it, swaps the opened and closed listeners for those in the setting data, fills
 * the title and message, shows only the buttons listed in the button table, resizes the background
 * sprite to the message and starts the open animation. A button click runs its stored callback and
 * then starts closing; when the close animation ends the object is hidden and mClosed is raised.
 * Awake must have run before Init, since every field is assigned there.
 */
using UnityEngine;
using SydeRel;

namespace UI.MessageBox
{
	/// <summary>
	/// メッセージボックス
	/// </summary>
	public sealed class MessageBoxBehaviour : Common.CachableMonoBehaviour
	{
		/// <summary>
		/// バックグラウンド
		/// </summary>
		private const string GAMEOBJECT_NAME_BACKGROUND = "Background";
		
		/// <summary>
		/// メッセージ
		/// </summary>
		private const string GAMEOBJECT_NAME_MESSAGE = "Background/Message";
		
		/// <summary>
		/// タイトル
		/// </summary>
		private const string GAMEOBJECT_NAME_TITLE = "Background/Title";
		
		/// <summary>
		/// 左ボタン
		/// </summary>
		private const string GAMEOBJECT_NAME_LEFT_BUTTON = "Background/Buttons/Left";
		
		/// <summary>
		/// 左ボタンラベル
		/// </summary>
		private const string GAMEOBJECT_NAME_LEFT_BUTTON_LABEL = "Background/Buttons/Left/LabelCustom";
		
		/// <summary>
		/// 右ボタン
		/// </summary>
		private const string GAMEOBJECT_NAME_RIGHT_BUTTON = "Background/Buttons/Right";
		
		/// <summary>
		/// 右ボタンラベル
		/// </summary>
		private const string GAMEOBJECT_NAME_RIGHT_BUTTON_LABEL = "Background/Buttons/Right/LabelCustom";
		
		/// <summary>
		/// 中央ボタン
		/// </summary>
		private const string GAMEOBJECT_NAME_CENTER_BUTTON = "Background/Buttons/Center";
		
		/// <summary>
		/// 中央ボタンラベル
		/// </summary>
		private const string GAMEOBJECT_NAME_CENTER_BUTTON_LABEL = "Background/Buttons/Center/LabelCustom";
		
		/// <summary>
		/// 閉じるボタン
		/// </summary>
		private const string GAMEOBJECT_NAME_CLOSE_BUTTON = "Background/Buttons/CloseButton";
		
		/// <summary>
		/// ドットストップ
		/// </summary>
		private const string GAMEOBJECT_NAME_DOT = "Background/Dot";
		
		/// <summary>
		/// アップデートコール
		/// </summary>
		private System.Action<float> mUpdate;
		
		/// <summary>
		/// 左ボタン押下中の処理
		/// </summary>
		private System.Action mLeftButtonClicked;
		
		/// <summary>
		/// 右ボタン押下中の処理
		/// </summary>
		private System.Action mRightButtonClicked;
		
		/// <summary>
		/// 中央ボタン押下中の処理
		/// </summary>
		private System.Action mCenterButtonClicked;

		/// <summary>
		/// 閉じるボタン押下中の処理
		/// </summary>
		private System.Action mCloseButtonClicked;

		/// <summary>
		/// メインパネル
		/// </summary>
		private GameObject mBackGround;
		
		/// <summary>
		/// ベース
		/// </summary>
		private Common.UI.WidgetUI mBase;
		
		/// <summary>
		/// 左ボタン
		/// </summary>
		private Common.UI.LabelButtonUI mLeftButton;
		
		/// <summary>
		/// 右ボタン
		/// </summary>
		private Common.UI.LabelButtonUI mRightButton;
		
		/// <summary>
		/// 中央ボタン
		/// </summary>
		private Common.UI.LabelButtonUI mCenterButton;

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		private Common.UI.WidgetUI mCloseButton;
		
		/// <summary>
		/// タイトル
		/// </summary>
		private Common.UI.LabelUI mTitle;
		
		/// <summary>
		/// メッセージ
		/// </summary>
		private Common.UI.LabelUI mMessage;
		
		/// <summary>
		/// メッセージボックスのベース
		/// </summary>
		private Common.UI.SpriteUI mMessageBox;

		/// <summary>
		/// ドット
		/// </summary>
		private Common.UI.NullableWidgetUI mDot;

		/// <summary>
		/// ウインドウアニメーションを管理
		/// </summary>
		private WindowOpenCloseBehaviour mWindowAnim;

		/// <summary>
		/// 初期デプス
		/// </summary>
		private int mInitDepth;

		/// <summary>
		/// 初期MinWidth サイズ変更する前に保存しておく
		/// </summary>
		private int mInitMinWidth;

		/// <summary>
		/// 終了通知
		/// </summary>
		public event System.Action mClosed;

		/// <summary>
		/// 開始通知
		/// </summary>
		public event System.Action mOpened;

		/// <summary>
		/// 終了
		/// </summary>
		public bool IsClose
		{
			// True with no animator or when the state is CloseIdle; the controller uses this to
			// refuse a new Init while the box is open or still animating.
			get { return null == mWindowAnim || mWindowAnim.NowState == WindowOpenCloseBehaviour.State.CloseIdle; }
		}

		/// <summary>
		/// 開いている
		/// </summary>
		public bool IsOpen
		{
			get{ return null != mWindowAnim && mWindowAnim.IsOpen; }
		}

		/// <summary>
		/// アイドル
		/// </summary>
		public bool IsIdle
		{
			get{ return null != mWindowAnim && mWindowAnim.IsIdle; }
		}

		/// <summary>
		/// 開いてアイドル中
		/// </summary>
		public bool IsOpenIdle
		{
			get{ return null != mWindowAnim && mWindowAnim.IsOpenIdle; }
		}

		/// <summary>
		/// 初期化
		/// </summary>
		private void Awake()
		{
			mBackGround = gameObject.FindGameObject( GAMEOBJECT_NAME_BACKGROUND );

			// Wraps the root object; its depth at Awake is saved as mInitDepth for
			// InitDepthRecursively.
			mBase = new Common.UI.WidgetUI( gameObject );
			
			mLeftButton   = new Common.UI.LabelButtonUI( gameObject, GAMEOBJECT_NAME_LEFT_BUTTON );
			mRightButton  = new Common.UI.LabelButtonUI( gameObject, GAMEOBJECT_NAME_RIGHT_BUTTON );
			mCenterButton = new Common.UI.LabelButtonUI( gameObject, GAMEOBJECT_NAME_CENTER_BUTTON );
			mCloseButton  = new Common.UI.WidgetUI( gameObject, GAMEOBJECT_NAME_CLOSE_BUTTON );
			
			mTitle   = new Common.UI.LabelUI( gameObject, GAMEOBJECT_NAME_TITLE );
			mMessage = new Common.UI.LabelUI( gameObject, GAMEOBJECT_NAME_MESSAGE );

			// Unlike the other children, the dot goes through the nullable wrapper.
			mDot = new Common.UI.NullableWidgetUI( gameObject, GAMEOBJECT_NAME_DOT );

			mMessageBox = new Common.UI.SpriteUI( mBackGround );
			// Pins the minimum width to the authored width before any resize, and mInitMinWidth
			// then records that width for sizing the dot.
			mMessageBox.SetMinWidth( mMessageBox.Width );

			mInitDepth    = mBase.Depth;
			mInitMinWidth = mMessageBox.Width;
			
			mLeftButton.SetCanClickAndLongPressWhenSync ( true );
			mRightButton.SetCanClickAndLongPressWhenSync( true );
			mCenterButton.SetCanClickAndLongPressWhenSync ( true );
			mCloseButton.SetCanClickAndLongPressWhenSync( true );
			Vector2 outlineDistance = new Vector2( 1.5f, 1.5f );
			
			mTitle.SetOutlineDistance ( outlineDistance );
			mTitle.SetOutlineColor( Common.ButtonLabelRule.ColorType.PINK );
			
			mMessage.SetOutlineDistance ( outlineDistance );
			mMessage.SetOutlineColor ( ColorUtils.Create( 65, 65, 63 ) );
			
			mWindowAnim = mBackGround.GetComponentWithLog<WindowOpenCloseBehaviour> ();
			// mOpened is replaced on each Init, so this forwarder always reaches the current
			// message's listener.
			mWindowAnim.mOpened += () =>
			{
				mOpened.Call();
			};
			
			// The object is hidden before mClosed runs, so a handler that calls Init again starts
			// from an inactive object, which Init reactivates.
			mWindowAnim.mClosed += () =>
			{
				gameObject.SetActive( false );
				mClosed.Call();
			};
			
			// The callback field is read at click time, so it is whatever the latest InitButton
			// stored; it runs before the close animation begins.
			mLeftButton.mClicked += () =>
			{
				mLeftButtonClicked.Call();
				
				ReleasedButton();
			};
			
			mRightButton.mClicked += () =>
			{
				mRightButtonClicked.Call();
				
				ReleasedButton();
			};
			
			mCenterButton.mClicked += () =>
			{
				mCenterButtonClicked.Call();
				
				ReleasedButton();
			};

			// The close button gets no mCanClick gate below; only the three labelled buttons do.
			mCloseButton.mClicked += () =>
			{
				mCloseButtonClicked.Call();
				
				ReleasedButton();
			};
			
			// Clicks are accepted only while the window animation is idle, so taps during opening
			// or closing are ignored.
			mLeftButton.mCanClick += () => mWindowAnim.IsIdle;
			mRightButton.mCanClick += () => mWindowAnim.IsIdle;
			mCenterButton.mCanClick += () => mWindowAnim.IsIdle;
			
			// On every update of the open or close animation, the buttons and title are
			// re-anchored so they follow the background as it changes.
			mUpdate += ( val ) =>
			{
				mLeftButton.ResetAnchors();
				mRightButton.ResetAnchors();
				mCenterButton.ResetAnchors();
				mTitle.ResetAnchors();
			};
			
			mWindowAnim.mOpenUpdate += ( val )  =>
			{
				mUpdate.Call( val );
			};
			
			mWindowAnim.mCloseUpdate += ( val ) =>
			{
				mUpdate.Call( val );
			};

			// The open animation's start reactivates the object; together with the next line, the
			// box stays invisible until the first Init.
			mWindowAnim.mOpenStart += () => 
			{
				gameObject.SetActive( true );
			};

			gameObject.SetActive( false );
		}

		/// <summary>
		/// 設定データで初期化
		/// </summary>
		public void Init( MessageBoxSettingData settingData )
		{
			gameObject.SetActive( true );

			// Drops listeners from the previous message so its callbacks do not fire for this one.
			mOpened = null;
			mClosed = null;

			mOpened += settingData.mOpened;
			mClosed += settingData.mClosed;

			// Text must be set before InitWindow, because ReSizeWindow reads the message label's
			// size.
			InitText( settingData );
			
			InitButton( settingData );
			
			InitWindow( settingData );

			// メッセージボックスを開く
			mWindowAnim.Open();
		}

		/// <summary>
		/// 指定したデプスでベースを再帰的に設定
		/// </summary>
		public void SetDepthRecursively( int depth )
		{
			// Applies the depth to the root widget and its children.
			mBase.SetDepthRecursively( depth );
		}

		/// <summary>
		/// 保存しておいた初期デプスでベースを再帰的に設定
		/// </summary>
		public void InitDepthRecursively()
		{
			// Restores the depth captured in Awake.
			SetDepthRecursively( mInitDepth );
		}

		/// <summary>
		/// テキストの初期化
		/// </summary>
		private void InitText( MessageBoxSettingData settingData )
		{
			mMessage.SetText( settingData.mMessageText );
			
			string  title    = settingData.mTitleText;
			// A null or whitespace title becomes an empty string, so the title label shows
			// nothing.
			string  fixTitle = title.IsNotNullOrWhiteSpace() ? title : string.Empty;
			mTitle.SetText ( fixTitle );
		}

		/// <summary>
		/// ウインドウの初期化
		/// </summary>
		private void InitWindow( MessageBoxSettingData settingData )
		{
			ReSizeWindow();
		}

		/// <summary>
		/// メッセージボックスをメッセージに合わせて再調整する
		/// </summary>
		private void ReSizeWindow()
		{
			int mesWidth  = mMessage.Width;
			int mesHeight = mMessage.Height;

			UISprite uiSprite = mBackGround.GetComponentWithLog< UISprite > ();	
			// Border sizes come from the atlas entry whose name matches the background sprite
			// currently set.
			UISpriteData spriteData = uiSprite.atlas.spriteList.Find ( c => c.name == mMessageBox.SpriteName ) ;

			// 背景は左右だけ
			int plusWidthSize  = spriteData.borderLeft + spriteData.borderRight;
			// 背景は上下とボタン
			int plusHeightSize = spriteData.borderTop + spriteData.borderBottom + mLeftButton.Height;

			// Example: a 400x120 message with borders 30/30 left and right, 40/40 top and bottom,
			// and an 80-high button gives a 460x280 box.
			mesWidth  += plusWidthSize;
			mesHeight += plusHeightSize;

			mMessageBox.SetWidth( mesWidth );
			mMessageBox.SetHeight( mesHeight );


			// Keeps the dot at least as wide as the authored box: with an initial width of 500 and
			// mesWidth 460 it stays 500. With height 280 its Y becomes -140 + 5 = -135.
			mDot.SetWidth( Mathf.Max( mInitMinWidth, mesWidth ) );
			mDot.SetLocalPositionY( -mesHeight * 0.5f + 5f );
		}

		/// <summary>
		/// ボタンの初期化
		/// </summary>
		private void InitButton( MessageBoxSettingData settingData )
		{
			// Hides all three buttons and clears the close handler first, so only the positions
			// present in this table are shown and no earlier handler survives.
			mLeftButton.SetActive( false );
			mRightButton.SetActive( false );
			mCenterButton.SetActive( false );
			mCloseButtonClicked = null;
			
			// ボタンが一つ
			bool isSingleButton = ( settingData.ButtonTable.Count == 1 );
			
			foreach( var pair in settingData.ButtonTable )
			{
				// Position keys other than LEFT, RIGHT and CENTER show no button, but they still
				// reach the close-button checks below.
				switch (pair.Key) {
				case MessageBoxButtonPos.LEFT:
					mLeftButtonClicked = pair.Value.mReleased;
					SetButton( mLeftButton,  pair.Value );
					break;
				case MessageBoxButtonPos.RIGHT:
					mRightButtonClicked = pair.Value.mReleased;
					SetButton( mRightButton, pair.Value );
					break;
				case MessageBoxButtonPos.CENTER:
					mCenterButtonClicked = pair.Value.mReleased;
					SetButton( mCenterButton, pair.Value );
					break;
				default:
					break;
				}
				
				// 一つだけなら
				if ( isSingleButton ) {
					// With exactly one entry, the close button reuses that entry's callback
					// whatever its type.
					mCloseButtonClicked = pair.Value.mReleased;
				}
				// "キャンセル" なら 閉じるボタン(右上×)を押したときの処理を差し替え
				else if ( pair.Value.mButtonType == MessageBoxButtonType.CANSEL ) {
					// With several entries, the close button takes the callback of a CANSEL entry,
					// the last one iterated if there are several; with none it stays null.
					mCloseButtonClicked = pair.Value.mReleased;
				}
			}
		}

		/// <summary>
		/// ボタンをセットする
		/// </summary>
		private void SetButton( Common.UI.LabelButtonUI button, MessageBoxSettingData.ButtonData buttonData )
		{
			button.SetActive( true );
			
			// Click sound, sprite, label and outline colour are all looked up in
			// MessageBoxButtonTable by the button's type.
			button.SetClickedSE( MessageBoxButtonTable.GetButtonType( buttonData.mButtonType ) );
			button.SetSpriteName( MessageBoxButtonTable.GetSpriteName( buttonData.mButtonType ), null );
			button.SetText( MessageBoxButtonTable.GetButtonName( buttonData.mButtonType ) );
			button.SetOutlineColor( MessageBoxButtonTable.GetButtonNameFrameType( buttonData.mButtonType ) );
		}

		/// <summary>
		/// ボタンを押された時の処理
		/// </summary>
		private void ReleasedButton()
		{
			// Starts the close animation; its end hides the object and raises mClosed.
			mWindowAnim.Close();
		}
	}
}
