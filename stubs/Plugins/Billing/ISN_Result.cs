// Stand-in of the iOS store plugin's ISN_Result: whether a store request succeeded.
namespace BillingLibrary
{
	public class ISN_Result
	{
		public ISN_Result(bool isSucceeded)
		{
			IsSucceeded = isSucceeded;
		}

		public bool IsSucceeded { get; private set; }
	}
}
