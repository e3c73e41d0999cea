/*
 * Exposes rhythm-game tuning: marker start alpha and scale, timing tolerances and combo flags, and
 * object-pool sizes for ratings, hit effects, and normal, same-time and hold markers. It also
 * holds Y offsets for objects and the camera for the s01, m01 and l01 variants. Every getter
 * forwards to one asset loaded from Resources by the static constructor on first access.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// リズムゲーム用の設定参照クラス
	/// </summary>
	public static class RhythmGameSettings
	{
		private static readonly _RhythmGameSettings _instance;

		public static bool RHYTHM_GAME_TITLE { get { return _instance.RHYTHM_GAME_TITLE; } }

		/// <summary>
		/// デフォルトのマーカーのスタート地点の透明度
		/// </summary>
		public static float DefaultMarkerStartAlpha { get { return _instance.DefaultMarkerStartAlpha; } }

		/// <summary>
		/// デフォルトのマーカースタート地点のスケール
		/// </summary>
		public static float DefaultMarkerStartScale { get { return _instance.DefaultMarkerStartScale; } }

		/// <summary>
		/// This array and IsAddCombo come straight from the asset with no length check here, so any
		/// index a caller uses must fit the sizes set in the asset.
		/// </summary>
		public static int[] ToleranceTime_ms { get { return _instance.ToleranceTime_ms; } }

		public static bool[] IsAddCombo { get { return _instance.IsAddCombo; } }

		//オブジェクトプール
		public static bool TITLE { get { return _instance.TITLE; } }

		public static int LiveRatingAllObjectCount { get { return _instance.LiveRatingAllObjectCount; } }
		public static int HitEffectObjectCount { get { return _instance.HitEffectObjectCount; } }
		/// <summary>
		/// Pool counts are returned as given; a zero or negative value is passed through unchanged.
		/// </summary>
		public static int NormalMarkerPoolNum { get { return _instance.NormalMarkerPoolNum; } }
		public static int SamTimeMarkerPoolNum { get { return _instance.SamTimeMarkerPoolNum; } }
		public static int HoldMarkerPoolNum { get { return _instance.HoldMarkerPoolNum; } }

		public static bool TITLE2 { get { return _instance.TITLE2; } }
		public static float s01_YOffset { get { return _instance.s01_YOffset; } }
		public static float m01_YOffset { get { return _instance.m01_YOffset; } }
		public static float l01_YOffset { get { return _instance.l01_YOffset; } }

		public static bool TITLE3 { get { return _instance.TITLE3; } }
		public static float s01_camera_YOffset { get { return _instance.s01_camera_YOffset; } }
		public static float m01_camera_YOffset { get { return _instance.m01_camera_YOffset; } }
		public static float l01_camera_YOffset { get { return _instance.l01_camera_YOffset; } }

		static RhythmGameSettings()
		{
			_instance = Resources.Load<_RhythmGameSettings>("RhythmGameSettings");
		}
	}
}
