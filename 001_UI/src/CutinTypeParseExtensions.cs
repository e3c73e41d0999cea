/*
 * Maps each CUTIN_TYPE member to fixed strings in five forms: UpperCamel, lowerCamel, the
 * upper-case member name, its lower-case snake form, and a Japanese description from ToComment.
 * Each extension method is a separate switch with no shared state, so they can be called in any
 * order. Every method returns string.Empty for any value other than the five listed members, such
 * as an integer cast to the enum.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> CutinTypeParseExtensions </summary>
public static class CutinTypeParseExtensions
{
	/// <summary>
	/// Joins the words of the member name with each word capitalised, so SLIDE_RIGHT_TO_LEFT gives
	/// "SlideRightToLeft". An unlisted value gives an empty string, not an exception.
	/// </summary>
	public static string ToUpperCamel(this CUTIN_TYPE self)
	{
		switch (self)
		{
			case CUTIN_TYPE.FADE:
				return "Fade";
			case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
				return "SlideUpToDown";
			case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
				return "SlideDownToUp";
			case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
				return "SlideRightToLeft";
			case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
				return "SlideLeftToRight";
			default:
				return string.Empty;
		}
	}

	public static string ToLowerCamel(this CUTIN_TYPE self)
	{
		switch (self)
		{
			case CUTIN_TYPE.FADE:
				return "fade";
			case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
				return "slideUpToDown";
			case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
				return "slideDownToUp";
			case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
				return "slideRightToLeft";
			case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
				return "slideLeftToRight";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Spells out each listed member name as declared, which is the same text Enum.ToString gives
	/// for it. An undefined value yields string.Empty rather than its number.
	/// </summary>
	public static string ToUpper(this CUTIN_TYPE self)
	{
		switch (self)
		{
			case CUTIN_TYPE.FADE:
				return "FADE";
			case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
				return "SLIDE_UP_TO_DOWN";
			case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
				return "SLIDE_DOWN_TO_UP";
			case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
				return "SLIDE_RIGHT_TO_LEFT";
			case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
				return "SLIDE_LEFT_TO_RIGHT";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Keeps the underscores and lowers every letter. The result differs from ToLowerCamel except
	/// for the one-word FADE, where both return "fade".
	/// </summary>
	public static string ToLower(this CUTIN_TYPE self)
	{
		switch (self)
		{
			case CUTIN_TYPE.FADE:
				return "fade";
			case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
				return "slide_up_to_down";
			case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
				return "slide_down_to_up";
			case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
				return "slide_right_to_left";
			case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
				return "slide_left_to_right";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Returns a fixed Japanese description for each member. Unlike the other four methods, this
	/// text is not built from the member name.
	/// </summary>
	public static string ToComment(this CUTIN_TYPE self)
	{
		switch (self)
		{
			case CUTIN_TYPE.FADE:
				return "フェード";
			case CUTIN_TYPE.SLIDE_UP_TO_DOWN:
				return "上から下へスライド";
			case CUTIN_TYPE.SLIDE_DOWN_TO_UP:
				return "下から上へスライド";
			case CUTIN_TYPE.SLIDE_RIGHT_TO_LEFT:
				return "右から左へスライド";
			case CUTIN_TYPE.SLIDE_LEFT_TO_RIGHT:
				return "左から右へスライド";
			default:
				return string.Empty;
		}
	}
}
