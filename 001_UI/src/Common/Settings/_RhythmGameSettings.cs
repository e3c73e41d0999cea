/*
 * ScriptableObject asset of rhythm-game and live-screen tuning: object and pool counts, tolerance
 * times with combo flags, avatar and camera Y offsets for the builds s01, m01 and l01, and marker
 * start values.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// ライブ画面の設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _RhythmGameSettings : ScriptableObject
	{
		//[SH_PARSER
		[TitleAttribute( "[リズムゲーム] 各種ゲーム設定" )]
		public bool RHYTHM_GAME_TITLE;
		
		/// <summary>
		/// The object and pool counts have no initializer, so a new asset starts them at 0.
		/// </summary>
		[LabelAttribute( "Live_Rating_All のオブジェクト数" )]
		public int LiveRatingAllObjectCount;
		
		[LabelAttribute( "HitEffect000_Magenta のオブジェクト数" )]
		public int HitEffectObjectCount;

		[LabelAttribute( "通常マーカーのオブジェクトプール確保数" )]
		public int NormalMarkerPoolNum;
		
		[LabelAttribute( "同時押しマーカーのオブジェクトプール確保数" )]
		public int SamTimeMarkerPoolNum;
		
		[LabelAttribute( "長押しマーカーのオブジェクトプール確保数" )]
		public int HoldMarkerPoolNum;
		
		[TitleAttribute( "[ライブ画面] 設定を管理するアセット" )]
		public bool TITLE;
		//]SH_PARSER

		public int[] ToleranceTime_ms = { 64, 128, 256, 512 };
		/// <summary>
		/// Both arrays hold four entries by default; the tolerance times double at each step from
		/// 64 to 512 ms, and read by the same index, only the 512 ms entry pairs with false.
		/// </summary>
		public bool[] IsAddCombo = { true, true, true, false };
		
		//[SH_PARSER
		[TitleAttribute( "[ライブ画面] アバターの設定を管理するアセット" )]
		public bool TITLE2;
		[LabelAttribute( "体格[s01]のY軸オフセット" )]
		public float s01_YOffset;
		[LabelAttribute( "体格[m01]のY軸オフセット" )]
		public float m01_YOffset;
		[LabelAttribute( "体格[l01]のY軸オフセット" )]
		public float l01_YOffset;
		
		[TitleAttribute( "[ライブ画面] センターキャラの体格でカメラの高さを変更する値" )]
		public bool TITLE3;
		[LabelAttribute( "体格[s01]のカメラY軸オフセット" )]
		public float s01_camera_YOffset;
		[LabelAttribute( "体格[m01]のカメラY軸オフセット" )]
		public float m01_camera_YOffset;
		[LabelAttribute( "体格[l01]のカメラY軸オフセット" )]
		public float l01_camera_YOffset;
		//]SH_PARSER
		
		//[SH_PARSER
		[LabelAttribute( "マーカー出現時のアルファ値" )]
		public float DefaultMarkerStartAlpha = 0.3f;
		
		/// <summary>
		/// Markers start at alpha 0.3 and half scale.
		/// </summary>
		[LabelAttribute( "マーカー出現時のスケール倍率" )]
		public float DefaultMarkerStartScale = 0.5f;
		//]SH_PARSER

	}
}
