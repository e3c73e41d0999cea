using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンド。</summary>
	public sealed class TextCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<TextCommandData> mCreated { private get; set; }

		/// <summary>テキストウィンドウUI。</summary>
		public static TextWindowUI TextWindowUI { get; set; }

		/// <summary>The command waits until the text window has shown the whole text and been read.</summary>
		public override bool IsEnd
		{
			get { return TextWindowUI == null || TextWindowUI.IsEnd; }
			protected set { }
		}

		/// <summary>ビルダー。</summary>
		public TextCommand(SydeRel.EventScript.CommandArugments args)
		{
			// Argument 1 is the text and argument 2 the option.
			mCreated.Call(new TextCommandData(args[1], args[2]));
		}
	}
}
