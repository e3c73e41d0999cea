/*
 * Work item kinds: TOP is 0, then WORK_SELECT is 1 and EVENT is 2.
 */
namespace Common.UI
{
	public enum WorkItemType
	{
		TOP = 0,
		WORK_SELECT,
		EVENT,
	}
}
