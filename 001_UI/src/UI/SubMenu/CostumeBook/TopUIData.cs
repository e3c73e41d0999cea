/*
 * Holds the values for one full refresh of the costume book header, read by TopUI.SetDisp: list
 * position and maximum, selected tab, and current and maximum costume counts. Every field is
 * readonly and set once in the constructor.
 */
using UnityEngine;

using SydeRel;

using Common;
using Common.UI;

namespace UI.SubMenu.CostumeBook
{
	public sealed class TopUIData
	{
		public readonly int mListCurrentNumber;
		public readonly int mListMaxNumber;
		public readonly CostumeTabType mSelectedTabType;
		public readonly int mCostumeCurrentCount;
		public readonly int mCostumeMaxCount;
		public TopUIData(int listCurrentNumber, int listMaxNumber, CostumeTabType selectedTabType, int costumeCurrentCount,int costumeMaxCount)
		{
			this.mListCurrentNumber = listCurrentNumber;
			this.mListMaxNumber = listMaxNumber;
			this.mSelectedTabType = selectedTabType;
			this.mCostumeCurrentCount = costumeCurrentCount;
			this.mCostumeMaxCount = costumeMaxCount;
		}
	}
}
