/*
 * Background music choices, with NONE as the zero default value.
 */
using Common;
using UnityEngine;

namespace	Common
{
	public enum BGMType
	{
		NONE,
		TITLE,
		HOME,
		EVENT_TOP,
		RESULT,
		TUTORIAL,
		STORY_0001,
		STORY_0002,
		STORY_0003,
		STORY_0004,
		STORY_0005,
		STORY_0006,
	}
}
