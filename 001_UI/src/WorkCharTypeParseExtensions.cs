/*
 * Converts the two WORK_CHAR_TYPE members, CENTER and GROUP, into fixed strings in four casing
 * styles plus a Japanese description. The methods are separate switches with no shared state. Any
 * value other than these two returns string.Empty.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> WorkCharTypeParseExtensions </summary>
public static class WorkCharTypeParseExtensions
{
	public static string ToUpperCamel(this WORK_CHAR_TYPE self)
	{
		switch (self)
		{
			case WORK_CHAR_TYPE.CENTER:
				return "Center";
			case WORK_CHAR_TYPE.GROUP:
				return "Group";
			default:
				return string.Empty;
		}
	}

	public static string ToLowerCamel(this WORK_CHAR_TYPE self)
	{
		switch (self)
		{
			case WORK_CHAR_TYPE.CENTER:
				return "center";
			case WORK_CHAR_TYPE.GROUP:
				return "group";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this WORK_CHAR_TYPE self)
	{
		switch (self)
		{
			case WORK_CHAR_TYPE.CENTER:
				return "CENTER";
			case WORK_CHAR_TYPE.GROUP:
				return "GROUP";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this WORK_CHAR_TYPE self)
	{
		switch (self)
		{
			case WORK_CHAR_TYPE.CENTER:
				return "center";
			case WORK_CHAR_TYPE.GROUP:
				return "group";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Unlike the other methods, this returns a Japanese phrase describing the member rather than a
	/// respelling of its name.
	/// </summary>
	public static string ToComment(this WORK_CHAR_TYPE self)
	{
		switch (self)
		{
			case WORK_CHAR_TYPE.CENTER:
				return "センターキャラのみのお仕事";
			case WORK_CHAR_TYPE.GROUP:
				return "グループ全体のお仕事";
			default:
				return string.Empty;
		}
	}
}
