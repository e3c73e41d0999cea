namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		public sealed partial class JsonRecvParamActionBuyGameShopR
		{
			/// <summary>
			/// Values the reply's result field takes; it carries a RESULT_CODE as int.
			/// </summary>
			public static class RESULT
			{
				public const int SUCCESS = (int)RESULT_CODE.SUCCESS;
			}
		}
	}
}
