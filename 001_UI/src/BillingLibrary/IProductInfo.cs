namespace BillingLibrary
{
	/// <summary>
	/// 商品情報インタフェイス（ストアから取得した商品の詳細）
	/// </summary>
	public interface IProductInfo
	{
	}
}
