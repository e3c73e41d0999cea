/*
 * Wraps a single unsigned gacha id, with an int view of it, a copy constructor, and a JSON text
 * form built through CJSONDataManager, Unescape and ToShiftJis.
 */
namespace LordaNia
{
	public sealed class GachaOrder
	{
		public uint gacha_id;

		public GachaOrder()
		{
			gacha_id = 0;
		}
		public GachaOrder(uint gacha_id)
		{
			this.gacha_id = gacha_id;
		}
		public GachaOrder(GachaOrder n)
		{
			this.gacha_id = n.gacha_id;
		}
		
		public int GachaId
		{
			get { return (int)this.gacha_id; }
			set { this.gacha_id = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<GachaOrder>(this, 4)));
		}
	}
}
