/// <summary>
/// What an item does, in the order of ItemEffectTypeUtils.List: NON is 0. ALL is not an item's
/// effect but the item list's "every kind" tab, so it comes last.
/// </summary>
public enum ITEM_EFFECT_TYPE
{
	NON,
	RECOVER,
	PACK,
	EVOLUTION,
	LIVE,
	GACHA,
	RECOVER_ARCADE,
	RECOVER_CHOICE,
	ALL,
}
