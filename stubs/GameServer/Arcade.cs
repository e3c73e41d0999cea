// Stand-in of the game's server: the arcade's energy, kept in the user's record and spent by ACTION_BEGIN_ARCADE_LIVE, and
// what an arcade live's end gives by the free play reward master.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// The arcade energy's most, the seconds in which one comes back and the crystals a full gauge costs: the
		/// client's own rule (PlayerDataManager.CalcNowArcadeEnergy, SetArcadeEnergy and SendBuyRecoveryArcade; no
		/// master names them).
		/// </summary>
		private const uint ARCADE_ENERGY_MAX = 5;
		private const uint ARCADE_RECOVERY_SECONDS = 3600;
		private const uint ARCADE_RECOVERY_PRICE = 100;

		private static uint NowUnixTime()
		{
			return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		/// <summary>
		/// An arcade live begins: it spends one of the energy the user has now (one back for each whole period since the
		/// recovery time, up to the most), refused with none left or when the client's count after it differs. A gauge
		/// that was kept full starts its recovery time from now; otherwise the time moves on by the whole periods counted.
		/// </summary>
		private static RESULT_CODE BeginArcadeLive(UserRecord user, object requestParam)
		{
			uint now = NowUnixTime();
			uint since = user.Player.arcade_recovery_time_ut;
			uint periods = now > since ? (now - since) / ARCADE_RECOVERY_SECONDS : 0;
			uint energy = Math.Min(ARCADE_ENERGY_MAX, user.Player.arcade_energy + periods);
			if (energy == 0)
			{
				return RESULT_CODE.ERROR_UNDER_ENERGY;
			}
			if (Replies.Int(requestParam, "after_arcade_energy") != energy - 1)
			{
				return RESULT_CODE.ERROR_MISMATCH_ARCADE_ENERGY;
			}
			user.Player.arcade_recovery_time_ut = user.Player.arcade_energy == ARCADE_ENERGY_MAX ? now : since + periods * ARCADE_RECOVERY_SECONDS;
			user.Player.arcade_energy = energy - 1;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// An arcade live ends with the client's clear rank: the free play reward master's row of the group's rank and
		/// that result gives the player its money, experience and items, and the song played (ACTION_BEGIN_ARCADE_LIVE's
		/// song and deck) its dance experience for the deck's centre, at the dance rank the music rank master gives it.
		/// What it gave is kept for the end's notifies.
		/// </summary>
		private static RESULT_CODE EndArcadeLive(UserRecord user, object requestParam)
		{
			if (FreeplayRewardTable.Items == null || PlayerLevelTable.Items == null || MusicTable.Items == null || MusicRankTable.Items == null)
			{
				FreeplayRewardTable.Load();
				PlayerLevelTable.Load();
				MusicTable.Load();
				MusicRankTable.Load();
			}
			WORK_RESULT_TYPE result = ((LIVE_CLEAR_RANK)Replies.Int(requestParam, "live_clear_rank")).ToWorkResultType();
			FreeplayRewardMst reward = Array.Find(FreeplayRewardTable.Items, r => r.IdolRank == user.Group.rank && r.WorkResultType == result) ?? new FreeplayRewardMst();
			user.Player.free_money += (uint)reward.AddFreeMoney;
			user.Player.exp += (uint)reward.AddPlayerExp;
			user.Player.level = (uint)Math.Max(user.Player.level, PlayerLevelTable.GetCurrentLevel(user.Player.exp));
			object musicUniqId;
			object deck;
			MusicMst song = user.Values.TryGetValue("music_uniq_id", out musicUniqId) ? Array.Find(MusicTable.Items, m => m.MusicUniqId == Convert.ToInt32(musicUniqId)) : null;
			JsonDeckCharData center = user.Values.TryGetValue("deck_char_list", out deck) ? ((JsonDeckCharData[])deck).FirstOrDefault(c => c.p == (int)POSITION_TYPE.CENTER) : null;
			MusicData played = song == null || center == null ? null : user.Musics.Find(m => m.music_id == song.MusicId && m.char_id == center.c);
			if (played != null)
			{
				played.dance_exp += (uint)reward.AddDanceExp;
				MusicRankMst danceRank = MusicRankTable.Find((int)played.char_id, (int)played.music_id, played.dance_exp);
				played.dance_rank = danceRank == null ? played.dance_rank : (uint)danceRank.DanceRank;
			}
			List<GetItemData> items = new List<GetItemData>();
			foreach (Tuple<ITEM_TYPE, int, int> item in new[] { Tuple.Create(reward.ItemType1, reward.ItemId1, reward.ItemCount1), Tuple.Create(reward.ItemType2, reward.ItemId2, reward.ItemCount2), Tuple.Create(reward.ItemType3, reward.ItemId3, reward.ItemCount3) })
			{
				if (item.Item1 != ITEM_TYPE.NON && item.Item3 > 0)
				{
					user.Give(item.Item1, (uint)item.Item2, (uint)item.Item3);
					items.Add(new GetItemData((int)item.Item1, (uint)item.Item2, (uint)item.Item3, 1));
				}
			}
			user.ArcadeRewardItems = items.Select(Serializer.push_get_item_data).ToArray();
			// The money over the row's least (the client shows the least plus this, up to the row's most).
			user.ArcadePlayerParam = Serializer.push_arcade_player_param_data(new ArcadePlayerParamData((uint)Math.Max(0, reward.AddFreeMoney - reward.AddFreeMoneyMin)));
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// The arcade energy bought back with crystals (the arcade energy lack dialog): the client's price, refused when
		/// the user has less; the gauge is full from now.
		/// </summary>
		private static RESULT_CODE BuyArcadeRecover(UserRecord user)
		{
			RESULT_CODE paid = user.Pay(MONEY_TYPE.PAY, ARCADE_RECOVERY_PRICE);
			if (paid == RESULT_CODE.SUCCESS)
			{
				user.Player.arcade_energy = ARCADE_ENERGY_MAX;
				user.Player.arcade_recovery_time_ut = NowUnixTime();
			}
			return paid;
		}
	}

	public static partial class Replies
	{
		/// <summary>What the last arcade live's end gave, for its notifies (null: a field of none of them).</summary>
		private static object ArcadeValue(FieldInfo field, UserRecord user)
		{
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyArcadeRewardR))
			{
				return user.ArcadeRewardItems ?? new JsonGetItemData[0];
			}
			if (field.DeclaringType == typeof(GameClientProtocol.RecvParamNotifyArcadePlayerParamRewardR))
			{
				return user.ArcadePlayerParam;
			}
			return null;
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>The items and money the user's last arcade live gave (none before one has ended).</summary>
		public JsonGetItemData[] ArcadeRewardItems;
		public JsonArcadePlayerParamData ArcadePlayerParam;
	}
}
