/// <summary>
/// How a cut-in enters or leaves: FADE is 0, then the four slides.
/// </summary>
public enum CUTIN_TYPE
{
	FADE,
	SLIDE_UP_TO_DOWN,
	SLIDE_DOWN_TO_UP,
	SLIDE_RIGHT_TO_LEFT,
	SLIDE_LEFT_TO_RIGHT,
}
