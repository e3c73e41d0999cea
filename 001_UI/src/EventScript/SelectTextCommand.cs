using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SelectTextCommandData
	{
		/// <summary>The texts of the four choices (empty text for an unused one).</summary>
		public string[] Texts { get; private set; }

		/// <summary>ビルダー。</summary>
		public SelectTextCommandData(string[] texts)
		{
			Texts = texts;
		}
	}

	/// <summary>
	/// コマンド。Shows the choices and waits for one; the script then goes on at the
	/// "SelectTextBlockStart|n" line of the chosen choice (n counted from 1).
	/// </summary>
	public sealed class SelectTextCommand : SydeRel.EventScript.CommandBase
	{
		private const int CHOICE_COUNT = 4;

		/// <summary>コールバック。</summary>
		public static Action<SelectTextCommandData> mCreated { private get; set; }

		/// <summary>選択肢UI。</summary>
		public static ChoicesUI ChoicesUI { get; set; }

		/// <summary>終了したか。</summary>
		public override bool IsEnd { get; protected set; }

		/// <summary>ビルダー。</summary>
		public SelectTextCommand(SydeRel.EventScript.CommandArugments args)
		{
			// Arguments 1 to 4 are the choice texts.
			var texts = new string[CHOICE_COUNT];
			CHOICE_COUNT.Times(i => texts[i] = args[i + 1]);
			mCreated.Call(new SelectTextCommandData(texts));
		}

		/// <summary>開始処理。</summary>
		protected override void DoStart()
		{
			if (ChoicesUI == null)
			{
				IsEnd = true;
				return;
			}
			ChoicesUI.mReleased += OnReleased;
		}

		/// <summary>破棄時処理。</summary>
		protected override void DoDispose()
		{
			if (ChoicesUI != null)
			{
				ChoicesUI.mReleased -= OnReleased;
			}
		}

		private void OnReleased(int index)
		{
			if (IsEnd)
			{
				return;
			}
			IsEnd = true;
			EventScriptManager.JumpToCommand(CommandName.SelectTextBlockStart, index + 1);
		}
	}
}
