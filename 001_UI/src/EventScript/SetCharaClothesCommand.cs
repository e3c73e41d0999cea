/*
 * Constructing a SetCharaClothesCommand takes the strings at args[1] and args[2] as Name and
 * Clothes, builds a SetCharaClothesCommandData and passes it to the static mCreated handler.
 * Because mCreated is static, every instance reports to the one handler assigned last.
 */
using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SetCharaClothesCommandData
	{
		/// <summary>プロパティ。</summary>
		public string Name { get; private set; }

		/// <summary>プロパティ。</summary>
		public string Clothes { get; private set; }

		/// <summary>ビルダー。</summary>
		public SetCharaClothesCommandData(string name, string clothes)
		{
			Name = name;
			Clothes = clothes;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SetCharaClothesCommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SetCharaClothesCommandData> mCreated { private get; set; }

		/// <summary>ビルダー。</summary>
		public SetCharaClothesCommand(SydeRel.EventScript.CommandArugments args)
		{
			// The arguments follow the command name: Name, Clothes.
			mCreated.Call(new SetCharaClothesCommandData(args[1], args[2]));
		}
	}
}
