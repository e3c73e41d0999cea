using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SydeRel
{
	/// <summary>
	/// Helpers on strings: emptiness checks, formatting, joining and clean-up for display and logs.
	/// </summary>
	public static class StringExtensions
	{
		/// <summary>BBCode tags of the UI text (colors, styles, links, end of color).</summary>
		private static readonly Regex mBBCodeRegex = new Regex(@"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bisu]|/?sub|/?sup|/?url(?:=[^\]]*)?|c|/c)\]");

		private static Encoding mShiftJis;

		/// <summary>Whether the string is null, empty or only white space.</summary>
		public static bool IsNullOrWhiteSpace(this string self)
		{
			return string.IsNullOrWhiteSpace(self);
		}

		/// <summary>Whether the string has a character other than white space.</summary>
		public static bool IsNotNullOrWhiteSpace(this string self)
		{
			return !string.IsNullOrWhiteSpace(self);
		}

		/// <summary>Whether the string is null or empty.</summary>
		public static bool IsNullOrEmpty(this string self)
		{
			return string.IsNullOrEmpty(self);
		}

		/// <summary>Whether the string has at least one character.</summary>
		public static bool IsNotNullOrEmpty(this string self)
		{
			return !string.IsNullOrEmpty(self);
		}

		/// <summary>The string without every leading repeat of <paramref name="trimString"/> ("0012" less "0" is "12").</summary>
		public static string TrimStart(this string self, string trimString)
		{
			if (string.IsNullOrEmpty(trimString))
			{
				return self;
			}
			while (self.StartsWith(trimString, StringComparison.Ordinal))
			{
				self = self.Substring(trimString.Length);
			}
			return self;
		}

		/// <summary>The string itself, or <paramref name="defaultValue"/> when it is null, empty or white space.</summary>
		public static string DefaultIfWhiteSpace(this string self, string defaultValue)
		{
			return string.IsNullOrWhiteSpace(self) ? defaultValue : self;
		}

		/// <summary><see cref="string.Format(string, object[])"/> with this string as the format.</summary>
		public static string FormatWith(this string self, params object[] args)
		{
			return string.Format(self, args);
		}

		/// <summary>Short form of <see cref="FormatWith"/>.</summary>
		public static string F(this string self, params object[] args)
		{
			return string.Format(self, args);
		}

		/// <summary>Joins the items' strings with <paramref name="separator"/>.</summary>
		public static string ConcatWith<T>(this IEnumerable<T> self, string separator)
		{
			return string.Join(separator, self);
		}

		/// <summary>Whether the string contains any of the given texts.</summary>
		public static bool IncludeAny(this string self, params string[] values)
		{
			if (self == null || values == null)
			{
				return false;
			}
			return values.Any(c => c != null && self.Contains(c));
		}

		/// <summary>Removes the line breaks (CR and LF).</summary>
		public static string RemoveNewLine(this string self)
		{
			if (self == null)
			{
				return null;
			}
			return self.Replace("\r", string.Empty).Replace("\n", string.Empty);
		}

		/// <summary>Removes the BBCode tags of the UI text, so user input shows as typed.</summary>
		public static string RemoveBBCode(this string self)
		{
			if (self == null)
			{
				return null;
			}
			return mBBCodeRegex.Replace(self, string.Empty);
		}

		/// <summary>"SNAKE_CASE" or "snake_case" as "SnakeCase".</summary>
		public static string SnakeToUpperCamel(this string self)
		{
			if (self == null)
			{
				return null;
			}
			var builder = new StringBuilder(self.Length);
			foreach (var word in self.Split('_'))
			{
				if (word.Length == 0)
				{
					continue;
				}
				builder.Append(char.ToUpperInvariant(word[0]));
				builder.Append(word.Substring(1).ToLowerInvariant());
			}
			return builder.ToString();
		}

		/// <summary>The enum member's name ("SNAKE_CASE") as "SnakeCase".</summary>
		public static string SnakeToUpperCamel(this Enum self)
		{
			return SnakeToUpperCamel(self.ToString());
		}

		/// <summary>Turns escape sequences (\uXXXX, \n, \" ...) back into their characters.</summary>
		public static string Unescape(this string self)
		{
			if (self == null)
			{
				return null;
			}
			return Regex.Unescape(self);
		}

		/// <summary>
		/// Passes the string through the Shift-JIS code page: characters that Shift-JIS cannot
		/// hold become '?'. Used for log text.
		/// </summary>
		public static string ToShiftJis(this string self)
		{
			if (self == null)
			{
				return null;
			}
			if (mShiftJis == null)
			{
				Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
				mShiftJis = Encoding.GetEncoding(932);
			}
			return mShiftJis.GetString(mShiftJis.GetBytes(self));
		}
	}
}
