/*
 * Acts as the front end for one MessageBoxBehaviour found under a named object, which defaults to
 * the root "SystemUIRoot". The Open helpers build a MessageBoxSettingData with fixed button types
 * and positions and pass it to Init. Init opens the box only when it is fully closed and reports
 * whether it did. The Yes/No and OK/Cancel helpers capture a local isOk flag: the positive
 * button's release sets it, and the shared closed callback reads it later to choose which close
 * callback to run.
 */
using UnityEngine;
using System;
using SydeRel;

namespace UI.MessageBox {
	/// <summary>
	/// メッセージボックスを操作するクラス
	/// </summary>
	public sealed class MessageBoxController
	{
		/// <summary>
		/// メッセージボックスの操作を行うクラス MessageBoxSettingDataを作ってから操作を行う
		/// </summary>
		private readonly MessageBoxBehaviour mMessageBoxBehaviour;
		
		public MessageBoxController( string name ) :
			this( GameObjectUtils.FindWithLog( "SystemUIRoot" ), name )
		{
		}
		
		public MessageBoxController( GameObject gameObject, string name ) :
			this( gameObject.FindGameObjectWithLog ( name ) )
		{
		}

		public MessageBoxController( GameObject gameObject )
		{
			mMessageBoxBehaviour = gameObject.SafeGetComponent< MessageBoxBehaviour > ();
		}

		/// <summary>
		/// 初期化処理
		/// </summary>
		public bool Init( MessageBoxSettingData settingData )
		{
			// If a box is open or animating, the data is ignored and false is returned, so none of
			// the caller's callbacks will ever run.
			if ( mMessageBoxBehaviour.IsClose ) {
				// 初期化
				mMessageBoxBehaviour.Init( settingData );

				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// 座標を設定する
		/// </summary>
		public void SetPosition( Vector2 pos )
		{
			// Moves the Background child; nothing happens if it is not found.
			GameObject background = mMessageBoxBehaviour.FindGameObject( "Background" );
			if( background != null ){
				background.SetLocalPosition( pos );
			}
		}

		/// <summary>
		/// はい、いいえタイプのメッセージボックスを開く
		/// </summary>
		public bool OpenYesNoMessageBox( string message, Action onReleasedYesButton = null, Action onReleasedNoButton = null, Action onClosedFromYesButton = null, Action onClosedFromNoButton = null )
		{
			// Each call gets its own flag. Pressing Yes sets it, so onClosedFromYesButton runs
			// after the close animation. Neither entry here is CANSEL, so the close button has no
			// release callback, and closing through it leaves isOk false, which runs
			// onClosedFromNoButton.
			bool isOk = false;
			
			MessageBoxSettingData.ButtonData yesButtonData = new MessageBoxSettingData.ButtonData( MessageBoxButtonType.YES, MessageBoxButtonPos.LEFT, () =>
			{
				isOk = true;
				onReleasedYesButton.Call();
			} );
			
			MessageBoxSettingData.ButtonData noButtonData = new MessageBoxSettingData.ButtonData( MessageBoxButtonType.NO, MessageBoxButtonPos.RIGHT, () =>
			{
				onReleasedNoButton.Call();
			} );
			
			Action opened = () =>
			{
			};
			
			Action closed = () =>
			{
				if ( isOk ) {
					onClosedFromYesButton.Call();
				}
				else {
					onClosedFromNoButton.Call();
				}
			};
			
			
			// The empty title is kept empty by InitText.
			MessageBoxSettingData settingData = new MessageBoxSettingData( string.Empty, message, opened, closed );
			settingData.SetButtonData( yesButtonData );
			settingData.SetButtonData( noButtonData );
			
			return Init( settingData );
		}
		
		/// <summary>
		/// OK、CANCELタイプのメッセージボックスを開く
		/// </summary>
		public bool OpenOkCancelMessageBox( string message, Action onReleasedOkButton = null, Action onReleasedCancelButton = null, Action onClosedFromOkButton = null, Action onClosedFromCancelButton = null )
		{
			// Here the CANSEL entry also gives the close button its handler, so closing through it
			// runs onReleasedCancelButton and then, with isOk false, onClosedFromCancelButton.
			bool isOk = false;
			
			MessageBoxSettingData.ButtonData okButtonData = new MessageBoxSettingData.ButtonData( MessageBoxButtonType.OK, MessageBoxButtonPos.LEFT, () =>
			{
				isOk = true;
				onReleasedOkButton.Call();
			} );
			
			MessageBoxSettingData.ButtonData cancelButtonData = new MessageBoxSettingData.ButtonData( MessageBoxButtonType.CANSEL, MessageBoxButtonPos.RIGHT, () =>
			{
				onReleasedCancelButton.Call();
			} );
			
			Action opened = () =>
			{
			};
			
			Action closed = () =>
			{
				if ( isOk ) {
					onClosedFromOkButton.Call();
				}
				else {
					onClosedFromCancelButton.Call();
				}
			};
			
			
			MessageBoxSettingData settingData = new MessageBoxSettingData( string.Empty, message, opened, closed );
			settingData.SetButtonData( okButtonData );
			settingData.SetButtonData( cancelButtonData );
			
			return Init( settingData );
		}

		/// <summary>
		/// OKタイプのメッセージボックスを開く
		/// </summary>
		public bool OpenOkMessageBox( string message, Action onReleased = null, Action onClosed = null,  string title = null )
		{
			// With a single button, InitButton gives the close button this same release callback,
			// so closing through it also runs onReleased.
			MessageBoxSettingData.ButtonData okButtonData = new MessageBoxSettingData.ButtonData( MessageBoxButtonType.OK, MessageBoxButtonPos.CENTER, () =>
			{
				onReleased.Call();
			} );
			
			Action opened = () =>
			{
			};
			
			Action closed  = () =>
			{
				onClosed.Call();
			};

			
			// A null title becomes an empty string in InitText.
			MessageBoxSettingData settingData = new MessageBoxSettingData( title, message, opened, closed );
			settingData.SetButtonData( okButtonData );
			
			return Init( settingData );
		}
		
		/// <summary>
		/// 指定したデプスでベースを再帰的に設定
		/// </summary>
		public void SetDepthRecursively( int depth )
		{
			mMessageBoxBehaviour.SetDepthRecursively( depth );
		}

		/// <summary>
		/// 保存しておいた初期デプスでベースを再帰的に設定
		/// </summary>
		public void InitDepthRecursively()
		{
			if( mMessageBoxBehaviour == null ){
				return;
			}

			mMessageBoxBehaviour.InitDepthRecursively();
		}

		public bool IsOpen {
			// Reflects the behaviour's window animation; false when it has no animator.
			get { return mMessageBoxBehaviour.IsOpen; }
		}
		
		public bool IsIdle {
			get{ return mMessageBoxBehaviour.IsIdle;}
		}
		
		public bool IsOpenIdle {
			get{ return mMessageBoxBehaviour.IsOpenIdle;}
		}
		
		public void Dispose()
		{
			mMessageBoxBehaviour.DestroyGameObjectIfExists ();
		}
	}
}
