namespace UnionAssets.FLE
{
	/// <summary>
	/// The event a DataEventHandlerFunction receives when an IDispatcher dispatches with data.
	/// </summary>
	public class CEvent
	{
	}
}
