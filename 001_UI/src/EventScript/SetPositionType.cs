/*
 * Seven position slots from LEFT_OUT 0 to RIGHT_OUT 6, with CENTER at 3.
 */
namespace EventScript
{

	public enum SetPositionType : int
	{
		LEFT_OUT,
		LEFT,
		LEFT_CENTER,
		CENTER,
		RIGHT_CENTER,
		RIGHT,
		RIGHT_OUT,
	}
}
