/*
 * Picture card draw modes; SIZEOF is 2, the count of COST and NUMBER.
 */
namespace Common.UI
{
	public enum PictureCardDrawType
	{
		COST = 0,
		NUMBER,
		SIZEOF,
	}
}
