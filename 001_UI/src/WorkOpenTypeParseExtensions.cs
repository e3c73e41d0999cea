/*
 * Maps the five WORK_OPEN_TYPE members to fixed strings in four casing styles plus a Japanese
 * description. Each method is an independent switch with no shared state, and values outside the
 * five members return string.Empty. RANKUP is treated as a single word throughout, so no spelling
 * of it has an internal capital or underscore.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary> WorkOpenTypeParseExtensions </summary>
public static class WorkOpenTypeParseExtensions
{
	public static string ToUpperCamel(this WORK_OPEN_TYPE self)
	{
		switch (self)
		{
			// RANKUP has no underscore, so it becomes "Rankup", not "RankUp". Code that matches
			// names against this string must use that exact spelling.
			case WORK_OPEN_TYPE.RANKUP:
				return "Rankup";
			case WORK_OPEN_TYPE.FAN_OVER:
				return "FanOver";
			case WORK_OPEN_TYPE.FAN_MAX:
				return "FanMax";
			case WORK_OPEN_TYPE.WORK_END:
				return "WorkEnd";
			case WORK_OPEN_TYPE.LIVE_CLEAR:
				return "LiveClear";
			default:
				return string.Empty;
		}
	}

	public static string ToLowerCamel(this WORK_OPEN_TYPE self)
	{
		switch (self)
		{
			case WORK_OPEN_TYPE.RANKUP:
				return "rankup";
			case WORK_OPEN_TYPE.FAN_OVER:
				// Multi-word members lower only their first word; for example, FAN_OVER gives
				// "fanOver".
				return "fanOver";
			case WORK_OPEN_TYPE.FAN_MAX:
				return "fanMax";
			case WORK_OPEN_TYPE.WORK_END:
				return "workEnd";
			case WORK_OPEN_TYPE.LIVE_CLEAR:
				return "liveClear";
			default:
				return string.Empty;
		}
	}

	public static string ToUpper(this WORK_OPEN_TYPE self)
	{
		switch (self)
		{
			case WORK_OPEN_TYPE.RANKUP:
				return "RANKUP";
			case WORK_OPEN_TYPE.FAN_OVER:
				return "FAN_OVER";
			case WORK_OPEN_TYPE.FAN_MAX:
				return "FAN_MAX";
			case WORK_OPEN_TYPE.WORK_END:
				return "WORK_END";
			case WORK_OPEN_TYPE.LIVE_CLEAR:
				return "LIVE_CLEAR";
			default:
				return string.Empty;
		}
	}

	public static string ToLower(this WORK_OPEN_TYPE self)
	{
		switch (self)
		{
			case WORK_OPEN_TYPE.RANKUP:
				return "rankup";
			case WORK_OPEN_TYPE.FAN_OVER:
				// Keeps the underscores, so FAN_OVER gives "fan_over" here but "fanOver" from
				// ToLowerCamel.
				return "fan_over";
			case WORK_OPEN_TYPE.FAN_MAX:
				return "fan_max";
			case WORK_OPEN_TYPE.WORK_END:
				return "work_end";
			case WORK_OPEN_TYPE.LIVE_CLEAR:
				return "live_clear";
			default:
				return string.Empty;
		}
	}

	public static string ToComment(this WORK_OPEN_TYPE self)
	{
		switch (self)
		{
			case WORK_OPEN_TYPE.RANKUP:
				return "アイドルランクアップ";
			case WORK_OPEN_TYPE.FAN_OVER:
				return "ファン数が一定以上";
			case WORK_OPEN_TYPE.FAN_MAX:
				return "ファン最大";
			case WORK_OPEN_TYPE.WORK_END:
				return "お仕事完了";
			case WORK_OPEN_TYPE.LIVE_CLEAR:
				return "ライブクリア";
			default:
				return string.Empty;
		}
	}
}
