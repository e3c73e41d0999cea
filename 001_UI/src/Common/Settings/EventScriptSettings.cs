/*
 * Exposes event-script presentation tuning as static read-only properties: tween offsets,
 * durations and curves for the text window, cursor, place-name window and choice buttons, plus
 * draw depths and seven horizontal character positions. Each property forwards to one asset that
 * the static constructor loads from Resources the first time any member is touched. All callers
 * therefore read one shared instance, and values edited in the asset reach them with no other
 * setup. GetPosition turns a position enum into one of the stored coordinates.
 */
using UnityEngine;

namespace Common.Settings
{
	public static class EventScriptSettings
	{
		/// <summary>
		/// Set only by the static constructor. If Resources.Load finds no asset of this type under
		/// that name it yields null, and every getter below then throws on first use.
		/// </summary>
		private static readonly _EventScriptSettings _instance;

		public static bool TITLE { get { return _instance.TITLE; } }
		public static float ProgressTextDuration { get { return _instance.ProgressTextDuration; } }

		public static float TextWindowUIOffsetY { get { return _instance.TextWindowUIOffsetY; } }
		public static float TextWindowUIDuration { get { return _instance.TextWindowUIDuration; } }
		public static AnimationCurve TextWindowUIAnimationCurve { get { return _instance.TextWindowUIAnimationCurve; } }

		public static float CursorUIOffsetY { get { return _instance.CursorUIOffsetY; } }
		public static float CursorUIDuration { get { return _instance.CursorUIDuration; } }
		public static AnimationCurve CursorUIAnimationCurve { get { return _instance.CursorUIAnimationCurve; } }

		public static float PlaceNameWindowUIOffsetX { get { return _instance.PlaceNameWindowUIOffsetX; } }
		public static float PlaceNameWindowUIDuration { get { return _instance.PlaceNameWindowUIDuration; } }
		public static AnimationCurve PlaceNameWindowUIAnimationCurve { get { return _instance.PlaceNameWindowUIAnimationCurve; } }

		public static float ChoiceButtonUIOffsetX { get { return _instance.ChoiceButtonUIOffsetX; } }
		public static float ChoiceButtonUIDuration { get { return _instance.ChoiceButtonUIDuration; } }
		public static float ChoiceButtonUIInterval { get { return _instance.ChoiceButtonUIInterval; } }
		public static AnimationCurve ChoiceButtonUIAnimationCurve { get { return _instance.ChoiceButtonUIAnimationCurve; } }

		public static int EmotionDepth { get { return _instance.EmotionDepth; } }
		public static int CharacterDepth { get { return _instance.CharacterDepth; } }
		public static float LeftOutPosition { get { return _instance.LeftOutPosition; } }
		public static float LeftPosition { get { return _instance.LeftPosition; } }
		public static float LeftCenterPosition { get { return _instance.LeftCenterPosition; } }
		public static float CenterPosition { get { return _instance.CenterPosition; } }
		public static float RightCenterPosition { get { return _instance.RightCenterPosition; } }
		public static float RightPosition { get { return _instance.RightPosition; } }
		public static float RightOutPosition { get { return _instance.RightOutPosition; } }

		static EventScriptSettings()
		{
			_instance = Resources.Load<_EventScriptSettings>("EventScriptSettings");
		}

		/// <summary>
		/// Maps each of the seven named slots to its stored value; for example, RIGHT_CENTER
		/// returns RightCenterPosition. Any other enum value falls out of the switch to 0.0f, so an
		/// unmapped slot places at zero instead of failing.
		/// </summary>
		public static float GetPosition(EventScript.SetPositionType type)
		{
			switch(type)
			{
				case EventScript.SetPositionType.LEFT_OUT:		{ return LeftOutPosition;		}
				case EventScript.SetPositionType.LEFT:			{ return LeftPosition;			}
				case EventScript.SetPositionType.LEFT_CENTER:	{ return LeftCenterPosition;	}
				case EventScript.SetPositionType.CENTER:		{ return CenterPosition;		}
				case EventScript.SetPositionType.RIGHT_CENTER:	{ return RightCenterPosition;	}
				case EventScript.SetPositionType.RIGHT:			{ return RightPosition;			}
				case EventScript.SetPositionType.RIGHT_OUT:		{ return RightOutPosition;		}
			}

			return 0.0f;
		}
	}
}
