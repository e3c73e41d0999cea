/*
 * Holds fixed, ordered arrays of item, item-effect and event enum values for callers to iterate,
 * and a name lookup for an item type and id. The lookup reads money kinds from MoneyTypeUtils and
 * costume, consumable and picture names from their tables. It returns a fixed ticket name, and an
 * empty string for every other kind. Each List property returns the same shared array instance, so
 * every caller sees the same order.
 */
namespace LordaNia
{
	public static class ItemTypeUtils
	{
		/// <summary>
		/// NON comes first, followed by the same values in the same order as mListWithoutNon, so a
		/// new item type must be added to both arrays.
		/// </summary>
		private static readonly ITEM_TYPE[] mList = new ITEM_TYPE[]
		{
			ITEM_TYPE.NON,
			ITEM_TYPE.FREE_MONEY,
			ITEM_TYPE.PAY_MONEY,
			ITEM_TYPE.COSTUME,
			ITEM_TYPE.CONSUMABLE,
			ITEM_TYPE.REAL_MONEY,
			ITEM_TYPE.FRIEND_POINT,
			ITEM_TYPE.TICKET,
			ITEM_TYPE.SET_ITEM,
			ITEM_TYPE.PICTURE
		};

		private static readonly ITEM_TYPE[] mListWithoutNon = new ITEM_TYPE[]
		{
			ITEM_TYPE.FREE_MONEY,
			ITEM_TYPE.PAY_MONEY,
			ITEM_TYPE.COSTUME,
			ITEM_TYPE.CONSUMABLE,
			ITEM_TYPE.REAL_MONEY,
			ITEM_TYPE.FRIEND_POINT,
			ITEM_TYPE.TICKET,
			ITEM_TYPE.SET_ITEM,
			ITEM_TYPE.PICTURE
		};

		public static ITEM_TYPE[] List
		{
			get
			{
				// This is the shared array itself, not a copy, so writing an element changes it
				// for every caller.
				return ItemTypeUtils.mList;
			}
		}

		public static ITEM_TYPE[] ListWithoutNon
		{
			get
			{
				return ItemTypeUtils.mListWithoutNon;
			}
		}

		/// <summary>
		/// Only COSTUME, CONSUMABLE and PICTURE use id, as a table key; for example,
		/// GetName(ITEM_TYPE.TICKET, 5) ignores 5. NON, REAL_MONEY and SET_ITEM reach the default
		/// case and return an empty string.
		/// </summary>
		public static string GetName(ITEM_TYPE type, int id)
		{
			switch (type)
			{
			case ITEM_TYPE.PAY_MONEY:
				return MoneyTypeUtils.ToName(MONEY_TYPE.PAY);
			case ITEM_TYPE.FREE_MONEY:
				return MoneyTypeUtils.ToName(MONEY_TYPE.FREE);
			case ITEM_TYPE.COSTUME:
				return CostumeTable.Find(id).Name;
			case ITEM_TYPE.CONSUMABLE:
				return ItemTable.Find(id).Name;
			case ITEM_TYPE.FRIEND_POINT:
				return MoneyTypeUtils.ToName(MONEY_TYPE.FRIEND_POINT);
			case ITEM_TYPE.TICKET:
				// This is the same text as GachaConst.TICKET_NAME, written out here rather than
				// read from that constant.
				return "ICメダル";
			case ITEM_TYPE.PICTURE:
				return PictureTable.Find(id).Name;
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// As an extension method, type.ToName(id) gives the same result as GetName(type, id).
		/// </summary>
		public static string ToName(this ITEM_TYPE self, int id)
		{
			return ItemTypeUtils.GetName(self, id);
		}
	}

	public static class ItemEffectTypeUtils
	{
		private static readonly ITEM_EFFECT_TYPE[] mList = new ITEM_EFFECT_TYPE[]
		{
			ITEM_EFFECT_TYPE.NON,
			ITEM_EFFECT_TYPE.RECOVER,
			ITEM_EFFECT_TYPE.PACK,
			ITEM_EFFECT_TYPE.EVOLUTION,
			ITEM_EFFECT_TYPE.LIVE,
			ITEM_EFFECT_TYPE.GACHA,
			ITEM_EFFECT_TYPE.RECOVER_ARCADE,
			ITEM_EFFECT_TYPE.RECOVER_CHOICE
		};

		private static readonly ITEM_EFFECT_TYPE[] mListWithoutNon = new ITEM_EFFECT_TYPE[]
		{
			ITEM_EFFECT_TYPE.RECOVER,
			ITEM_EFFECT_TYPE.PACK,
			ITEM_EFFECT_TYPE.EVOLUTION,
			ITEM_EFFECT_TYPE.LIVE,
			ITEM_EFFECT_TYPE.GACHA,
			ITEM_EFFECT_TYPE.RECOVER_ARCADE,
			ITEM_EFFECT_TYPE.RECOVER_CHOICE
		};

		public static ITEM_EFFECT_TYPE[] List
		{
			get
			{
				return ItemEffectTypeUtils.mList;
			}
		}

		public static ITEM_EFFECT_TYPE[] ListWithoutNon
		{
			get
			{
				return ItemEffectTypeUtils.mListWithoutNon;
			}
		}
	}

	public static class EventTypeUtils
	{
		/// <summary>
		/// EVENT_TYPE has no NON entry here, so this array and mListWithoutNon hold the same nine
		/// values in the same order.
		/// </summary>
		private static readonly EVENT_TYPE[] mList = new EVENT_TYPE[]
		{
			EVENT_TYPE.WEEKLY,
			EVENT_TYPE.GUSTY,
			EVENT_TYPE.ROUND,
			EVENT_TYPE.GACHA,
			EVENT_TYPE.GROWTH,
			EVENT_TYPE.SHOP,
			EVENT_TYPE.CAMPAIGN,
			EVENT_TYPE.EXTERNAL_LINK,
			EVENT_TYPE.UPDATE_INFORMATION
		};

		private static readonly EVENT_TYPE[] mListWithoutNon = new EVENT_TYPE[]
		{
			EVENT_TYPE.WEEKLY,
			EVENT_TYPE.GUSTY,
			EVENT_TYPE.ROUND,
			EVENT_TYPE.GACHA,
			EVENT_TYPE.GROWTH,
			EVENT_TYPE.SHOP,
			EVENT_TYPE.CAMPAIGN,
			EVENT_TYPE.EXTERNAL_LINK,
			EVENT_TYPE.UPDATE_INFORMATION
		};

		public static EVENT_TYPE[] List
		{
			get
			{
				return EventTypeUtils.mList;
			}
		}

		public static EVENT_TYPE[] ListWithoutNon
		{
			get
			{
				return EventTypeUtils.mListWithoutNon;
			}
		}
	}
}
