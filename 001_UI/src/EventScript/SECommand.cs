using System;
using SydeRel;

namespace EventScript
{
	/// <summary>コマンドデータ。</summary>
	public sealed class SECommandData
	{
		/// <summary>The cue text as written: "CueName" or "CueName:CueSheetName".</summary>
		public string CueName { get; private set; }

		/// <summary>プロパティ。</summary>
		public string Text { get; private set; }

		/// <summary>The cue name part of <see cref="CueName"/>.</summary>
		public string SplittedCueName { get { return SECueNameUtils.GetCueName(CueName); } }

		/// <summary>The cue sheet part of <see cref="CueName"/>, or empty text when there is none.</summary>
		public string SplittedCueSheetName { get { return SECueNameUtils.GetCueSheetName(CueName); } }

		/// <summary>ビルダー。</summary>
		public SECommandData(string cueName, string text)
		{
			CueName = cueName;
			Text = text;
		}
	}

	/// <summary>コマンド。</summary>
	public sealed class SECommand : SydeRel.EventScript.CommandBase
	{
		/// <summary>コールバック。</summary>
		public static Action<SECommandData> mCreated { private get; set; }

		/// <summary>破棄時のコールバック。</summary>
		public static Action mEnded { private get; set; }

		/// <summary>ビルダー。</summary>
		public SECommand(SydeRel.EventScript.CommandArugments args)
		{
			// Argument 1 is the cue ("CueName" or "CueName:CueSheetName"), argument 2 the text
			// shown with it.
			mCreated.Call(new SECommandData(args[1], args[2]));
		}

		/// <summary>破棄時処理。</summary>
		protected override void DoDispose()
		{
			mEnded.Call();
		}
	}

	/// <summary>Splits the cue text of the SE commands ("CueName:CueSheetName").</summary>
	internal static class SECueNameUtils
	{
		private const char SEPARATOR = ':';

		public static string GetCueName(string cue)
		{
			if (cue == null)
			{
				return string.Empty;
			}
			int index = cue.IndexOf(SEPARATOR);
			return index < 0 ? cue.Trim() : cue.Substring(0, index).Trim();
		}

		public static string GetCueSheetName(string cue)
		{
			if (cue == null)
			{
				return string.Empty;
			}
			int index = cue.IndexOf(SEPARATOR);
			return index < 0 ? string.Empty : cue.Substring(index + 1).Trim();
		}
	}
}
