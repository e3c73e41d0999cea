/*
 * Converts each EFFECT_EMIT_TYPE member into fixed strings: UpperCamel, lowerCamel, upper-case and
 * lower-case spellings of the member name, plus a Japanese description from ToComment. The methods
 * are separate switches that share no state. NON is a listed member and gets real strings such as
 * "Non" and "non". Only values outside the six members fall to the default and return
 * string.Empty, so an empty result does not mean NON.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> EffectEmitTypeParseExtensions </summary>
public static class EffectEmitTypeParseExtensions
{
	public static string ToUpperCamel(this EFFECT_EMIT_TYPE self)
	{
		switch (self)
		{
			case EFFECT_EMIT_TYPE.LAUNCH:
				return "Launch";
			case EFFECT_EMIT_TYPE.JET:
				return "Jet";
			case EFFECT_EMIT_TYPE.FALL:
				return "Fall";
			case EFFECT_EMIT_TYPE.SMOKE:
				return "Smoke";
			case EFFECT_EMIT_TYPE.BUBBLE:
				return "Bubble";
			case EFFECT_EMIT_TYPE.NON:
				return "Non";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Every member name here is a single word, so this method and ToLower return the same string
	/// for each member; for example, BUBBLE gives "bubble" from both.
	/// </summary>
	public static string ToLowerCamel(this EFFECT_EMIT_TYPE self)
	{
		switch (self)
		{
			case EFFECT_EMIT_TYPE.LAUNCH:
				return "launch";
			case EFFECT_EMIT_TYPE.JET:
				return "jet";
			case EFFECT_EMIT_TYPE.FALL:
				return "fall";
			case EFFECT_EMIT_TYPE.SMOKE:
				return "smoke";
			case EFFECT_EMIT_TYPE.BUBBLE:
				return "bubble";
			case EFFECT_EMIT_TYPE.NON:
				return "non";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this EFFECT_EMIT_TYPE self)
	{
		switch (self)
		{
			case EFFECT_EMIT_TYPE.LAUNCH:
				return "LAUNCH";
			case EFFECT_EMIT_TYPE.JET:
				return "JET";
			case EFFECT_EMIT_TYPE.FALL:
				return "FALL";
			case EFFECT_EMIT_TYPE.SMOKE:
				return "SMOKE";
			case EFFECT_EMIT_TYPE.BUBBLE:
				return "BUBBLE";
			case EFFECT_EMIT_TYPE.NON:
				return "NON";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this EFFECT_EMIT_TYPE self)
	{
		switch (self)
		{
			case EFFECT_EMIT_TYPE.LAUNCH:
				return "launch";
			case EFFECT_EMIT_TYPE.JET:
				return "jet";
			case EFFECT_EMIT_TYPE.FALL:
				return "fall";
			case EFFECT_EMIT_TYPE.SMOKE:
				return "smoke";
			case EFFECT_EMIT_TYPE.BUBBLE:
				return "bubble";
			case EFFECT_EMIT_TYPE.NON:
				return "non";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Returns a Japanese description written separately from the member name, including one for
	/// NON.
	/// </summary>
	public static string ToComment(this EFFECT_EMIT_TYPE self)
	{
		switch (self)
		{
			case EFFECT_EMIT_TYPE.LAUNCH:
				return "打ち上げ";
			case EFFECT_EMIT_TYPE.JET:
				return "噴射";
			case EFFECT_EMIT_TYPE.FALL:
				return "降る";
			case EFFECT_EMIT_TYPE.SMOKE:
				return "スモーク";
			case EFFECT_EMIT_TYPE.BUBBLE:
				return "シャボン玉";
			case EFFECT_EMIT_TYPE.NON:
				return "なし";
			default:
				return string.Empty;
		}
	}
}
