/*
 * Turns each of the four JUDGE_TYPE members (GREAT, COOL, GOOD, MISS) into fixed strings in four
 * casing styles, plus a Japanese description. Each method is a self-contained switch with no
 * shared state. Any value outside the four members returns string.Empty.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> JudgeTypeParseExtensions </summary>
public static class JudgeTypeParseExtensions
{
	public static string ToUpperCamel(this JUDGE_TYPE self)
	{
		switch (self)
		{
			case JUDGE_TYPE.GREAT:
				return "Great";
			case JUDGE_TYPE.COOL:
				return "Cool";
			case JUDGE_TYPE.GOOD:
				return "Good";
			case JUDGE_TYPE.MISS:
				return "Miss";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// All member names are single words, so this method and ToLower return the same string for
	/// each member; for example, COOL gives "cool".
	/// </summary>
	public static string ToLowerCamel(this JUDGE_TYPE self)
	{
		switch (self)
		{
			case JUDGE_TYPE.GREAT:
				return "great";
			case JUDGE_TYPE.COOL:
				return "cool";
			case JUDGE_TYPE.GOOD:
				return "good";
			case JUDGE_TYPE.MISS:
				return "miss";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this JUDGE_TYPE self)
	{
		switch (self)
		{
			case JUDGE_TYPE.GREAT:
				return "GREAT";
			case JUDGE_TYPE.COOL:
				return "COOL";
			case JUDGE_TYPE.GOOD:
				return "GOOD";
			case JUDGE_TYPE.MISS:
				return "MISS";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this JUDGE_TYPE self)
	{
		switch (self)
		{
			case JUDGE_TYPE.GREAT:
				return "great";
			case JUDGE_TYPE.COOL:
				return "cool";
			case JUDGE_TYPE.GOOD:
				return "good";
			case JUDGE_TYPE.MISS:
				return "miss";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// The Japanese descriptions are fixed per member and are not built from the member name.
	/// </summary>
	public static string ToComment(this JUDGE_TYPE self)
	{
		switch (self)
		{
			case JUDGE_TYPE.GREAT:
				return "特良";
			case JUDGE_TYPE.COOL:
				return "良";
			case JUDGE_TYPE.GOOD:
				return "可";
			case JUDGE_TYPE.MISS:
				return "不可";
			default:
				return string.Empty;
		}
	}
}
