// Stand-in of the game's server: the shop's purchases (the lineup, the ticket shop, the shop top's recovery and room), applied to the user's record by the shipped shop masters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LordaNia;
using UI.SubMenu.Shop;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// A lineup purchase (ACTION_BUY_GAME_SHOP): the shop_lineup row's price times the count in its currency
		/// down, its item times the count up, the count kept against the row's limit.
		/// </summary>
		private static RESULT_CODE BuyGameShop(UserRecord user, object requestParam)
		{
			if (ShopLineupTable.Items == null)
			{
				ShopLineupTable.Load();
			}
			ShopLineupMst mst = ShopLineupTable.Find(Replies.Int(requestParam, "lineup_id"));
			uint count = Replies.UInt(requestParam, "buy_count");
			if (mst == null || count == 0)
			{
				return RESULT_CODE.ERROR_SHOP_MST;
			}
			if (mst.LimitNum != 0 && user.ShopBuys.GetValueOrDefault((uint)mst.LineupId) + count > mst.LimitNum)
			{
				return RESULT_CODE.ERROR_SHOP_LIMIT;
			}
			RESULT_CODE paid = user.Pay(mst.MoneyType, (uint)mst.Price * count);
			if (paid != RESULT_CODE.SUCCESS)
			{
				return paid;
			}
			user.ShopBuys[(uint)mst.LineupId] = user.ShopBuys.GetValueOrDefault((uint)mst.LineupId) + count;
			user.Give(mst.ItemType, (uint)mst.ItemId, (uint)mst.ItemCount * count);
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// A ticket shop exchange (ACTION_BUY_TICKET_SHOP): the shop_lineup_ticket row's price times the count in
		/// tickets down, its item (an item or a costume) up, the count kept against the row's limit.
		/// </summary>
		private static RESULT_CODE BuyTicketShop(UserRecord user, object requestParam)
		{
			if (ShopLineupTicketTable.Items == null)
			{
				ShopLineupTicketTable.Load();
			}
			ShopLineupTicketMst mst = ShopLineupTicketTable.Find(Replies.Int(requestParam, "lineup_id"));
			uint count = Replies.UInt(requestParam, "buy_count");
			if (mst == null || count == 0)
			{
				return RESULT_CODE.ERROR_SHOP_MST;
			}
			if (mst.LimitNum != 0 && user.TicketShopBuys.GetValueOrDefault((uint)mst.LineupId) + count > mst.LimitNum)
			{
				return RESULT_CODE.ERROR_SHOP_LIMIT;
			}
			if (user.Tickets < (uint)mst.Price * count)
			{
				return RESULT_CODE.ERROR_SHOP;
			}
			if (mst.ItemType == ITEM_TYPE.COSTUME && user.Costumes.Count + mst.ItemCount * count > user.Player.costume_max)
			{
				return RESULT_CODE.ERROR_OVER_COSTUME_STOCK;
			}
			user.Tickets -= (uint)mst.Price * count;
			user.TicketShopBuys[(uint)mst.LineupId] = user.TicketShopBuys.GetValueOrDefault((uint)mst.LineupId) + count;
			user.Give(mst.ItemType, (uint)mst.ItemId, (uint)mst.ItemCount * count);
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// A purchase of the shop top (ACTION_BUY_RECOVER, ACTION_BUY_ADDITION_*), at the price and for the number
		/// that the client's own purchase window gives it, in crystals: the energy filled up, or the room grown.
		/// </summary>
		private static RESULT_CODE BuyShopTop(UserRecord user, ShopTopUIPurchaseWindow.WindowType type)
		{
			ShopTopUIPurchaseWindow.OpenParam param = new ShopTopUIPurchaseWindow.OpenParam(type);
			RESULT_CODE paid = user.Pay(param.MoneyType, (uint)param.Price);
			if (paid != RESULT_CODE.SUCCESS)
			{
				return paid;
			}
			switch (type)
			{
			case ShopTopUIPurchaseWindow.WindowType.Recovery:
				if (PlayerLevelTable.Items == null)
				{
					PlayerLevelTable.Load();
				}
				user.Player.energy = (uint)PlayerLevelTable.GetEnergyLimit(user.Player);
				user.Player.recovery_time_ut = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				break;
			case ShopTopUIPurchaseWindow.WindowType.AdditionCostume:
				user.Player.costume_max += (uint)param.PurchaseNum;
				break;
			case ShopTopUIPurchaseWindow.WindowType.AdditionItem:
				user.Player.item_max += (uint)param.PurchaseNum;
				break;
			case ShopTopUIPurchaseWindow.WindowType.AdditionPicture:
				user.Player.picture_max += (uint)param.PurchaseNum;
				break;
			}
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// An item used from the item list (ACTION_USE_ITEM; ACTION_USE_ITEM_EXTRA for the arcade's): one of it down; the
		/// energy drink (RECOVER) fills the energy, the arcade drink (RECOVER_ARCADE) the arcade energy, each by its item
		/// master's effect param over what has come back by the client's rule (a point each 300 seconds; the arcade's each
		/// hour), up to its most, from now.
		/// </summary>
		private static RESULT_CODE UseItem(UserRecord user, object requestParam)
		{
			if (ItemTable.Items == null || PlayerLevelTable.Items == null)
			{
				ItemTable.Load();
				PlayerLevelTable.Load();
			}
			JsonUseItemData use = Replies.Field(requestParam, "use_item") as JsonUseItemData;
			ItemData item = use == null ? null : user.Items.Find(i => i.item_id == use.b && i.item_count > 0);
			ItemMst mst = item == null ? null : ItemTable.Find((int)item.item_id);
			if (mst == null)
			{
				return RESULT_CODE.ERROR_UNDER_ITEM;
			}
			uint now = NowUnixTime();
			uint add = (uint)SydeRel.StringParseExtensions.ToIntOrDefault(mst.EffectParam);
			uint Refill(uint energy, uint since, uint seconds, uint most) => Math.Min(most, energy + (now > since ? (now - since) / seconds : 0) + add);
			switch (mst.ItemEffectType)
			{
			case ITEM_EFFECT_TYPE.RECOVER:
				user.Player.energy = Refill(user.Player.energy, user.Player.recovery_time_ut, 300, (uint)PlayerLevelTable.GetEnergyLimit(user.Player));
				user.Player.recovery_time_ut = now;
				break;
			case ITEM_EFFECT_TYPE.RECOVER_ARCADE:
				user.Player.arcade_energy = Refill(user.Player.arcade_energy, user.Player.arcade_recovery_time_ut, ARCADE_RECOVERY_SECONDS, ARCADE_ENERGY_MAX);
				user.Player.arcade_recovery_time_ut = now;
				break;
			default:
				return RESULT_CODE.ERROR_ITEM_USE_UNABLE;
			}
			item.item_count--;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// The live items a live's end (ACTION_END_LIVE, ACTION_END_ARCADE_LIVE, ACTION_END_EVENT_LIVE's score) reports
		/// used, one each, taken from the record as the client takes them (LiveScene.UseItemApply).
		/// </summary>
		private static void SpendLiveItems(UserRecord user, object requestParam)
		{
			object score = Replies.Field(requestParam, "live_score");
			JsonUseItemData[] used = (score == null ? Replies.Field(requestParam, "use_item_list") : Replies.Field(score, "e")) as JsonUseItemData[];
			foreach (JsonUseItemData use in used ?? new JsonUseItemData[0])
			{
				ItemData item = user.Items.Find(i => i.item_id == use.b && i.item_count > 0);
				if (item != null)
				{
					item.item_count--;
				}
			}
		}
	}

	public static partial class Replies
	{
		/// <summary>What the record holds of the shop for a reply's field (null: none of the shop's).</summary>
		private static object ShopValue(FieldInfo field, UserRecord user)
		{
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyUserShopListR))
			{
				return user.ShopBuys.Select(b => Serializer.push_shop_data(new ShopData(b.Key, b.Value))).ToArray();
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyUserTicketShopListR))
			{
				return user.TicketShopBuys.Select(b => Serializer.push_shop_data(new ShopData(b.Key, b.Value))).ToArray();
			}
			if (field.FieldType == typeof(JsonPlayerTicketData))
			{
				return Serializer.push_player_ticket_data(new PlayerTicketData(user.Player.user_id, user.Tickets));
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyAfterEnergyR) || field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyAfterArcadeEnergyR))
			{
				// The energy and arcade energy (and their recovery times) the record holds after an item's use.
				return typeof(PlayerData).GetField(field.Name).GetValue(user.Player);
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyItemListR))
			{
				return user.Items.Select(Serializer.push_item_data).ToArray();
			}
			return null;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The user's items (none at creation).</summary>
		public readonly List<ItemData> Items = new List<ItemData>();
		/// <summary>The user's tickets for the ticket shop (none at creation: the masters give a new user none).</summary>
		public uint Tickets;
		/// <summary>How many of each lineup (by lineup id) the user has bought, in the shop and the ticket shop.</summary>
		public readonly SortedDictionary<uint, uint> ShopBuys = new SortedDictionary<uint, uint>();
		public readonly SortedDictionary<uint, uint> TicketShopBuys = new SortedDictionary<uint, uint>();

		/// <summary>Takes the price in that currency; refused when the user has less.</summary>
		public RESULT_CODE Pay(MONEY_TYPE moneyType, uint price)
		{
			switch (moneyType)
			{
			case MONEY_TYPE.PAY:
				if (Player.pay_money < price)
				{
					return RESULT_CODE.ERROR_UNDER_PAY_MONEY;
				}
				Player.pay_money -= price;
				return RESULT_CODE.SUCCESS;
			case MONEY_TYPE.FREE:
				if (Player.free_money < price)
				{
					return RESULT_CODE.ERROR_UNDER_FREE_MONEY;
				}
				Player.free_money -= price;
				return RESULT_CODE.SUCCESS;
			}
			return RESULT_CODE.ERROR_SHOP_MST;
		}

		/// <summary>Gives the user count of a thing: an item, or costumes (each a new one at level 1).</summary>
		public void Give(ITEM_TYPE itemType, uint itemId, uint count)
		{
			switch (itemType)
			{
			case ITEM_TYPE.CONSUMABLE:
				ItemData item = Items.Find(i => i.item_id == itemId);
				if (item == null)
				{
					item = new ItemData((ulong)Items.Count + 1, (int)itemType, itemId, 0, 0, (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
					Items.Add(item);
				}
				item.item_count += count;
				break;
			case ITEM_TYPE.COSTUME:
				for (uint i = 0; i < count; i++)
				{
					Costumes.Add(new CostumeData(++LastUniqId, itemId, 1, 0, 0, 0, 0));
				}
				break;
			}
		}
	}
}
