/*
 * Supplies the dress-up screen's display settings, mostly camera and animation values for focusing
 * on one equipment slot. The static constructor loads one settings asset, and every property reads
 * its value from that asset. The asset holds a bone name and a camera offset for each of seven
 * slot types. GetOffset and GetBoneName map a COSTUME_TYPE to that slot's offset or bone name, and
 * both return a fixed fallback for any other value.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// 着せ替え画面の定数.
	/// </summary>
	public static class CostumeUISettings
	{
		/// <summary>
		/// Set only in the static constructor, so every property reads from the same loaded asset
		/// for the life of the app domain.
		/// </summary>
		private static readonly _CostumeUISettings _instance;

		/// <summary>
		/// The constructor runs once, when any member of this class is first used. Resources.Load
		/// is a Unity API, so that first use must happen on Unity's main thread.
		/// </summary>
		static CostumeUISettings()
		{
			// If the asset is missing, Resources.Load returns null, and every property below would
			// then throw NullReferenceException.
			_instance = Resources.Load<_CostumeUISettings>("CostumeUISettings");
		}

		/// <summary>タイトル表示(着せ替え画面：表示)</summary>
		public static bool TITLE		{ get { return _instance.TITLE; } }

		/// <summary>テキスト枠表示(着せ替え画面：名称)</summary>
		public static bool SYSTEM_TEXT_BORDER_0001		{ get { return _instance.SYSTEM_TEXT_BORDER_0001; } }

		/// <summary>タイトル表示(着せ替え画面：総合評価)</summary>
		public static bool TITLE2		{ get { return _instance.TITLE2; } }

		/// <summary>所持素体一覧：素体レベルのフォーマット</summary>
		public static string CostumeLevelFormat		{ get { return _instance.CostumeLevelFormat; } }

		/// <summary>所持素体一覧：素体経験値のフォーマット</summary>
		public static string CostumeExpFormat		{ get { return _instance.CostumeExpFormat; } }

		/// <summary>スキルレベルのフォーマット</summary>
		public static string SkillLevelFormat		{ get { return _instance.SkillLevelFormat; } }

		/// <summary>テキスト枠表示(着せ替え画面：作成者)</summary>
		public static bool SYSTEM_TEXT_BORDER_0002		{ get { return _instance.SYSTEM_TEXT_BORDER_0002; } }

		/// <summary>フェード速度</summary>
		public static float FadeSpeed		{ get { return _instance.FadeSpeed; } }

		/// <summary>キャラアイコンが動く距離</summary>
		public static float CharacterIconMoveDistance		{ get { return _instance.CharacterIconMoveDistance; } }

		/// <summary>キャラアイコンが動く速度</summary>
		public static float CharacterIconMoveSpeed		{ get { return _instance.CharacterIconMoveSpeed; } }

		/// <summary>トップス装備スロットの移動ボーン名</summary>
		public static string TopBoneName		{ get { return _instance.TopBoneName; } }

		/// <summary>ボトムス装備スロットの移動ボーン名</summary>
		public static string BottomBoneName		{ get { return _instance.BottomBoneName; } }

		/// <summary>靴装備スロットの移動ボーン名</summary>
		public static string ShoeBoneName		{ get { return _instance.ShoeBoneName; } }

		/// <summary>髪装備スロットの移動ボーン名</summary>
		public static string HairBoneName		{ get { return _instance.HairBoneName; } }

		/// <summary>頭装飾装備スロットの移動ボーン名</summary>
		public static string HeadaccBoneName		{ get { return _instance.HeadaccBoneName; } }

		/// <summary>顔装飾装備スロットの移動ボーン名</summary>
		public static string FaceaccBoneName		{ get { return _instance.FaceaccBoneName; } }

		/// <summary>背中装飾装備スロットの移動ボーン名</summary>
		public static string BackaccBoneName		{ get { return _instance.BackaccBoneName; } }

		/// <summary>トップスのカメラのオフセット値</summary>
		public static Vector2 TopCameraOffset		{ get { return _instance.TopCameraOffset; } }

		/// <summary>ボトムスのカメラのオフセット値</summary>
		public static Vector2 BottomCameraOffset		{ get { return _instance.BottomCameraOffset; } }

		/// <summary>靴のカメラのオフセット値</summary>
		public static Vector2 ShoeCameraOffset		{ get { return _instance.ShoeCameraOffset; } }

		/// <summary>髪のカメラのオフセット値</summary>
		public static Vector2 HairCameraOffset		{ get { return _instance.HairCameraOffset; } }

		/// <summary>頭装飾のカメラのオフセット値</summary>
		public static Vector2 HeadaccCameraOffset		{ get { return _instance.HeadaccCameraOffset; } }

		/// <summary>顔装飾のカメラのオフセット値</summary>
		public static Vector2 FaceaccCameraOffset		{ get { return _instance.FaceaccCameraOffset; } }

		/// <summary>背中装飾のカメラのオフセット値</summary>
		public static Vector2 BackaccCameraOffset		{ get { return _instance.BackaccCameraOffset; } }

		/// <summary>ボタンタップからカメラが移動し始めるまでの時間</summary>
		public static float CameraWaitSeconds		{ get { return _instance.CameraWaitSeconds; } }

		/// <summary>カメラの移動速度</summary>
		public static float CameraSpeed		{ get { return _instance.CameraSpeed; } }

		/// <summary>カメラを寄せる時のポジション</summary>
		public static float CameraNearPos		{ get { return _instance.CameraNearPos; } }

		/// <summary>
		/// カメラのオフセット値を取得する
		/// </summary>
		/// <returns>カメラのオフセット値</returns>
		/// <param name="costumeType">装備タイプ</param>
		public static Vector2 GetOffset(COSTUME_TYPE costumeType)
		{
			// Example: GetOffset(COSTUME_TYPE.HAIR) returns HairCameraOffset, which is read from
			// the asset on each call through its property. Changes to the asset's field are
			// therefore seen on the next call.
			switch (costumeType)
			{
				case COSTUME_TYPE.TOP: return TopCameraOffset;
				case COSTUME_TYPE.BOTTOM: return BottomCameraOffset;
				case COSTUME_TYPE.SHOE: return ShoeCameraOffset;
				case COSTUME_TYPE.HAIR: return HairCameraOffset;
				case COSTUME_TYPE.HEADACC: return HeadaccCameraOffset;
				case COSTUME_TYPE.FACEACC: return FaceaccCameraOffset;
				case COSTUME_TYPE.BACKACC: return BackaccCameraOffset;
			}
			// Any COSTUME_TYPE value other than the seven above gives (0, 0). Callers cannot tell
			// this apart from a slot whose offset is set to zero in the asset.
			return Vector2.zero;
		}

		/// <summary>
		/// キャラクターの移動ボーン名を取得する
		/// </summary>
		/// <returns>移動ボーン名</returns>
		/// <param name="costumeType">装備タイプ</param>
		public static string GetBoneName(COSTUME_TYPE costumeType)
		{
			// Covers the same seven slot types as GetOffset, so a type added to one method should
			// be added to the other to keep offsets and bones paired.
			switch (costumeType)
			{
				case COSTUME_TYPE.TOP: return TopBoneName;
				case COSTUME_TYPE.BOTTOM: return BottomBoneName;
				case COSTUME_TYPE.SHOE: return ShoeBoneName;
				case COSTUME_TYPE.HAIR: return HairBoneName;
				case COSTUME_TYPE.HEADACC: return HeadaccBoneName;
				case COSTUME_TYPE.FACEACC: return FaceaccBoneName;
				case COSTUME_TYPE.BACKACC: return BackaccBoneName;
			}
			// Unlisted types give an empty string rather than null, so a caller looking up a bone
			// should test for empty before searching by this name.
			return string.Empty;
		}
	}
}
