/*
 * Describes one lineup: an id, a rarity kept as a raw int, an unsigned value and a list of
 * GachaLineupItem entries. The copy constructor builds a new array and copies each item, so the
 * clone can be edited without touching the source. ToString serializes through CJSONDataManager,
 * then passes the text through Unescape and ToShiftJis.
 */
namespace LordaNia
{
	public sealed class GachaLineup
	{
		public uint lineup_id;
		public int rarity_type;
		public uint rarity_lot;
		public GachaLineupItem[] gacha_lineup_item_list;

		public GachaLineup()
		{
			lineup_id = 0;
			rarity_type = 0;
			rarity_lot = 0;
			gacha_lineup_item_list = new GachaLineupItem[0];
		}
		public GachaLineup(uint lineup_id, int rarity_type, uint rarity_lot, GachaLineupItem[] gacha_lineup_item_list)
		{
			this.lineup_id = lineup_id;
			this.rarity_type = rarity_type;
			this.rarity_lot = rarity_lot;
			// This keeps the caller's array itself rather than a copy, so later changes to that
			// array show here.
			this.gacha_lineup_item_list = gacha_lineup_item_list;
		}
		public GachaLineup(GachaLineup n)
		{
			this.lineup_id = n.lineup_id;
			this.rarity_type = n.rarity_type;
			this.rarity_lot = n.rarity_lot;
			this.gacha_lineup_item_list = new GachaLineupItem[n.gacha_lineup_item_list.Length];
			for (int i = 0; i < this.gacha_lineup_item_list.Length; i++)
				this.gacha_lineup_item_list[i] = new GachaLineupItem(n.gacha_lineup_item_list[i]);
		}
		
		public int LineupId
		{
			get { return (int)this.lineup_id; }
			set { this.lineup_id = (uint)value; }
		}
		
		public RARITY_TYPE RarityType
		{
			// Any int is cast straight to RARITY_TYPE, including values that match no member of
			// the enum.
			get { return (RARITY_TYPE)this.rarity_type; }
			set { this.rarity_type = (int)value; }
		}
		
		public int RarityLot
		{
			get { return (int)this.rarity_lot; }
			set { this.rarity_lot = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<GachaLineup>(this, 4)));
		}
	}
}
