/*
 * A marker subclass with no extra fields; its constructor sets the type to APPEAL_END.
 */
namespace UI.RhythmGame
{
	public class MusicMarkerData_AppealEnd : MusicMarkerData
	{
		public MusicMarkerData_AppealEnd() : base()
		{
			MarkerType = MARKER_TYPE.APPEAL_END;
		}

	}
}
