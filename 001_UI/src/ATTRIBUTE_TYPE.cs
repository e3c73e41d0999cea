/// <summary>
/// NON is 0, then COOL, NATURAL and HAPPY; SIZEOF equals 4 and doubles as "any attribute" in the
/// filters. NONE is another name for NON. CUTE, the avatar parameter's default, lies past SIZEOF so
/// that it is never counted among the card attributes.
/// </summary>
public enum ATTRIBUTE_TYPE
{
	NON,
	COOL,
	NATURAL,
	HAPPY,
	SIZEOF,
	CUTE,
	NONE = NON,
}
