/// <summary>
/// Event kinds as EventInfo.EventType carries them, WEEKLY being 0. SIZEOF equals 9; a type the
/// client does not know is at or past it and is skipped.
/// </summary>
public enum EVENT_TYPE
{
	WEEKLY,
	GUSTY,
	ROUND,
	GACHA,
	GROWTH,
	SHOP,
	CAMPAIGN,
	EXTERNAL_LINK,
	UPDATE_INFORMATION,
	SIZEOF,
}
