/*
 * Costume card draw modes; SIZEOF is 3, the count of LV, COST and NUMBER.
 */
namespace Common.UI
{
	public enum CostumeCardDrawType
	{
		LV = 0,
		COST,
		NUMBER,
		SIZEOF,
	}
}
