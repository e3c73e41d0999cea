/*
 * Pairs a lineup id with an unsigned buy count. A copy shares nothing with its source, and the int
 * properties reinterpret the bits, so a count of 2147483648 reads back as -2147483648.
 */
namespace LordaNia
{
	public sealed class ShopData
	{
		public uint lineup_id;
		public uint buy_count;

		public ShopData()
		{
			lineup_id = 0;
			buy_count = 0;
		}
		public ShopData(uint lineup_id, uint buy_count)
		{
			this.lineup_id = lineup_id;
			this.buy_count = buy_count;
		}
		public ShopData(ShopData n)
		{
			this.lineup_id = n.lineup_id;
			this.buy_count = n.buy_count;
		}
		
		public int LineupId
		{
			get { return (int)this.lineup_id; }
			set { this.lineup_id = (uint)value; }
		}
		
		public int BuyCount
		{
			get { return (int)this.buy_count; }
			set { this.buy_count = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<ShopData>(this, 4)));
		}
	}
}
