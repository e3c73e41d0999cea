/*
 * Records one reward: a lineup id, a reward id, a count and a byte flag, each with an int property
 * that reinterprets the stored value. The copy constructor copies plain values only, so the clone
 * shares nothing with its source.
 */
namespace LordaNia
{
	public sealed class GachaReward
	{
		public uint lineup_id;
		public uint gacha_reward_id;
		public uint count;
		public byte is_new;

		public GachaReward()
		{
			lineup_id = 0;
			gacha_reward_id = 0;
			count = 0;
			is_new = 0;
		}
		public GachaReward(uint lineup_id, uint gacha_reward_id, uint count, byte is_new)
		{
			this.lineup_id = lineup_id;
			this.gacha_reward_id = gacha_reward_id;
			this.count = count;
			this.is_new = is_new;
		}
		public GachaReward(GachaReward n)
		{
			this.lineup_id = n.lineup_id;
			this.gacha_reward_id = n.gacha_reward_id;
			this.count = n.count;
			this.is_new = n.is_new;
		}
		
		public int LineupId
		{
			get { return (int)this.lineup_id; }
			set { this.lineup_id = (uint)value; }
		}
		
		public int GachaRewardId
		{
			get { return (int)this.gacha_reward_id; }
			set { this.gacha_reward_id = (uint)value; }
		}
		
		public int Count
		{
			get { return (int)this.count; }
			set { this.count = (uint)value; }
		}
		
		public int IsNew
		{
			get { return (int)this.is_new; }
			// The byte cast keeps the low 8 bits, so setting IsNew to 256 stores 0 and setting it
			// to -1 stores 255.
			set { this.is_new = (byte)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<GachaReward>(this, 4)));
		}
	}
}
