/// <summary>
/// Short names for the item kinds that the reward and debug code test against: NULL is no item
/// (ITEM_TYPE.NON) and ITEM a consumable item.
/// </summary>
public static class ItemType
{
	public const ITEM_TYPE NULL = ITEM_TYPE.NON;
	public const ITEM_TYPE ITEM = ITEM_TYPE.CONSUMABLE;
}
