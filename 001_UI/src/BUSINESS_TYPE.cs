/// <summary>
/// Business kinds in the order of BusinessTypeUtils.List: EXCHANGE_MEETING is 0.
/// </summary>
public enum BUSINESS_TYPE
{
	EXCHANGE_MEETING,
	GREETING,
	ACTION,
	MEETING,
	RADIO_COLLECTING,
	TV_COLLECTING,
	MUSIC_COLLECTING,
	EVENT_GREETING,
	PHOTOGRAPHY,
	LESSON,
}
