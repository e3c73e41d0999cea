/*
 * A marker subclass with no extra fields; its constructor sets the type to APPEAL_START.
 */
namespace UI.RhythmGame
{
	public class MusicMarkerData_AppealStart : MusicMarkerData
	{
		public MusicMarkerData_AppealStart() : base()
		{
			MarkerType = MARKER_TYPE.APPEAL_START;
		}

	}
}
