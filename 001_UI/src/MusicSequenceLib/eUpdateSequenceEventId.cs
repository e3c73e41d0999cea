/*
 * Four update event kinds, 0 to 3, with _MAX_NUM equal to 4 as their count.
 */
namespace MusicSequenceLib {

	public enum eUpdateSequenceEventId { 
		UPDATE_POSITION, 
		UPDATE_BPM,
		UPDATE_TIMESIGNATURE,
		UPDATE_BPM_TIMESIGNATURE,
		_MAX_NUM 
	};

}
