/*
 * Builds the required-item list for a picture evolution entry from its four numbered type, id and
 * count field groups.
 */
namespace LordaNia
{
	public static class PictureEvolutionMstExtensions
	{
		public static ItemData[] GetNeedItemList( this PictureEvolutionMst self )
		{
			// There are always four entries, in slot order 1 to 4; no slot is filtered, so callers
			// see every group as stored.
			ItemData[] result =
			{
				new ItemData()
				{
					ItemType = self.NeedItemType1,
					ItemId = self.NeedItemId1,
					ItemCount = self.NeedItemCount1
				},
				
				new ItemData()
				{
					ItemType = self.NeedItemType2,
					ItemId = self.NeedItemId2,
					ItemCount = self.NeedItemCount2
				},
				
				new ItemData()
				{
					ItemType = self.NeedItemType3,
					ItemId = self.NeedItemId3,
					ItemCount = self.NeedItemCount3
				},
				
				new ItemData()
				{
					ItemType = self.NeedItemType4,
					ItemId = self.NeedItemId4,
					ItemCount = self.NeedItemCount4
				},
			};

			return result;
		}
	}
}
