/*
 * Plain holder for iOS product details. The empty constructor leaves every field null until
 * whoever builds it fills them in. ToString lists all seven fields, one per line.
 */
namespace BillingLibrary
{
	public class ProductInfoiOS : IProductInfo
	{
		public string id;	// 識別ID
		public string title;	// 商品名
		public string description;	// 商品説明
		public string price;	// 価格 (default localization) amount in cents. ex:199$=1.99$
		public string localizedPrice;	// It's localized format of price, for example "19,5$" or 1950 Won
		public string currencySymbol;	//like `$` or `€`
		public string currencyCode;	// like USD or EUR

		public ProductInfoiOS()
		{
		}

		public override string ToString()
		{
			return "id = " + id + "\n"
				+ "title = " + title + "\n"
				+ "description = " + description + "\n"
				+ "price = " + price + "\n"
				+ "localizedPrice = " + localizedPrice + "\n"
				+ "currencySymbol = " + currencySymbol + "\n"
				+ "currencyCode = " + currencyCode + "\n";
		}
	}
}
