/*
 * ScriptableObject asset for the schedule screen, holding slide-in and slide-out animation data
 * and the confirmation text shown before work starts.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// スケジュール画面の設定を管理するアセットクラス
	/// </summary>
	public sealed class _ScheduleUISettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "スケジュール画面の設定を管理するアセット" )]
		public bool TITLE;
		/// <summary>
		/// The in and out animations share the SlideData type, each tagged with its own SlideLabel.
		/// </summary>
		[SlideLabel( "Inアニメ" )]
		public SlideData InData;
		[SlideLabel( "Outアニメ" )]
		public SlideData OutData;
		[TitleAttribute( "-------------------- システム文言 --------------------" )]
		public bool SYSTEM_TEXT_BORDER_0001;
		[TitleAttribute( "------------------------------------------------------" )]
		public bool SYSTEM_TEXT_BORDER_0002;
		[LabelAttribute("お仕事開始時確認メッセージ")]					public string WorkStartConfirmationMessage = "お仕事を開始しますか？";
		//]SH_PARSER
	}
}
