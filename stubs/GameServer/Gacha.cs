// Stand-in of the game's server: the gacha (GET_GACHA_INFO, GET_GACHA_ORDER, GACHA_RUN) from the shipped gacha masters.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>The draws' random picks, from a fixed seed: a server started anew draws the same again, so runs are repeatable.</summary>
		private static readonly Random mGachaRandom = new Random(0);

		/// <summary>
		/// Room for the costumes one run of each shipped order gives (the gacha refuses a draw that would overfill the
		/// room: GACHA_010), beside the room a new user has for its own costumes; as much for the pictures.
		/// </summary>
		private static void GiveGachaRoom(UserRecord user)
		{
			LoadGachaTables();
			user.Player.costume_max += (uint)GachaOrderTable.Items.Sum(o => o.GetSumLineupNum());
			user.Player.picture_max += (uint)GachaOrderTable.Items.Sum(o => o.GetSumLineupNum());
		}

		internal static void LoadGachaTables()
		{
			if (GachaOrderTable.Items == null || GachaLineupTable.Items == null || GachaDiscountTable.Items == null)
			{
				GachaOrderTable.Load();
				GachaLineupTable.Load();
				GachaDiscountTable.Load();
			}
		}

		/// <summary>
		/// A draw of the order the client sent: its price (the discount row of this draw's number, else the order's
		/// price) is taken from the user's money of the order's type, refused when short; each of the order's draws
		/// picks a row of its lineup by the rows' weights (lot), and what was drawn is the user's (costumes with new
		/// unique ids, pictures), kept for NOTIFY_GACHA_REWARD_LIST_R.
		/// </summary>
		private RESULT_CODE RunGacha(UserRecord user, object requestParam)
		{
			LoadGachaTables();
			GachaOrderMst order = GachaOrderTable.FindAtGachaId(Replies.Int(requestParam, "gacha_id"));
			if (order == null)
			{
				return RESULT_CODE.ERROR_EXPIRATION;
			}
			uint count = user.GachaCounts.GetValueOrDefault((uint)order.GachaId);
			GachaDiscountMst discount = Array.FindLast(GachaDiscountTable.Items, d => d.GachaDiscountId == order.GachaDiscountId && d.GachaCount == count + 1);
			uint price = (uint)(discount == null ? order.Price : discount.Price);
			switch (order.MoneyType)
			{
			case MONEY_TYPE.PAY:
				if (user.Player.pay_money < price)
				{
					return RESULT_CODE.ERROR_UNDER_PAY_MONEY;
				}
				user.Player.pay_money -= price;
				break;
			case MONEY_TYPE.FREE:
				if (user.Player.free_money < price)
				{
					return RESULT_CODE.ERROR_UNDER_FREE_MONEY;
				}
				user.Player.free_money -= price;
				break;
			case MONEY_TYPE.FRIEND_POINT:
				if (user.Player.friend_point < price)
				{
					return RESULT_CODE.ERROR_UNDER_FRIEND_POINT;
				}
				user.Player.friend_point -= price;
				break;
			default:
				return RESULT_CODE.ERROR_GENERIC;
			}
			user.GachaCounts[(uint)order.GachaId] = count + 1;
			user.GachaRewards.Clear();
			foreach (int[] part in new[] { new[] { order.LineupId, order.LineupNum }, new[] { order.SpLineupId, order.SpLineupNum } })
			{
				GachaLineupMst[] lineup = GachaLineupTable.FindAllAtLineupId(part[0]);
				for (int i = 0; i < part[1] && lineup.Length > 0; i++)
				{
					GachaLineupMst drawn = Draw(lineup);
					user.GachaRewards.Add(new GachaReward((uint)drawn.LineupId, (uint)drawn.GachaRewardId, (uint)drawn.ItemCount, (byte)(Give(user, drawn) ? 1 : 0)));
				}
			}
			// Each prize brings a ticket for the ticket shop (the draw's result shows the tickets it gave: ticket_count).
			user.Tickets += (uint)user.GachaRewards.Count;
			user.Values["ticket_count"] = user.GachaRewards.Count;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>One row of the lineup, picked by its weight (lot); with no weights, every row alike.</summary>
		private static GachaLineupMst Draw(GachaLineupMst[] lineup)
		{
			int total = lineup.Sum(l => Math.Max(0, l.Lot));
			if (total == 0)
			{
				return lineup[mGachaRandom.Next(lineup.Length)];
			}
			int pick = mGachaRandom.Next(total);
			foreach (GachaLineupMst row in lineup)
			{
				pick -= Math.Max(0, row.Lot);
				if (pick < 0)
				{
					return row;
				}
			}
			return lineup[lineup.Length - 1];
		}

		/// <summary>Gives the user the picture or costume the row holds (the lineups' kinds); true when it had none of it before (new).</summary>
		private static bool Give(UserRecord user, GachaLineupMst row)
		{
			if (row.ItemType == ITEM_TYPE.PICTURE)
			{
				bool isNewPicture = !user.Pictures.Exists(p => p.picture_id == row.ItemId);
				user.Pictures.Add(new PictureData(++user.LastUniqId, (uint)row.ItemId, 0, 0, 1));
				return isNewPicture;
			}
			bool isNew = !user.Costumes.Exists(c => c.costume_id == row.ItemId);
			user.Costumes.Add(new CostumeData(++user.LastUniqId, (uint)row.ItemId, (uint)Math.Max(1, row.CostumeLevel), 0, 0, 0, 0));
			return isNew;
		}
	}

	public static partial class Replies
	{
		/// <summary>The gacha's lists: every shipped order, the user's draw counts by order, and its last draw.</summary>
		private static object GachaList(Type type, UserRecord user)
		{
			Server.LoadGachaTables();
			if (type == typeof(JsonGachaOrder[]))
			{
				return GachaOrderTable.Items.Select(o => Serializer.push_gacha_order(new GachaOrder((uint)o.GachaId))).ToArray();
			}
			if (type == typeof(JsonGachaInfo[]))
			{
				return user.GachaCounts.Select(c => Serializer.push_gacha_info(new GachaInfo(c.Key, c.Value))).ToArray();
			}
			return user.GachaRewards.Select(Serializer.push_gacha_reward).ToArray();
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>How many times the user has drawn each gacha order (GACHA_RUN), by gacha id.</summary>
		public readonly Dictionary<uint, uint> GachaCounts = new Dictionary<uint, uint>();
		/// <summary>What the user's last draw gave.</summary>
		public readonly List<GachaReward> GachaRewards = new List<GachaReward>();
	}
}
