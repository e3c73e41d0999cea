using System;
using System.Globalization;

namespace SydeRel
{
	/// <summary>
	/// Conversions of text (CSV cells, input fields) to numbers, enums and dates. The plain forms
	/// throw on bad text; the OrDefault forms give the default instead.
	/// </summary>
	public static class StringParseExtensions
	{
		/// <summary>The text as an int.</summary>
		public static int ToInt(this string self)
		{
			return int.Parse(self.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		/// <summary>The text as a uint.</summary>
		public static uint ToUInt(this string self)
		{
			return uint.Parse(self.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
		}

		/// <summary>The text as a bool ("true"/"false", any case), or <paramref name="defaultValue"/> when it is not one.</summary>
		public static bool ToBooleanOrDefault(this string self, bool defaultValue = false)
		{
			bool value;
			if (self != null && bool.TryParse(self.Trim(), out value))
			{
				return value;
			}
			return defaultValue;
		}

		/// <summary>The text as a float.</summary>
		public static float ToFloat(this string self)
		{
			return float.Parse(self.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		/// <summary>The text as an int, or <paramref name="defaultValue"/> when it is not one.</summary>
		public static int ToIntOrDefault(this string self, int defaultValue = 0)
		{
			int value;
			if (self != null && int.TryParse(self.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return defaultValue;
		}

		/// <summary>The text as a uint, or <paramref name="defaultValue"/> when it is not one.</summary>
		public static uint ToUIntOrDefault(this string self, uint defaultValue = 0)
		{
			uint value;
			if (self != null && uint.TryParse(self.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return defaultValue;
		}

		/// <summary>The text as a float, or <paramref name="defaultValue"/> when it is not one.</summary>
		public static float ToFloatOrDefault(this string self, float defaultValue = 0f)
		{
			float value;
			if (self != null && float.TryParse(self.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				return value;
			}
			return defaultValue;
		}

		/// <summary>The text as a date and time, or the default DateTime when it is not one.</summary>
		public static DateTime ToDateTimeOrDefault(this string self)
		{
			DateTime value;
			if (self != null && DateTime.TryParse(self, out value))
			{
				return value;
			}
			return default(DateTime);
		}

		/// <summary>The text as a <typeparamref name="T"/>: an enum by name or number, otherwise a converted value.</summary>
		public static T Parse<T>(this string self)
		{
			if (typeof(T).IsEnum)
			{
				return EnumUtils.Parse<T>(self);
			}
			return (T)Convert.ChangeType(self.Trim(), typeof(T), CultureInfo.InvariantCulture);
		}
	}
}
