/*
 * Android product details parsed from a message of five '|'-separated fields, in the order id,
 * title, price, description, type.
 */
namespace BillingLibrary
{
	public class ProductInfoAndroid : IProductInfo
	{
		public string id;		// グーグルで設定した識別ID
		public string title;		// 商品名
		public string price;		// 価格.
		public string description;		// 商品説明
		public string type;		// 商品タイプ

		public ProductInfoAndroid(string message)
		{
			// Fewer than five parts throws IndexOutOfRangeException, and a '|' inside a field
			// shifts every field after it.
			string[] array = message.Split('|');
			id = array[0];
			title = array[1];
			price = array[2];
			description = array[3];
			type = array[4];
		}

		public override string ToString()
		{
			return "id = " + id + "\n"
				+ "title = " + title + "\n"
				+ "price = " + price + "\n"
				+ "description = " + description + "\n"
				+ "type = " + type + "\n";
		}
	}
}
