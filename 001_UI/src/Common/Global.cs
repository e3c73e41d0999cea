/*
 * Persistent component that initialises the game's subsystems in Awake, updates them every frame,
 * runs a ping loop from Start, and raises the static mSuspended and mResumed events on application
 * pause and resume. Save data loading starts in Awake, and Awake does not wait for it to finish.
 * DisableEntryPoint and EnableEntryPoint swap the debug endpoints out and back, reinitialising the
 * client protocol each time, and Dispose releases managers and UI roots.
 */
using System;
using System.Collections;
using UnityEngine;
using Common.Settings;
using Common.UI;
using SydeRel;
using LordaNia;
using UI;
using UI.MessageBox;

namespace Common
{
	public sealed class Global : CachableMonoBehaviour
	{
		/// <summary>
		/// Both events start with an empty handler, so the field is never null when the event is
		/// raised.
		/// </summary>
		public static event Action mSuspended = () => { };
		public static event Action mResumed = () => { };

		//	エントリーポイントを使用しないで実行する処理を行う場合はここに格納して置くこと.
		private static string mOldDebugEntryPoint;
		private static string mOldDebugResourcesEntryPoint;
		private static string mOldDebugCDNEntryPoint;

		/// <summary>
		/// アプリ用フォント（現段階では木クラ専用）.
		/// </summary>
		private static Font mAppFont;
		public static Font AppFont
		{
			get
			{
				// The font is loaded on first access and cached; a null result is retried on the
				// next access.
				if (mAppFont == null)
					mAppFont = ResourcesUtils.LoadWithLog<Font>("LocalData/Font/FOT-SlumpStd-DB");
				return mAppFont;
			}
		}

		/*********************************************************************
		 * GameObject methods.
		 *********************************************************************/
		private void Awake()
		{
			gameObject.DontDestroyOnLoad();

			//	一回だけ終了
			SoundManager.Init();
			RandomTable.Init();
			
			Loader.Init();
			// The accessor may already have been created elsewhere, so Init runs only when it does
			// not exist yet.
			if (Selsatia.Common.AssetBundleAccesor.IsCreated == false)
			{
				Selsatia.Common.AssetBundleAccesor.Init(null);
			}
			WidgetUI.Init();

			GameClientProtocol.Init();

			//	データの読み込み処理.
			//	NOTE : ロードの完了を待ちません。確認処理が必要な情報がロード時に必要な場合は、関係している処理から呼び出して下さい。
			SaveDataManager.LoadAll();

			//	プッシュ通知（Android）の管理クラスを初期化.
			PushNotificationManager.Init();

			Application.targetFrameRate = GlobalSettings.TargetFrameRate;
		}

		private void Start()
		{
			StartCoroutine( SendPing() );
		}

		private void Update()
		{
			Loader.Update();

			GameClientProtocol.heartbeat();
	
			LoadingManager.Update();

			SoundManager.Update();

			//	プッシュ通知（Android）の管理クラスの更新.
			PushNotificationManager.Update();

			DebugKeyDown();
		}

		public static void DisableEntryPoint()
		{
			// Calling this twice before EnableEntryPoint saves the replacement endpoints over the
			// originals, and the originals are lost.
			mOldDebugEntryPoint = GlobalSettings.DebugEntryPoint;
			mOldDebugResourcesEntryPoint = GlobalSettings.DebugResourcesEntryPoint;
			mOldDebugCDNEntryPoint = GlobalSettings.DebugCDNEntryPoint;

			GlobalSettings.DebugEntryPoint = "http://hoge.jp/";
			GlobalSettings.DebugResourcesEntryPoint = "http://hoge.jp/client";
			GlobalSettings.DebugCDNEntryPoint = "http://hoge.jp/client";

			GameClientProtocol.Init();
		}
		public static void EnableEntryPoint()
		{
			// Restores only what the last DisableEntryPoint saved; without such a call these
			// fields are still null, and so the endpoints become null.
			GlobalSettings.DebugEntryPoint = mOldDebugEntryPoint;
			GlobalSettings.DebugResourcesEntryPoint = mOldDebugResourcesEntryPoint;
			GlobalSettings.DebugCDNEntryPoint = mOldDebugCDNEntryPoint;

			GameClientProtocol.Init();
		}

		private IEnumerator SendPing()
		{
			while (true)
			{
				// While logged out, the loop rechecks every frame; while logged in, it sends a
				// ping and then waits SendPingInterval seconds.
				if (LoginDataManager.IsLogin)
				{
					if (LevelLoader.CurrentLevelName.ContainsAny("Live", "Work"))
					{
						//	ライブ・練習シーン中にネットワークへの通信を行うと負荷がかかってライブが重くなってしまうため、ping 送信処理を停止しています.
						//	代わりに、ライブ・練習のリザルト画面に pong の受信処理機能を移動しています.
						yield return 0;
						// Only one frame is waited here, so pinging resumes on the first frame
						// after the scene changes.
						continue;
					}

					GameClientProtocol.SendPing();
					yield return new WaitForSeconds(GlobalSettings.SendPingInterval);
				}
				else
				{
					yield return 0;
				}
			}
		}

		/********************************************************************************
		 * たまに、SendPingを止めずに、リザルト以外でそのままスリープが行われがち、
		 * その場合、セッションが切れているエラーになるので、Pauseが掛かる場合は、pingを送信する。
		 ********************************************************************************/
		private void OnApplicationPause( bool pauseStatus )
		{
			// true means the app is going to the background; on return, a ping is sent at once
			// instead of waiting for the loop's interval.
			if( pauseStatus == true )
			{
				mSuspended.Call();
			}
			else
			{
				mResumed.Call();
				GameClientProtocol.SendPing();
			}
		}

		/********************************************************************************
		 * 再初期化しなければならない物を初期化する処理
		 ********************************************************************************/
		public static void Dispose()
		{
			LoadingManager.Dispose();
			MessageBoxManager.Dispose();
			ErrorMessageBoxManager.Dispose();
			MaintenanceDialogUI.Dispose();
			FadeManager.Dispose();
			// 再初期化するUIRootをInstance->DestroyGameObjectIfNotNull
			PlayerTopUIRoot.Instance.DestroyGameObjectIfNotNull();
			SystemUIRoot.Instance.DestroyGameObjectIfNotNull();
			RewardAcquireUIRoot.Instance.DestroyGameObjectIfNotNull();
			Test.LogCheckerUIRoot.Instance.DestroyGameObjectIfNotNull();
			DebugMenuUIRoot.Instance.DestroyGameObjectIfNotNull();
			LobiRecUIRoot.Instance.DestroyGameObjectIfNotNull();
		}

		/********************************************************************************
		 * デバッグ用キー押下の判定.
		 ********************************************************************************/
		public static void DebugKeyDown()
		{
		}
	}
}
