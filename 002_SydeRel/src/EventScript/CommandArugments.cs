using System;
using System.Globalization;

namespace SydeRel.EventScript
{
	/// <summary>
	/// The cells of a script line ("Name|arg1|arg2|..."): index 0 is the command name, the
	/// arguments follow. A missing or empty argument reads as empty text, 0, false or the enum's
	/// default.
	/// </summary>
	public sealed class CommandArugments
	{
		private readonly string[] mArguments;

		public CommandArugments(string[] arguments)
		{
			mArguments = arguments ?? new string[0];
		}

		/// <summary>The cell at <paramref name="index"/>, or empty text when there is none.</summary>
		public string this[int index]
		{
			get { return index >= 0 && index < mArguments.Length && mArguments[index] != null ? mArguments[index] : string.Empty; }
		}

		public int ToInt(int index)
		{
			var text = this[index].Trim();
			return text.Length == 0 ? 0 : int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		public float ToFloat(int index)
		{
			var text = this[index].Trim();
			return text.Length == 0 ? 0f : float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		/// <summary>"true"/"false" (any case), or a number (non-zero is true).</summary>
		public bool ToBool(int index)
		{
			var text = this[index].Trim();
			if (text.Length == 0)
			{
				return false;
			}
			bool value;
			if (bool.TryParse(text, out value))
			{
				return value;
			}
			return int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture) != 0;
		}

		/// <summary>The enum member named (or numbered) by the cell.</summary>
		public T ToEnum<T>(int index)
		{
			var text = this[index].Trim();
			return text.Length == 0 ? default(T) : (T)Enum.Parse(typeof(T), text);
		}
	}
}
