/*
 * Costume list tab kinds; ALL is 0, and the rest follow as 1 to 7.
 */
namespace Common
{
	public enum CostumeTabType
	{
		ALL = 0,
		TOP,
		BOTTOM,
		SHOE,
		HEADACC,
		FACEACC,
		BACKACC,
		HAIR,
	}
}
