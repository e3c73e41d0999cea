/*
 * Constructing a TextClearCommand creates an empty TextClearCommandData and passes it to the
 * static mCreated handler, which outside code assigns; the arguments are not read.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class TextClearCommandData
	{
		/// <summary>ビルダー。</summary>
		public TextClearCommandData()
		{
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class TextClearCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<TextClearCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public TextClearCommand(SydeRel.EventScript.CommandArugments args)
		{
			mCreated.Call(new TextClearCommandData());
		}
	}
}
