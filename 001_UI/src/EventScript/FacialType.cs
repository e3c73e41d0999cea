/*
 * Expression codes 0 to 22, each written out explicitly with no gaps, so the trailing SIZEOF takes
 * 23 and equals the count of expressions before it.
 */
namespace EventScript
{

	public enum FacialType : int
	{
		NORMAL		=0,			// 00		普通
		GLAD		=1,			// 01		嬉しい
		ANGRY		=2,			// 02		怒り
		SAD			=3,			// 03		悲しい
		HAPPY		=4,			// 04
		PANIC		=5,			// 05
		SHY			=6,			// 06
		FORCED_SMILE=7,			// 07
		SHOUT		=8,			// 08
		SURPRISE	=9,			// 09
		ABSENTMINDED=10,		// 10
		TRANCE		=11,		// 11
		DISPLEASURE	=12,		// 12
		YAREYARE	=13,		// 13
		NORMAL_2	=14,		// 14
		GLAD_2		=15,		// 15		温和
		ANGRY_2		=16,		// 16
		SAD_2		=17,		// 17
		HAPPY_2		=18,		// 18
		CRY			=19,		// 19
		DEAD		=20,		// 20
		SLEEP		=21,		// 21
		DEAD_HAT	=22,		// 22

		SIZEOF,
	}
}
