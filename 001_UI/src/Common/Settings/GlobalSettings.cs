/*
 * Central static settings hub: most properties forward to an asset loaded from Resources, while
 * the endpoint and tutorial properties layer a runtime override over a compiled-in default. Every
 * page URL builder except GetApplyURL starts from DebugResourcesEntryPoint, so overriding that one
 * value moves notices, help, gacha lineups, campaigns, agreements, maintenance and serial-code
 * pages together. DebugCDNEntryPoint follows it until it is given its own value. Version numbers
 * come from the constant string, and GetDepth maps a layer number onto the asset's depth values.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	public static class GlobalSettings
	{
		// 通信用のURL
		private const string mAPPDataUrl = "http://game-api.example/";
		/// <summary>
		/// These two constants are the defaults that DebugEntryPoint and DebugResourcesEntryPoint
		/// fall back to whenever no override has been set.
		/// </summary>
		private const string mResDLDataUrl = "http://game-assets.example/client";

		// 本番用バージョン
		private const string mAppVersion = "1.6.0";


		/// <summary>
		/// Source of every asset-backed getter. It stays null if the asset is missing; members
		/// built only on the constants and set overrides still work, but asset getters throw.
		/// </summary>
		private static readonly _GlobalSettings	_instance;

		// デバッグ用
		private static string mDebugEntryPoint;
		/// <summary>
		/// Each string override is null until assigned, and null means use the fallback, so
		/// assigning null later restores the default.
		/// </summary>
		private static string mDebugResourcesEntryPoint;
		private static string mDebugCDNEntryPoint;
		/// <summary>
		/// Null defers to the asset's IsTutorialMode; true or false forces the mode whatever the
		/// asset says.
		/// </summary>
		private static bool? mIsDebugTutorialMode;

		public static bool TITLE { get { return _instance.TITLE; } }
		public static float SendPingInterval { get { return _instance.SendPingInterval; } }
		public static float TimeOutDuration { get { return _instance.TimeOutDuration; } }
		/// <summary>
		/// ビルド切り替えスイッチ(モックモードにするかどうかを設定するには、ここを設定します。通常のビルド用と、モックビルド用)
		/// 本番は、falseである事を想定して実装してます。
		/// </summary>
		public static bool IsMock { get { return _instance.IsMock; } }
		/// <summary>
		/// モックモードの時にUserデータを作成する切り替えスイッチ(モックモードの時にUser情報を作成するかどうか)
		/// </summary>
		public static bool IsCreateUser { get { return _instance.IsCreateUser; } }
		public static int TargetFrameRate { get { return _instance.TargetFrameRate; } }
		public static float ShadowDisappearY { get { return _instance.ShadowDisappearY; } }
		public static bool IsTutorialMode { get { return _instance.IsTutorialMode; } }

		public static string NoticeURL { get { return _instance.NoticeURL; } }
		public static string HelpURL { get { return _instance.HelpURL; } }
		public static string GachaLineupURL { get { return _instance.GachaLineupURL; } }
		public static string InviteCampaignURL { get { return _instance.InviteCampaignURL; } }
		public static string InviteCampaignDefaultFrd { get { return _instance.InviteCampaignDefaultFrd; } }

		public static float LongPressDuration { get { return _instance.LongPressDuration; } }
		public static int CanNotClickFrameCount { get { return _instance.CanNotClickFrameCount; } }

		public static float DefaultBgmVolume { get { return _instance.DefaultBgmVolume; } }
		public static float DefaultSeVolume { get { return _instance.DefaultSeVolume; } }
		public static float DefaultVoiceVolume { get { return _instance.DefaultVoiceVolume; } }

		public static float SlideOffsetX { get { return _instance.SlideOffsetX; } }
		public static float SlideOffsetY { get { return _instance.SlideOffsetY; } }

		public static float FadeAlpha { get { return _instance.FadeAlpha; } }
		public static float FadeAnimTime { get { return _instance.FadeAnimTime; } }

		public static float ArrowMoveDelta { get { return _instance.ArrowMoveDelta; } }
		public static UITweener.Style ArrowMoveStyle { get { return _instance.ArrowMoveStyle; } }
		public static float ArrowMoveDuration { get { return _instance.ArrowMoveDuration; } }
		public static AnimationCurve ArrowMoveAnimationCurve { get { return _instance.ArrowMoveAnimationCurve; } }

		public static UIScrollView.DragEffect ScrollViewDragEffect { get { return _instance.ScrollViewDragEffect; } }
		public static float ScrollViewScrollWheelFactor { get { return _instance.ScrollViewScrollWheelFactor; } }
		public static float ScrollViewMomentumAmount { get { return _instance.ScrollViewMomentumAmount; } }
		public static bool ScrollViewRestrictWithinPanel { get { return _instance.ScrollViewRestrictWithinPanel; } }
		public static bool ScrollViewDisableDragIfFits { get { return _instance.ScrollViewDisableDragIfFits; } }
		public static bool ScrollViewSmoothDragStart { get { return _instance.ScrollViewSmoothDragStart; } }
		public static bool ScrollViewiOSDragEmulation { get { return _instance.ScrollViewiOSDragEmulation; } }
		public static Vector2 ScrollViewClipSoftness { get { return _instance.ScrollViewClipSoftness; } }

		public static float ButtonScaleTargetScale { get { return _instance.ButtonScaleTargetScale; } }
		public static float ButtonScaleDefaultScale { get { return _instance.ButtonScaleDefaultScale; } }
		public static float ButtonScaleDeceleration { get { return _instance.ButtonScaleDeceleration; } }
		public static float ButtonScaleFriction { get { return _instance.ButtonScaleFriction; } }

		public static Vector3 LoopScaleTo { get { return _instance.LoopScaleTo; } }
		public static float LoopScaleDuration { get { return _instance.LoopScaleDuration; } }
		public static float LoopScaleDelay { get { return _instance.LoopScaleDelay; } }
		public static AnimationCurve LoopScaleAnimationCurve { get { return _instance.LoopScaleAnimationCurve; } }

		public static float LoopRotationAmount { get { return _instance.LoopRotationAmount; } }

		public static float SlideScrollItemSpeed { get { return _instance.SlideScrollItemSpeed; } }
		public static float SlideScrollItemInterval { get { return _instance.SlideScrollItemInterval; } }

		public static int UIBackgroundDepth { get { return _instance.UIBackgroundDepth; } }
		public static int UIBackDepth { get { return _instance.UIBackDepth; } }

		public static int CharacterImageUIDepth { get { return _instance.CharacterImageUIDepth; } }

		public static int AdventureUIDepth { get { return _instance.AdventureUIDepth; } }
		public static int PlayerTopUIDepth { get { return _instance.PlayerTopUIDepth; } }
		public static int UIFrontDepth { get { return _instance.UIFrontDepth; } }
		public static int PauseUIDepth { get { return _instance.PauseUIDepth; } }
		public static int GameOptionUIDepth { get { return _instance.GameOptionUIDepth; } }
		public static int RewardAcquireUIDepth { get { return _instance.RewardAcquireUIDepth; } }
		public static int SystemUIDepth { get { return _instance.SystemUIDepth; } }
		public static int LoadingUIDepth { get { return _instance.LoadingUIDepth; } }
		public static int DebugMenuUIDepth { get { return _instance.DebugMenuUIDepth; } }
		public static int LogCheckerUIDepth { get { return _instance.LogCheckerUIDepth; } }

		public static string DebugEntryPoint
		{
			// Returns the override when one is set, else the API constant. An empty string counts
			// as an override and is returned as is, which IsInvalidEntryPoint then rejects.
			get { return mDebugEntryPoint ?? mAPPDataUrl; }
			set { mDebugEntryPoint = value; }
		}

		/// <summary>
		/// 無効なエントリーポイントか
		/// </summary>
		public static bool IsInvalidEntryPoint
		{
			// Invalid when the IsNullOrWhiteSpace extension accepts the entry point or it equals
			// the sentinel literal compared here. IsNetOffline judges the same value separately
			// through RegexUtils.IsUrl.
			get { return DebugEntryPoint.IsNullOrWhiteSpace() || DebugEntryPoint == "通信しない"; }
		}

		public static string DebugResourcesEntryPoint
		{
			get { return mDebugResourcesEntryPoint ?? mResDLDataUrl; }
			set { mDebugResourcesEntryPoint = value; }
		}

		public static string DebugCDNEntryPoint
		{
			// Two-level fallback: its own override first, then DebugResourcesEntryPoint, which
			// itself falls back to the resources constant. With nothing set, the CDN and resources
			// entry points are equal, and overriding resources also moves the CDN unless the CDN
			// has its own override.
			get { return mDebugCDNEntryPoint ?? DebugResourcesEntryPoint; }
			set { mDebugCDNEntryPoint = value; }
		}

		public static bool? IsDebugTutorialMode
		{
			// The fallback is a plain bool, so this getter never returns null even though its type
			// is nullable. Setting null hands control back to the asset value.
			get { return mIsDebugTutorialMode ?? IsTutorialMode; }
			set { mIsDebugTutorialMode = value; }
		}

		/// <summary>
		/// バージョン
		/// </summary>
		public static string AppVersion
		{
			get { return mAppVersion; }
		}
		/// <summary>
		/// メジャーバージョン
		/// </summary>
		public static int AppMajorVersion
		{
			// Splits the constant on dots and converts the first piece with ToInt; a version
			// string "2.3.4" would give 2.
			get { return mAppVersion.Split('.')[0].ToInt(); }
		}
		/// <summary>
		/// マイナーバージョン
		/// </summary>
		public static int AppMinorVersion
		{
			// Takes the second dot-separated piece, so "2.3.4" would give 3. The constant needs at
			// least one dot, or indexing [1] throws.
			get { return mAppVersion.Split('.')[1].ToInt(); }
		}

		/// <summary>
		/// サーバーから取得したリソースバージョン
		/// </summary>
		public static uint ResVersion { get; set; }
		/// <summary>
		/// リソースバージョンを考慮するべきかを判定する
		/// </summary>
		public static bool IsEnableResVersion { get { return 0u < ResVersion; } }


		/// <summary>
		/// True whenever the current entry point is not accepted by RegexUtils.IsUrl, so setting
		/// DebugEntryPoint to a non-URL value such as the sentinel makes this report offline.
		/// </summary>
		public static bool IsNetOffline { get { return !RegexUtils.IsUrl(DebugEntryPoint); } }



		static GlobalSettings()
		{
			// Runs once, before the first use of any member. A missing asset leaves _instance null
			// here without throwing.
			_instance = Resources.Load<_GlobalSettings>("GlobalSettings");
		}


		public static float LerpFadeAlpha(float value)
		{
			// Mathf.Lerp clamps value to 0..1, so 0 gives 0 and 1 gives FadeAlpha. With FadeAlpha
			// 0.6, an input of 0.5 gives 0.3 and an input of 2 still gives 0.6.
			return Mathf.Lerp(0.0f, FadeAlpha, value);
		}

		public static string GetNoticeURL(int newsId)
		{
			if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
			{
				return DebugResourcesEntryPoint + "/WebView/news/news_main.html";
			}
			else
			{
				return DebugResourcesEntryPoint + "/WebView/news/news_main.html";
			}
		}

		public static string GetMaintenanceURL()
		{
			// Has no device branch; it always builds the same path under DebugResourcesEntryPoint.
			return DebugResourcesEntryPoint + "/WebView/top/mente.html";
		}

		public static string GetHelpURL()
		{
			if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
			{
				return DebugResourcesEntryPoint + "/WebView/help/help_main.html";
			}
			else
			{
				return DebugResourcesEntryPoint + "/WebView/help/help_main.html";
			}
		}

		public static string GetGachaLineupURL(int gachaId)
		{
			if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
			{
				// The id is concatenated in decimal form, so id 12 gives a path ending in
				// gacha_12.html under DebugResourcesEntryPoint.
				return DebugResourcesEntryPoint + "/WebView/gacha/gacha_" + gachaId + ".html";
			}
			else
			{
				return DebugResourcesEntryPoint + "/WebView/gacha/gacha_" + gachaId + ".html";
			}
		}

		public static string GetInviteCampaignURL(string frdId)
		{
			if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
			{
				return DebugResourcesEntryPoint + "/WebView/campaign/campaign_main.html";
			}
			else
			{
				return DebugResourcesEntryPoint + "/WebView/campaign/campaign_main.html";
			}
		}

		public static string GetAgreementURL(int num)
		{
			// Values 1 and 2 pick their own documents, and every other value, including 0 and
			// negatives, falls to the third. Within each case, the device type chooses the _ios or
			// the _and file.
			if ( num == 1 )
			{
				if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/kiyaku001_ios.html";
				}
				else
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/kiyaku001_and.html";
				}
			}
			else if ( num == 2 )
			{
				if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/shikin001_ios.html";
				}
				else
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/shikin001_and.html";
				}
			}
			else
			{
				if ( IdolUtils.DeviceType == DEVICE_TYPE.IOS )
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/tokutei001_ios.html";
				}
				else
				{
					return DebugResourcesEntryPoint + "/WebView/agreement/tokutei001_and.html";
				}
			}
		}

		public static string GetSerialCodeURL(string encodedNativeUserId)
		{
			// The id is inserted verbatim with no escaping here, so the caller must pass a value
			// already encoded for a query string.
			var url = string.Format("{0}/WebView/top/serial.html?userId={1}", DebugResourcesEntryPoint, encodedNativeUserId);
			return url;
		}

		public static string GetSerialCodeURLFromLoginData()
		{
			// Reads the id from LordaNia.LoginDataManager.GetEncodedNativeUserId and builds the
			// same URL as GetSerialCodeURL.
			return GetSerialCodeURL(LordaNia.LoginDataManager.GetEncodedNativeUserId());
		}

		public static string GetApplyURL()
		{
			// Uses DebugEntryPoint, not the resources entry point, and appends the constant
			// version as the gver query value, giving the base followed by "/?gver=" and the
			// version.
			return DebugEntryPoint + "/?gver=" + AppVersion;
		}

		/// <summary>
		/// UILayerの種類から ポップアップの表示順すなわちdepth値を返す
		/// </summary>
		public static int GetDepth(int layer)
		{
			// Only the twelve layer numbers tested below map to a depth: 11 returns
			// UIBackgroundDepth, 23 returns PauseUIDepth, and any other number such as 14 returns
			// -1, so callers must treat -1 as no mapping. The tests are mutually exclusive, so
			// their order does not change the result.
			if ( layer == 11 )
			{
				return UIBackgroundDepth;
			}
			else if ( layer == 12 )
			{
				return UIBackDepth;
			}
			else if ( layer == 17 )
			{
				return CharacterImageUIDepth;
			}
			else if ( layer == 21 )
			{
				return AdventureUIDepth;
			}
			else if ( layer == 16 )
			{
				return PlayerTopUIDepth;
			}
			else if ( layer == 13 )
			{
				return UIFrontDepth;
			}
			else if ( layer == 23 )
			{
				return PauseUIDepth;
			}
			else if ( layer == 24 )
			{
				return GameOptionUIDepth;
			}
			else if ( layer == 15 )
			{
				return SystemUIDepth;
			}
			else if ( layer == 19 )
			{
				return LogCheckerUIDepth;
			}
			else if ( layer == 18 )
			{
				return DebugMenuUIDepth;
			}
			else if ( layer == 22 )
			{
				return RewardAcquireUIDepth;
			}

			return -1;
		}
	}
}
