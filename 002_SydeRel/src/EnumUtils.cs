using System;

namespace SydeRel
{
	/// <summary>
	/// Typed helpers over <see cref="Enum"/>.
	/// </summary>
	public static class EnumUtils
	{
		/// <summary>The enum member named by <paramref name="value"/> (a member name or a number).</summary>
		public static T Parse<T>(string value)
		{
			return (T)Enum.Parse(typeof(T), value.Trim());
		}

		/// <summary>Whether <paramref name="value"/> names a member of the enum.</summary>
		public static bool IsEnum<T>(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return false;
			}
			return Enum.IsDefined(typeof(T), value.Trim());
		}

		/// <summary>All the members of the enum, in value order.</summary>
		public static T[] GetValues<T>()
		{
			return (T[])Enum.GetValues(typeof(T));
		}
	}
}
