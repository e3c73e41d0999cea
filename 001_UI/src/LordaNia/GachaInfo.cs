/*
 * Pairs a gacha id with an unsigned count. The int properties reinterpret the bits under default
 * unchecked casting, so a stored count of 4294967295 reads back as -1, and setting -1 stores
 * 4294967295.
 */
namespace LordaNia
{
	public sealed class GachaInfo
	{
		public uint gacha_id;
		public uint count;

		public GachaInfo()
		{
			gacha_id = 0;
			count = 0;
		}
		public GachaInfo(uint gacha_id, uint count)
		{
			this.gacha_id = gacha_id;
			this.count = count;
		}
		public GachaInfo(GachaInfo n)
		{
			this.gacha_id = n.gacha_id;
			this.count = n.count;
		}
		
		public int GachaId
		{
			get { return (int)this.gacha_id; }
			set { this.gacha_id = (uint)value; }
		}
		
		public int Count
		{
			get { return (int)this.count; }
			set { this.count = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<GachaInfo>(this, 4)));
		}
	}
}
