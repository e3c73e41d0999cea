/*
 * Builds three fixed position-type arrays once in the static constructor and exposes them through
 * getters that return the same shared array instances rather than copies.
 */
using UnityEngine;

namespace LordaNia
{
	public static class PositionTypeUtils
	{
		private static readonly POSITION_TYPE[] mCharacterDispList;

		private static readonly POSITION_TYPE[] mList;
		private static readonly POSITION_TYPE[] mListWithoutNon;

		static PositionTypeUtils()
		{
			mList = new POSITION_TYPE[]{
				POSITION_TYPE.NON,
				POSITION_TYPE.LEFT,POSITION_TYPE.CENTER,POSITION_TYPE.RIGHT,
			};

			// Same order as List without NON, so index i here matches index i+1 in List.
			mListWithoutNon = new POSITION_TYPE[]{
				POSITION_TYPE.LEFT,POSITION_TYPE.CENTER,POSITION_TYPE.RIGHT,
			};

			// Five entries with SIZEOF at index 0 and NON at index 1, so each position's index
			// here is one higher than in List.
			mCharacterDispList = new POSITION_TYPE[]{
				POSITION_TYPE.SIZEOF,	// 削除
				POSITION_TYPE.NON,		// 非表示
				POSITION_TYPE.LEFT,POSITION_TYPE.CENTER,POSITION_TYPE.RIGHT
			};
		}
		public static POSITION_TYPE[] CharacterDispList
		{
			get { return mCharacterDispList; }
		}
		public static POSITION_TYPE[] List
		{
			get { return mList; }
		}
		public static POSITION_TYPE[] ListWithoutNon
		{
			get { return mListWithoutNon; }
		}
	}
}
