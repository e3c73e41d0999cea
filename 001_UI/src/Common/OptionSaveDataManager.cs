/*
 * Holds the option settings in static fields and mirrors each one as text in ApplicationCache
 * under a fixed key. Load queues one cache read per key on an AsyncTaskList and starts it, and
 * each callback parses its text back into its field with a fallback default. The Save methods
 * write the field first and then the cache, and Delete blanks every key and resets the fields. The
 * volume getters prefer a non-null Setting* value over the saved field, and Save(float, float,
 * float) clears those values, so a preview lasts only until the next save.
 */
using System;
using Talvorix.Application.Cache;
using SydeRel;

namespace Common
{
	/// <summary>
	/// The option settings kept in the application cache: the three volumes, the draw settings and
	/// the recording switch. While the option screen moves a slider, the Setting* value stands in
	/// for the saved volume until it is saved or set back to null.
	/// </summary>
	public static class OptionSaveDataManager
	{
		#region 定数

		/// <summary>
		/// 音量の初期値
		/// </summary>
		private const float DEFAULT_VOLUME = 0.8f;

		/// <summary>
		/// Load, the Save methods and Delete all go through these keys, so renaming one stops Load
		/// from reaching a value stored under the old name.
		/// </summary>
		private const string KEY_BGM_VOLUME = "BgmVolume";
		private const string KEY_SE_VOLUME = "SeVolume";
		private const string KEY_VOICE_VOLUME = "VoiceVolume";
		private const string KEY_LOAD_REDUCTION_MODE = "LoadReductionMode";
		private const string KEY_IS_ENABLE_LIGHT_EFFECT = "IsEnableLightEffect";
		private const string KEY_IS_ENABLE_MARKER_TAP_SOUND = "IsEnableMarkerTapSound";
		private const string KEY_IS_ENABLE_PICTURE_CUT_IN = "IsEnablePictureCutIn";
		private const string KEY_LOBI_ENABLE = "LobiEnable";

		#endregion

		#region フィールド

		/// <summary>
		/// These initial values must match the fallbacks in Load and the resets in Delete: 0.8 for
		/// each volume, false for the load reduction mode and true for every other switch.
		/// </summary>
		private static float mBgmVolume = DEFAULT_VOLUME;
		private static float mSeVolume = DEFAULT_VOLUME;
		private static float mVoiceVolume = DEFAULT_VOLUME;
		/// <summary>
		/// Stored in the opposite sense to the BACK_SCREEN draw setting: false here means the
		/// background is shown.
		/// </summary>
		private static bool mLoadReductionMode = false;
		private static bool mIsEnableLightEffect = true;
		private static bool mIsEnableMarkerTapSound = true;
		private static bool mIsEnablePictureCutIn = true;
		private static bool mLobiEnable = true;

		#endregion

		#region プロパティ

		/// <summary>
		/// 設定中のBGM音量（null なら保存値を使う）
		/// </summary>
		public static float? SettingBgmVolume { get; set; }

		/// <summary>
		/// 設定中のSE音量（null なら保存値を使う）
		/// </summary>
		public static float? SettingSeVolume { get; set; }

		/// <summary>
		/// 設定中のボイス音量（null なら保存値を使う）
		/// </summary>
		public static float? SettingVoiceVolume { get; set; }

		/// <summary>
		/// BGM音量
		/// </summary>
		public static float BgmVolume
		{
			// The ?? picks the setting value whenever it is non-null, else the saved one; for
			// example saved 0.8 with SettingBgmVolume at 0.5 gives 0.5, and gives 0.8 again once
			// the setting is null. Nothing here clamps either value to a range.
			get { return SettingBgmVolume ?? mBgmVolume; }
		}

		/// <summary>
		/// SE音量
		/// </summary>
		public static float SeVolume
		{
			get { return SettingSeVolume ?? mSeVolume; }
		}

		/// <summary>
		/// ボイス音量
		/// </summary>
		public static float VoiceVolume
		{
			get { return SettingVoiceVolume ?? mVoiceVolume; }
		}

		/// <summary>
		/// 負荷軽減モード（背景表示なし）
		/// </summary>
		public static bool LoadReductionMode
		{
			get { return mLoadReductionMode; }
		}

		/// <summary>
		/// 光演出を表示するかどうか
		/// </summary>
		public static bool IsEnableLightEffect
		{
			get { return mIsEnableLightEffect; }
		}

		/// <summary>
		/// マーカータップSEを鳴らすかどうか
		/// </summary>
		public static bool IsEnableMarkerTapSound
		{
			get { return mIsEnableMarkerTapSound; }
		}

		/// <summary>
		/// 絵柄カットインを表示するかどうか
		/// </summary>
		public static bool IsEnablePictureCutIn
		{
			get { return mIsEnablePictureCutIn; }
		}

		/// <summary>
		/// 録画を使うかどうか
		/// </summary>
		public static bool LobiEnable
		{
			get { return mLobiEnable; }
		}

		#endregion

		#region 取得

		/// <summary>
		/// 描画設定が有効かどうか。BACK_SCREEN は負荷軽減モードの反対。
		/// </summary>
		public static bool IsEnable(DrawSettingsType type)
		{
			// Example: with mLoadReductionMode true, BACK_SCREEN gives false while the other three
			// cases return their own fields unchanged.
			switch (type)
			{
			case DrawSettingsType.BACK_SCREEN:				return !mLoadReductionMode;
			case DrawSettingsType.LIGHT_EFFECT:				return mIsEnableLightEffect;
			case DrawSettingsType.MARKER_TAP_SOUND:			return mIsEnableMarkerTapSound;
			case DrawSettingsType.PICTURE_CUT_IN_DISP:		return mIsEnablePictureCutIn;
			}
			// Any DrawSettingsType value without a case above reports false, so a new draw type
			// needs a case here before it can read true.
			return false;
		}

		#endregion

		#region 保存

		/// <summary>
		/// 音量を保存する。設定中の値は消える。
		/// </summary>
		public static void Save(float bgmVolume, float seVolume, float voiceVolume)
		{
			// Fields are assigned and the Setting* values cleared before the cache is written, so
			// the getters return the saved volumes as soon as this runs.
			mBgmVolume = bgmVolume;
			mSeVolume = seVolume;
			mVoiceVolume = voiceVolume;
			SettingBgmVolume = null;
			SettingSeVolume = null;
			SettingVoiceVolume = null;

			// Volumes are stored as the float's ToString text, and Load turns that text back with
			// ToFloatOrDefault.
			ApplicationCache.Save(KEY_BGM_VOLUME, mBgmVolume.ToString());
			ApplicationCache.Save(KEY_SE_VOLUME, mSeVolume.ToString());
			ApplicationCache.Save(KEY_VOICE_VOLUME, mVoiceVolume.ToString());
		}

		/// <summary>
		/// 描画設定を保存する。背景表示は負荷軽減モードとして反転して保存する。
		/// </summary>
		/// <param name="isEnable">背景表示</param>
		/// <param name="isEnableLightEffect">光演出</param>
		/// <param name="isEnableMarkerTapSound">タップ演出</param>
		/// <param name="isEnablePictureCutIn">絵柄カットイン</param>
		public static void SaveDrawSetting(bool isEnable, bool isEnableLightEffect, bool isEnableMarkerTapSound, bool isEnablePictureCutIn)
		{
			// The background flag is inverted on the way in: isEnable true stores
			// mLoadReductionMode false, written as "False" below.
			mLoadReductionMode = !isEnable;
			mIsEnableLightEffect = isEnableLightEffect;
			mIsEnableMarkerTapSound = isEnableMarkerTapSound;
			mIsEnablePictureCutIn = isEnablePictureCutIn;

			ApplicationCache.Save(KEY_LOAD_REDUCTION_MODE, mLoadReductionMode.ToString());
			ApplicationCache.Save(KEY_IS_ENABLE_LIGHT_EFFECT, mIsEnableLightEffect.ToString());
			ApplicationCache.Save(KEY_IS_ENABLE_MARKER_TAP_SOUND, mIsEnableMarkerTapSound.ToString());
			ApplicationCache.Save(KEY_IS_ENABLE_PICTURE_CUT_IN, mIsEnablePictureCutIn.ToString());
		}

		/// <summary>
		/// 絵柄カットイン表示を保存する
		/// </summary>
		public static void SaveIsEnablePictureCutIn(bool isEnable)
		{
			// Only this key is written, and it is the same key SaveDrawSetting uses, so whichever
			// of the two runs later sets the stored value.
			mIsEnablePictureCutIn = isEnable;
			ApplicationCache.Save(KEY_IS_ENABLE_PICTURE_CUT_IN, mIsEnablePictureCutIn.ToString());
		}

		/// <summary>
		/// 録画の有効/無効を保存する
		/// </summary>
		public static void SaveLobiEnable(bool isEnable)
		{
			// This switch is outside DrawSettingsType and IsEnable, so the LobiEnable property is
			// its only reader here.
			mLobiEnable = isEnable;
			ApplicationCache.Save(KEY_LOBI_ENABLE, mLobiEnable.ToString());
		}

		#endregion

		#region ロード

		/// <summary>
		/// ロード。保存の無い値は初期値になる。
		/// </summary>
		/// <param name="onCompleted">終了時のイベント</param>
		public static void Load(Action onCompleted = null)
		{
			// onCompleted goes to the AsyncTaskList as given and is null by default.
			AsyncTaskList taskList = new AsyncTaskList(onCompleted);

			taskList.AddLoadApplicationCacheTask(KEY_BGM_VOLUME, (val) => { mBgmVolume = val.ToFloatOrDefault(DEFAULT_VOLUME); });
			taskList.AddLoadApplicationCacheTask(KEY_SE_VOLUME, (val) => { mSeVolume = val.ToFloatOrDefault(DEFAULT_VOLUME); });
			taskList.AddLoadApplicationCacheTask(KEY_VOICE_VOLUME, (val) => { mVoiceVolume = val.ToFloatOrDefault(DEFAULT_VOLUME); });
			taskList.AddLoadApplicationCacheTask(KEY_LOAD_REDUCTION_MODE, (val) => { mLoadReductionMode = val.ToBooleanOrDefault(false); });
			taskList.AddLoadApplicationCacheTask(KEY_IS_ENABLE_LIGHT_EFFECT, (val) => { mIsEnableLightEffect = val.ToBooleanOrDefault(true); });
			taskList.AddLoadApplicationCacheTask(KEY_IS_ENABLE_MARKER_TAP_SOUND, (val) => { mIsEnableMarkerTapSound = val.ToBooleanOrDefault(true); });
			taskList.AddLoadApplicationCacheTask(KEY_IS_ENABLE_PICTURE_CUT_IN, (val) => { mIsEnablePictureCutIn = val.ToBooleanOrDefault(true); });
			taskList.AddLoadApplicationCacheTask(KEY_LOBI_ENABLE, (val) => { mLobiEnable = val.ToBooleanOrDefault(true); });

			// The cache reads are only queued above; each field changes when its callback runs, so
			// a getter read before then still returns the earlier value.
			taskList.Start();
		}

		#endregion

		#region 削除

		/// <summary>
		/// 保存値を消して初期値に戻す
		/// </summary>
		public static void Delete()
		{
			// Each key is overwritten with an empty string rather than removed; a later Load
			// passes that text through the same OrDefault parsing as any other stored value.
			foreach (var key in new string[] { KEY_BGM_VOLUME, KEY_SE_VOLUME, KEY_VOICE_VOLUME, KEY_LOAD_REDUCTION_MODE, KEY_IS_ENABLE_LIGHT_EFFECT, KEY_IS_ENABLE_MARKER_TAP_SOUND, KEY_IS_ENABLE_PICTURE_CUT_IN, KEY_LOBI_ENABLE })
			{
				ApplicationCache.Save(key, string.Empty);
			}
			// The Setting* values are not touched here, so a volume still set on the option screen
			// keeps overriding the reset field in the getters.
			mBgmVolume = DEFAULT_VOLUME;
			mSeVolume = DEFAULT_VOLUME;
			mVoiceVolume = DEFAULT_VOLUME;
			mLoadReductionMode = false;
			mIsEnableLightEffect = true;
			mIsEnableMarkerTapSound = true;
			mIsEnablePictureCutIn = true;
			mLobiEnable = true;
		}

		#endregion
	}
}
