/*
 * Defines the asset behind the combine screen's settings: a ScriptableObject whose public fields
 * hold the post-combine level text and frame colours, with the defaults shown used until the asset
 * overrides them. It also declares a PropertyAttribute that carries a label, and a serializable
 * message type that pairs text with a priority, both for confirmation messages.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Common.Settings
{
	public sealed class _CombineUISettings : ScriptableObject
	{
		[TitleAttribute("合成画面の設定を管理するアセット", 0, 0, 0, 0, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE;
		[Label("合成後レベル文字色：デフォルト")] public Color32 AfterLevel_TextColor_Default = new Color32(64, 64, 64, 255);
		[Label("合成後レベル文字色：レベルアップ")] public Color32 AfterLevel_TextColor_LevelUp = new Color32(255, 0, 0, 255);
		[Label("合成後レベル文字色：デフォルト")] public Color32 AfterLevel_TextFrameColor_Default = new Color32(65, 65, 63, 255);
		[Label("合成後レベル文字色：デフォルト")] public Color32 AfterLevel_TextFrameColor_LevelUp = new Color32(1, 32, 87, 255);

		/// <summary>
		/// ライブ合成の確認メッセージ用の属性
		/// </summary>
		public class CombineConfirmationMessageAttribute : PropertyAttribute
		{
			public string mLable;

			/// <summary>
			/// コンストラクタ
			/// </summary>
			public CombineConfirmationMessageAttribute(string label)
			{
				// Stores the label unchanged; no null or empty check is made.
				mLable = label;
			}
		}
	}

	/// <summary>
	/// ライブの確認メッセージ
	/// </summary>
	[Serializable]
	public sealed class CombineConfirmationMessage
	{
		public string mMessage;	//!<	! メッセージ

		public int mPriority;   //<! メッセージの優先度

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CombineConfirmationMessage(string message, int priority)
		{
			mMessage = message;
			// Both values are stored as given, with no range check on the priority.
			mPriority = priority;
		}
	}
}
