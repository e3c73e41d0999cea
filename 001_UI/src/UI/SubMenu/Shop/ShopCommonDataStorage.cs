/*
 * Hands a pair of shop managers from one scene to the next through a single static slot. Push
 * stores the pair and Pop takes it, clearing the slot so the pair is handed over only once.
 */
using LordaNia;

namespace UI.SubMenu.Shop
{
	public static class ShopCommonDataStorage
	{
		public class StorageContainer
		{
			public readonly ShopLineupManager mShopLineupManager;
			public readonly ShopDataManager mShopDataManager;

			public StorageContainer( ShopLineupManager lineupManager, ShopDataManager shopDataManager )
			{
				mShopLineupManager = lineupManager;
				mShopDataManager = shopDataManager;
			}
		}

		public static StorageContainer mData = null;

		public static void Push( StorageContainer data )
		{
			mData = data;
		}

		public static StorageContainer Pop()
		{
			StorageContainer ret = mData;
			mData = null;
			// A Pop with nothing stored returns a container whose two managers are null, not a
			// null container.
			return ret ?? new StorageContainer( null, null );
		}
	}
}
