/// <summary>
/// Social network kinds, TWITTER at 0 to FACEBOOK at 2; SIZEOF is 3.
/// </summary>
public enum SNS_TYPE
{
	TWITTER,
	LINE,
	FACEBOOK,
	SIZEOF,
}
