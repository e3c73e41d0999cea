/*
 * Per-marker data for the rhythm game: the marker's GameObject and its cached RhythmMarkerBase,
 * the hit time, the direction, the target position, an optional linked marker and a judgement. The
 * hold variant adds the hold length, two LWF layers and press state.
 */
using UnityEngine;

namespace UI.RhythmGame
{
	internal class RhythmMarkarData
	{
		public GameObject Obj { get; private set; }
		public long JustTime { get; private set; }
		public MARKER_TYPE MarkerType { get; protected set; }
		public DIR_TYPE Dir { get; private set; }
		public float TargetPos { get; private set; }
		public RhythmMarkerBase Marker { get; private set; }

		public RhythmMarkarData LinkMarker { get; set; }

		public JUDGE_TYPE JudgeType { get; set; }

		public RhythmMarkarData(GameObject obj, MARKER_TYPE markerType, long justTime, DIR_TYPE dir, float pos, RhythmMarkarData linkMarker = null)
		{
			this.SetData(obj, justTime, dir, pos);
			this.MarkerType = markerType;
			this.LinkMarker = linkMarker;
			// Starts as JUDGE_TYPE.SIZEOF rather than as one of the judgement results.
			this.JudgeType = JUDGE_TYPE.SIZEOF;
		}

		protected void SetData(GameObject obj, long justTime, DIR_TYPE dir, float pos)
		{
			this.Obj = obj;
			this.JustTime = justTime;
			this.Dir = dir;
			this.TargetPos = pos;

			// Looks up the component once, so obj must not be null.
			this.Marker = this.Obj.GetComponent<RhythmMarkerBase>();
		}		
	}

	internal class RhythmMarkarData_Hold : RhythmMarkarData
	{
		public long HoldTime { get; private set; }
		public Common.LWFBase BackLWF { get; set; }
		public Common.LWFBase FrontLWF { get; set; }
		public bool IsHold { get; set; }
		public JUDGE_TYPE PressJudgeType { get; set; }

		public RhythmMarkarData_Hold(GameObject obj, MARKER_TYPE markerType, long justTime, DIR_TYPE dir, float pos, long holdTime, RhythmMarkarData linkMarker = null) : base(obj, markerType, justTime, dir, pos, linkMarker)
		{
			this.HoldTime = holdTime;
		}
	}
}
