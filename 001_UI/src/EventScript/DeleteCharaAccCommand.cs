/*
 * Constructing a DeleteCharaAccCommand copies the string at args[1] into a new
 * DeleteCharaAccCommandData and passes it to the static mCreated handler. The data's Name can be
 * set only by its constructor, so the handler receives it exactly as read.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class DeleteCharaAccCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>ビルダー。</summary>
		public DeleteCharaAccCommandData(string name)
		{
			Name = name;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class DeleteCharaAccCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<DeleteCharaAccCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public DeleteCharaAccCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name.
			mCreated.Call(new DeleteCharaAccCommandData(args[1]));
		}
	}
}
