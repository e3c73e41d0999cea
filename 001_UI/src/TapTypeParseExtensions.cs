/*
 * Gives each TAP_TYPE member (NORMAL, HOLD, SAME) fixed strings in four casing styles plus a
 * Japanese description. Each method is an independent switch with no shared state. Any other value
 * returns string.Empty.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> TapTypeParseExtensions </summary>
public static class TapTypeParseExtensions
{
	public static string ToUpperCamel(this TAP_TYPE self)
	{
		switch (self)
		{
			case TAP_TYPE.NORMAL:
				return "Normal";
			case TAP_TYPE.HOLD:
				return "Hold";
			case TAP_TYPE.SAME:
				return "Same";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Each member name is one word, so the result always equals the one from ToLower; for example,
	/// HOLD gives "hold" from both.
	/// </summary>
	public static string ToLowerCamel(this TAP_TYPE self)
	{
		switch (self)
		{
			case TAP_TYPE.NORMAL:
				return "normal";
			case TAP_TYPE.HOLD:
				return "hold";
			case TAP_TYPE.SAME:
				return "same";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this TAP_TYPE self)
	{
		switch (self)
		{
			case TAP_TYPE.NORMAL:
				return "NORMAL";
			case TAP_TYPE.HOLD:
				return "HOLD";
			case TAP_TYPE.SAME:
				return "SAME";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this TAP_TYPE self)
	{
		switch (self)
		{
			case TAP_TYPE.NORMAL:
				return "normal";
			case TAP_TYPE.HOLD:
				return "hold";
			case TAP_TYPE.SAME:
				return "same";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Returns a Japanese description for each member, spelled independently of the member name.
	/// </summary>
	public static string ToComment(this TAP_TYPE self)
	{
		switch (self)
		{
			case TAP_TYPE.NORMAL:
				return "タップ";
			case TAP_TYPE.HOLD:
				return "長押し";
			case TAP_TYPE.SAME:
				return "同時押し";
			default:
				return string.Empty;
		}
	}
}
