/*
 * Maps the four OPEN_TYPE members to fixed strings in four casing styles plus a Japanese
 * description, and returns string.Empty for any other value. The switches are independent and
 * share no state. LARGE_LIVE_NOTIFICATION is the only member with more than one word, so it is the
 * only one whose camel-case and snake-case spellings differ in shape.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> OpenTypeParseExtensions </summary>
public static class OpenTypeParseExtensions
{
	public static string ToUpperCamel(this OPEN_TYPE self)
	{
		switch (self)
		{
			case OPEN_TYPE.WORK:
				return "Work";
			case OPEN_TYPE.STORY:
				return "Story";
			case OPEN_TYPE.MUSIC:
				return "Music";
			case OPEN_TYPE.LARGE_LIVE_NOTIFICATION:
				return "LargeLiveNotification";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Lowers only the first word and capitalises the rest, so LARGE_LIVE_NOTIFICATION becomes
	/// "largeLiveNotification" while WORK stays "work".
	/// </summary>
	public static string ToLowerCamel(this OPEN_TYPE self)
	{
		switch (self)
		{
			case OPEN_TYPE.WORK:
				return "work";
			case OPEN_TYPE.STORY:
				return "story";
			case OPEN_TYPE.MUSIC:
				return "music";
			case OPEN_TYPE.LARGE_LIVE_NOTIFICATION:
				return "largeLiveNotification";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this OPEN_TYPE self)
	{
		switch (self)
		{
			case OPEN_TYPE.WORK:
				return "WORK";
			case OPEN_TYPE.STORY:
				return "STORY";
			case OPEN_TYPE.MUSIC:
				return "MUSIC";
			case OPEN_TYPE.LARGE_LIVE_NOTIFICATION:
				return "LARGE_LIVE_NOTIFICATION";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this OPEN_TYPE self)
	{
		switch (self)
		{
			case OPEN_TYPE.WORK:
				return "work";
			case OPEN_TYPE.STORY:
				return "story";
			case OPEN_TYPE.MUSIC:
				return "music";
			case OPEN_TYPE.LARGE_LIVE_NOTIFICATION:
				// Keeps the underscores, unlike the "largeLiveNotification" that ToLowerCamel
				// returns for the same member.
				return "large_live_notification";
			default:
				return string.Empty;
		}
	}

	public static string ToComment(this OPEN_TYPE self)
	{
		switch (self)
		{
			case OPEN_TYPE.WORK:
				return "お仕事";
			case OPEN_TYPE.STORY:
				return "ストーリー";
			case OPEN_TYPE.MUSIC:
				return "楽曲";
			case OPEN_TYPE.LARGE_LIVE_NOTIFICATION:
				return "大ライブ通知";
			default:
				return string.Empty;
		}
	}
}
