/*
 * Constructing a SetCharaFaceCommand reads args[1] as the Name and converts args[2] into a
 * FacialType with args.ToEnum. It builds a SetCharaFaceCommandData and passes it to the static
 * mCreated handler. Both properties are set only in the data's constructor.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetCharaFaceCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public FacialType Face { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetCharaFaceCommandData(string name, FacialType face)
		{
			Name = name;
			Face = face;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetCharaFaceCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetCharaFaceCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetCharaFaceCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Face.
			mCreated.Call(new SetCharaFaceCommandData(args[1], args.ToEnum<FacialType>(2)));
		}
	}
}
