/*
 * Pairs one costume master row with the quantity awarded for it.
 */
using LordaNia;

namespace UI
{
	/// <summary>
	/// StoryItemCounter.
	/// </summary>
	public sealed class StoryRewardItemData
	{
		public CostumeMst Mst;
		public int Num;

		public StoryRewardItemData(CostumeMst mst, int num)
		{
			Mst = mst;
			Num = num;
		}
	}
}
