/*
 * ScriptableObject asset of tuning values for event-script playback: offsets, durations and curves
 * for the text window, cursor, place-name window and choice buttons, plus text speed, sorting
 * depths and seven horizontal character positions. It has no methods; initializers supply the
 * starting values of a new asset.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// イベントスクリプトの設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _EventScriptSettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "イベントスクリプトの設定を管理するアセット")]
		public bool TITLE;
		[LabelAttribute( "テキストウィンドウボタンの Y 軸方向のオフセット")]	public float TextWindowUIOffsetY;
		[LabelAttribute( "テキストウィンドウボタンの演出時間")]					public float TextWindowUIDuration;
		[LabelAttribute( "テキストウィンドウボタンの演出方法")]					public AnimationCurve TextWindowUIAnimationCurve;
		[LabelAttribute( "カーソルの Y 軸方向のオフセット")]					public float CursorUIOffsetY;
		[LabelAttribute( "カーソルの演出時間")]									public float CursorUIDuration;
		[LabelAttribute( "カーソルの演出方法")]									public AnimationCurve CursorUIAnimationCurve;
		[LabelAttribute( "場所名ボタンの X 軸方向のオフセット")]				public float PlaceNameWindowUIOffsetX;
		[LabelAttribute( "場所名ウィンドウボタンの演出時間")]					public float PlaceNameWindowUIDuration;
		[LabelAttribute( "場所名ウィンドウボタンの演出方法")]					public AnimationCurve PlaceNameWindowUIAnimationCurve;
		/// <summary>
		/// Choice buttons add an interval field to the offset, duration and curve that the text
		/// window, cursor and place-name window also have.
		/// </summary>
		[LabelAttribute( "選択肢ボタンの X 軸方向のオフセット")]				public float ChoiceButtonUIOffsetX;
		[LabelAttribute( "選択肢ボタンの演出時間")]								public float ChoiceButtonUIDuration;
		[LabelAttribute( "選択肢ボタンの演出間隔")]								public float ChoiceButtonUIInterval;
		[LabelAttribute( "選択肢ボタンの演出方法")]								public AnimationCurve ChoiceButtonUIAnimationCurve;
		[LabelAttribute( "文字の表示速度")]										public float ProgressTextDuration = 0.1f;
		/// <summary>
		/// Emotion depth defaults to 6, one above the character depth of 5.
		/// </summary>
		[LabelAttribute( "エモーションの depth 値")]							public int EmotionDepth = 6;
		[LabelAttribute( "キャラクターの depth 値")]							public int CharacterDepth = 5;
		/// <summary>
		/// Positions run left to right and the defaults mirror around CenterPosition, which has no
		/// initializer and so starts at 0: -512, -347, -173, 0, 173, 347, 512.
		/// </summary>
		[LabelAttribute( "左外の位置")]											public float LeftOutPosition = -512;
		[LabelAttribute( "左の位置")]											public float LeftPosition = -347;
		[LabelAttribute( "左中の位置")]											public float LeftCenterPosition = -173;
		[LabelAttribute( "中の位置")]											public float CenterPosition;
		[LabelAttribute( "右中の位置")]											public float RightCenterPosition = 173;
		[LabelAttribute( "右の位置")]											public float RightPosition = 347;
		[LabelAttribute( "右外の位置")]											public float RightOutPosition = 512;
		//]SH_PARSER
	}
}
