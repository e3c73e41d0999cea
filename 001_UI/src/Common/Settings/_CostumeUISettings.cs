/*
 * Unity ScriptableObject asset holding tunable values for the costume screen: bone names and
 * camera offsets for seven equipment slots, level and experience display formats, and fade, camera
 * and character-icon motion values. It has no methods; field initializers give a newly created
 * asset its starting values, and values saved in the asset replace them when it loads.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// コスチューム画面の設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _CostumeUISettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "コスチューム画面の設定を管理するアセット")]
		public bool				TITLE;
		[TitleAttribute( "-------------------- システム文言 --------------------")]						public bool		SYSTEM_TEXT_BORDER_0001;
		/// <summary>
		/// Each of the seven bone-name fields, tops through back, has a matching camera-offset
		/// field below in the same order; the names have no initializer, so their values come only
		/// from the asset.
		/// </summary>
		[LabelAttribute( "トップスのボーンの名前")]								public string TopBoneName;
		[LabelAttribute( "ボトムスのボーンの名前")]								public string BottomBoneName;
		[LabelAttribute( "シューズのボーンの名前")]								public string ShoeBoneName;
		[LabelAttribute( "ヘアのボーンの名前")]									public string HairBoneName;
		[LabelAttribute( "ヘッドのボーンの名前")]								public string HeadaccBoneName;
		[LabelAttribute( "フェイスのボーンの名前")]								public string FaceaccBoneName;
		[LabelAttribute( "バックのボーンの名前")]								public string BackaccBoneName;
		/// <summary>
		/// Composite format with two placeholders: formatting 3 and 20 gives "Lv.3/20", and the
		/// experience format filled with 150 and 300 gives "150 / 300".
		/// </summary>
		[LabelAttribute( "コスチュームレベルのフォーマット")]					public string CostumeLevelFormat = "Lv.{0}/{1}";
		[LabelAttribute( "コスチューム経験値のフォーマット")]					public string CostumeExpFormat = "{0} / {1}";
		[LabelAttribute( "スキルレベルのフォーマット")]							public string SkillLevelFormat = "Lv.{0}/{1}";
		[LabelAttribute( "トップスのカメラのオフセット")]						public Vector2 TopCameraOffset;
		[LabelAttribute( "ボトムスのカメラのオフセット")]						public Vector2 BottomCameraOffset;
		[LabelAttribute( "シューズのカメラのオフセット")]						public Vector2 ShoeCameraOffset;
		[LabelAttribute( "ヘアのカメラのオフセット")]							public Vector2 HairCameraOffset;
		[LabelAttribute( "ヘッドのカメラのオフセット")]							public Vector2 HeadaccCameraOffset;
		[LabelAttribute( "フェイスのカメラのオフセット")]						public Vector2 FaceaccCameraOffset;
		[LabelAttribute( "バックのカメラのオフセット")]							public Vector2 BackaccCameraOffset;
		[LabelAttribute( "フェードの速さ")]										public float FadeSpeed = 0.1f;
		/// <summary>
		/// Camera wait, speed and near position have no initializer, so a new asset starts them at
		/// 0.
		/// </summary>
		[LabelAttribute( "カメラの移動待機時間(秒)")]							public float CameraWaitSeconds;
		[LabelAttribute( "カメラの移動速度")]									public float CameraSpeed;
		[LabelAttribute( "カメラの近づいた時の位置")]							public float CameraNearPos;
		[LabelAttribute( "選択中キャラアイコンの移動量")]						public float CharacterIconMoveDistance = 10;
		[LabelAttribute( "選択中キャラアイコンの移動速度")]						public float CharacterIconMoveSpeed = 0.05f;
		[TitleAttribute( "コスチューム詳細画面の設定を管理するアセット")]
		public bool				TITLE2;
		[TitleAttribute( "------------------------------------------------------")]							public bool		SYSTEM_TEXT_BORDER_0002;
		//]SH_PARSER
	}
}
