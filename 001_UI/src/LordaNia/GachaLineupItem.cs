/*
 * Holds one item of a lineup: a type kept as a raw int behind the ITEM_TYPE property, plus an id,
 * a count and a level. All fields are value types, so the copy constructor yields an independent
 * object.
 */
namespace LordaNia
{
	public sealed class GachaLineupItem
	{
		public int item_type;
		public uint item_id;
		public uint item_count;
		public uint level;

		public GachaLineupItem()
		{
			item_type = 0;
			item_id = 0;
			item_count = 0;
			level = 0;
		}
		public GachaLineupItem(int item_type, uint item_id, uint item_count, uint level)
		{
			this.item_type = item_type;
			this.item_id = item_id;
			this.item_count = item_count;
			this.level = level;
		}
		public GachaLineupItem(GachaLineupItem n)
		{
			this.item_type = n.item_type;
			this.item_id = n.item_id;
			this.item_count = n.item_count;
			this.level = n.level;
		}
		
		public ITEM_TYPE ItemType
		{
			// The int field is cast to ITEM_TYPE without a check, so an unknown number from the
			// data comes back as an unnamed enum value.
			get { return (ITEM_TYPE)this.item_type; }
			set { this.item_type = (int)value; }
		}
		
		public int ItemId
		{
			get { return (int)this.item_id; }
			set { this.item_id = (uint)value; }
		}
		
		public int ItemCount
		{
			get { return (int)this.item_count; }
			set { this.item_count = (uint)value; }
		}
		
		public int Level
		{
			get { return (int)this.level; }
			set { this.level = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<GachaLineupItem>(this, 4)));
		}
	}
}
