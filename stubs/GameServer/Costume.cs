// Stand-in of the game's server: the costume decks of a new user, the costume records (the costume book) and the
// combines (enhancement, evolution, picture evolution), worked out from the shipped masters.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// ACTION_COSTUME_ENHANCEMENT: the fabrics (owned, worn on no deck) are used up; the base takes each fabric's
		/// master exp up to its level limit, the levels of the level master that exp reaches, and a burst skill level for
		/// each fabric of the same costume up to its skill's maximum; the base's enhancement price is paid per fabric.
		/// </summary>
		private static RESULT_CODE EnhanceCostume(UserRecord user, object request)
		{
			CostumeData costume = user.Costumes.Find(c => c.costume_uniq_id == Replies.UInt(request, "src_costume_uniq_id"));
			uint[] ids = Replies.Field(request, "dst_costume_uniq_id_list") as uint[] ?? new uint[0];
			List<CostumeData> fabrics = user.Costumes.FindAll(c => c != costume && Array.IndexOf(ids, c.costume_uniq_id) >= 0);
			if (costume == null || fabrics.Count != ids.Length)
			{
				return RESULT_CODE.ERROR_COSTUME_NOT_FOUND;
			}
			if (fabrics.Count == 0)
			{
				return RESULT_CODE.ERROR_UNDER_COSTUME;
			}
			if (fabrics.Any(f => user.Decks.Values.Any(d => d.c.Any(m => Array.IndexOf(m.u, f.costume_uniq_id) >= 0))))
			{
				return RESULT_CODE.ERROR_DECK_IN_COSTUME;
			}
			CostumeMst mst = Masters.Costume(costume.costume_id);
			if (!Pay(user, mst.EnhancementPrice * fabrics.Count))
			{
				return RESULT_CODE.ERROR_UNDER_FREE_MONEY;
			}
			CostumeLevelMst top = CostumeLevelTable.FindHash(mst.RarityType, mst.LevelLimit);
			long exp = costume.exp + fabrics.Sum(f => (long)Masters.Costume(f.costume_id).Exp);
			costume.exp = (uint)(top == null ? exp : Math.Min(exp, top.NeedExp));
			while (costume.level < mst.LevelLimit)
			{
				CostumeLevelMst next = CostumeLevelTable.FindHash(mst.RarityType, (int)costume.level + 1);
				if (next == null || costume.exp < next.NeedExp)
				{
					break;
				}
				costume.level++;
			}
			BurstSkillMst skill = BurstSkillTable.Find(mst.BurstSkillId);
			int same = fabrics.Count(f => Masters.Costume(f.costume_id).SameCostumeId == mst.SameCostumeId);
			costume.burst_skill_level = (uint)Math.Min(skill == null ? 0 : skill.MaxLevel, costume.burst_skill_level + same);
			user.Costumes.RemoveAll(fabrics.Contains);
			// The reply's burst skill level (a byte) is the record's.
			user.Values["after_burst_skill_level"] = (byte)costume.burst_skill_level;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// ACTION_COSTUME_EVOLUTION: a costume at its level limit becomes the one its evolution master names, from level 1
		/// with no exp (its burst skill level stays), for the master's price.
		/// </summary>
		private static RESULT_CODE EvolveCostume(UserRecord user, object request)
		{
			CostumeData costume = user.Costumes.Find(c => c.costume_uniq_id == Replies.UInt(request, "src_costume_uniq_id"));
			if (costume == null || Masters.CostumeEvolution(costume.costume_id) == null)
			{
				return RESULT_CODE.ERROR_COSTUME_NOT_FOUND;
			}
			CostumeEvolutionMst evolution = Masters.CostumeEvolution(costume.costume_id);
			if (costume.level < Masters.Costume(costume.costume_id).LevelLimit)
			{
				return RESULT_CODE.ERROR_NOT_COSTUME_LEVEL_MAX;
			}
			if (!Pay(user, evolution.LostMoney))
			{
				return RESULT_CODE.ERROR_UNDER_FREE_MONEY;
			}
			costume.costume_id = (uint)evolution.NextCostumeId;
			costume.level = 1;
			costume.exp = 0;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// ACTION_PICTURE_EVOLUTION: the picture becomes the one its evolution master names, for the master's price.
		/// </summary>
		private static RESULT_CODE EvolvePicture(UserRecord user, object request)
		{
			PictureData picture = user.Pictures.Find(p => p.picture_uniq_id == Replies.UInt(request, "src_picture_uniq_id"));
			PictureEvolutionMst evolution = picture == null ? null : Masters.PictureEvolution(picture.picture_id);
			if (evolution == null || !Pay(user, evolution.LostMoney))
			{
				return evolution == null ? RESULT_CODE.ERROR_UNDER_PICURE : RESULT_CODE.ERROR_UNDER_FREE_MONEY;
			}
			picture.picture_id = (uint)evolution.NextPictureId;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>Takes a combine's price from the user's money; false (nothing taken) when it has less.</summary>
		private static bool Pay(UserRecord user, int price)
		{
			if (user.Player.free_money < price)
			{
				return false;
			}
			user.Player.free_money -= (uint)price;
			return true;
		}

		/// <summary>The shipped masters the combines read, loaded at their first use.</summary>
		private static class Masters
		{
			static Masters()
			{
				CostumeTable.Load();
				CostumeLevelTable.Load();
				BurstSkillTable.Load();
				CostumeEvolutionTable.Load();
				PictureEvolutionTable.Load();
			}

			public static CostumeMst Costume(uint costumeId)
			{
				return CostumeTable.Find((int)costumeId);
			}

			public static CostumeEvolutionMst CostumeEvolution(uint costumeId)
			{
				return CostumeEvolutionTable.Find((int)costumeId);
			}

			public static PictureEvolutionMst PictureEvolution(uint pictureId)
			{
				return PictureEvolutionTable.Find((int)pictureId);
			}
		}
	}

	public sealed partial class UserRecord
	{
		/// <summary>
		/// Every costume the user has owned (the costume book), by costume id, with its display flag: new until the book
		/// has been sent it once.
		/// </summary>
		public readonly SortedDictionary<uint, DISP_FLAG> CostumeRecords = new SortedDictionary<uint, DISP_FLAG>();

		/// <summary>
		/// Notes the costumes the user owns now in its records (after each rpc, so that what a later rpc uses up or
		/// evolves stays recorded).
		/// </summary>
		public void NoteCostumeRecords()
		{
			foreach (CostumeData costume in Costumes)
			{
				CostumeRecords.TryAdd(costume.costume_id, DISP_FLAG.NON);
			}
		}

		/// <summary>The costume records as GET_COSTUME_RECORD_LIST sends them; once sent, each is seen.</summary>
		public JsonCostumeRecordData[] SendCostumeRecords()
		{
			JsonCostumeRecordData[] list = CostumeRecords.Select(r => Serializer.push_costume_record_data(new CostumeRecordData { costume_id = r.Key, disp_flag = (int)r.Value })).ToArray();
			foreach (uint costumeId in CostumeRecords.Keys.ToList())
			{
				CostumeRecords[costumeId] = DISP_FLAG.LOOK;
			}
			return list;
		}

		/// <summary>
		/// Every deck of a new user has the members of the first (each its own copy), the unit in its first member's top,
		/// bottom and shoe (the deck's accent its top), each member in her own hair: the client reads a top, bottom and
		/// shoe on every deck (DeckDataExtensions.GetEquippingCostumeUniqIdList, CostumeDeckListManager.GetCostOverDeckId),
		/// the deck's as the first it finds (DeckCharDataExtensions.GetCostumeUniqList), and changes one for the whole
		/// unit (DeckList.SetCostume).
		/// </summary>
		public void WearOnEveryDeck(JsonDeckData first)
		{
			Func<uint, COSTUME_TYPE> type = u => CostumeTable.Find((int)Costumes.Find(c => c.costume_uniq_id == u).costume_id).CostumeType;
			uint[] outfit = first.c[0].u.Where(u => type(u) != COSTUME_TYPE.HAIR).ToArray();
			first.a = Costumes.Find(c => c.costume_uniq_id == outfit.First(u => type(u) == COSTUME_TYPE.TOP)).costume_id;
			foreach (JsonDeckData deck in Decks.Values)
			{
				deck.a = first.a;
				deck.c = first.c.Select(m => new JsonDeckCharData { c = m.c, p = m.p, u = m.u.Where(u => type(u) == COSTUME_TYPE.HAIR).Concat(outfit).ToArray() }).ToArray();
			}
		}
	}
}
