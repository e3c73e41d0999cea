using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

namespace SydeRel
{
	/// <summary>Random numbers from the engine's generator.</summary>
	public static class RandomUtils
	{
		/// <summary>An int from 0 to <paramref name="max"/> - 1.</summary>
		public static int Range(int max)
		{
			return UnityEngine.Random.Range(0, max);
		}

		/// <summary>An int from <paramref name="min"/> to <paramref name="max"/> - 1.</summary>
		public static int Range(int min, int max)
		{
			return UnityEngine.Random.Range(min, max);
		}

		/// <summary>A float from <paramref name="min"/> to <paramref name="max"/>.</summary>
		public static float Range(float min, float max)
		{
			return UnityEngine.Random.Range(min, max);
		}
	}

	/// <summary>Colors from 0-255 components.</summary>
	public static class ColorUtils
	{
		public static Color Create(int r, int g, int b, int a = 255)
		{
			return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
		}
	}

	/// <summary>Small general helpers.</summary>
	public static class CUtility
	{
		/// <summary>Exchanges the two values.</summary>
		public static void Swap<T>(ref T a, ref T b)
		{
			T temp = a;
			a = b;
			b = temp;
		}

		/// <summary>The CSV text as rows of cells (empty lines are skipped; cells are not trimmed or unquoted).</summary>
		public static string[][] parseCsvData(string text)
		{
			var rows = new List<string[]>();
			if (text == null)
			{
				return rows.ToArray();
			}
			foreach (var line in text.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None))
			{
				if (line.Length == 0)
				{
					continue;
				}
				rows.Add(line.Split(','));
			}
			return rows.ToArray();
		}
	}

	/// <summary>Application-wide helpers (imported under an alias; no member is used).</summary>
	public static class CUtilApplication
	{
	}

	/// <summary>Events of the multi-request network layer (imported under an alias; no member is used).</summary>
	public class CMultiNetworkEvent
	{
		/// <summary>One network event.</summary>
		public class CNetworkEvent
		{
			/// <summary>Parameters of a network event.</summary>
			public class CNetworkParameter
			{
			}
		}
	}

	/// <summary>
	/// Orders strings with their digit runs compared as numbers ("Mesh2" before "Mesh10"), the
	/// rest by ordinal comparison.
	/// </summary>
	public sealed class NumCheckStringComparer : IComparer<string>
	{
		public int Compare(string x, string y)
		{
			if (ReferenceEquals(x, y))
			{
				return 0;
			}
			if (x == null)
			{
				return -1;
			}
			if (y == null)
			{
				return 1;
			}

			int i = 0;
			int j = 0;
			while (i < x.Length && j < y.Length)
			{
				if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
				{
					int startX = i;
					int startY = j;
					while (i < x.Length && char.IsDigit(x[i]))
					{
						i++;
					}
					while (j < y.Length && char.IsDigit(y[j]))
					{
						j++;
					}
					string numberX = x.Substring(startX, i - startX).TrimStart('0');
					string numberY = y.Substring(startY, j - startY).TrimStart('0');
					if (numberX.Length != numberY.Length)
					{
						return numberX.Length < numberY.Length ? -1 : 1;
					}
					int result = string.CompareOrdinal(numberX, numberY);
					if (result != 0)
					{
						return result;
					}
				}
				else
				{
					if (x[i] != y[j])
					{
						return x[i] < y[j] ? -1 : 1;
					}
					i++;
					j++;
				}
			}
			return (x.Length - i).CompareTo(y.Length - j);
		}
	}

	/// <summary>Matching of text patterns.</summary>
	public static class RegexUtils
	{
		private static readonly Regex mUrlRegex = new Regex(@"^https?://[^\s/$.?#][^\s]*$", RegexOptions.IgnoreCase);

		/// <summary>Whether the text is an http or https URL.</summary>
		public static bool IsUrl(string text)
		{
			return text != null && mUrlRegex.IsMatch(text);
		}
	}

	/// <summary>Joining of texts.</summary>
	public static class StringUtils
	{
		public static string Join(string separator, IEnumerable<string> values)
		{
			return string.Join(separator, values);
		}
	}

	/// <summary>Helpers for the engine's log messages.</summary>
	public static class LogUtils
	{
		/// <summary>Whether a log of this type reports a bug (an error, an assert or an exception).</summary>
		public static bool IsBug(LogType type)
		{
			return type == LogType.Error || type == LogType.Assert || type == LogType.Exception;
		}

		/// <summary>The log as text: the type and message on the first line, then the stack trace.</summary>
		public static string CreateMessage(string condition, string stackTrace, LogType type)
		{
			return "[" + type + "] " + condition + "\n" + stackTrace;
		}
	}

	/// <summary>Reflection helpers.</summary>
	public static class AssemblyUtils
	{
		/// <summary>The assembly of the game's code.</summary>
		public static Assembly ExecutingAssembly
		{
			get { return Assembly.GetExecutingAssembly(); }
		}
	}
}
