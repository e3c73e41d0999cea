/*
 * Pairs an EventInfo with an unsigned rank. The default constructor creates a new EventInfo, but
 * the copy constructor shares the source's EventInfo reference rather than cloning it.
 */
namespace LordaNia
{
	public sealed class RankingInfo
	{
		public EventInfo event_info;
		public uint rank;

		public RankingInfo()
		{
			event_info = new EventInfo();
			rank = 0;
		}
		public RankingInfo(EventInfo event_info, uint rank)
		{
			this.event_info = event_info;
			this.rank = rank;
		}
		public RankingInfo(RankingInfo n)
		{
			this.event_info = n.event_info;
			this.rank = n.rank;
		}
		
		public int Rank
		{
			get { return (int)this.rank; }
			set { this.rank = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<RankingInfo>(this, 4)));
		}
	}
}
