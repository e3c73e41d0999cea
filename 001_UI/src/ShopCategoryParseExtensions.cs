/*
 * Converts the two listed SHOP_CATEGORY values, NORMAL and MONEY, into fixed strings in four
 * letter-case forms or a Japanese label. The switches are independent, and any other value gives
 * string.Empty.
 */
using UnityEngine;

public static class ShopCategoryParseExtensions {
	
	//SHOP_CATEGORY -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this SHOP_CATEGORY self) {
		switch( self ) {
			// NORMAL also appears as a member name in GACHA_TYPE with the same output strings, so
			// "Normal" alone does not tell which enum produced it.
			case SHOP_CATEGORY.NORMAL: return "Normal";
			case SHOP_CATEGORY.MONEY: return "Money";
			default: break;
		}
		return string.Empty;
	}
	
	//SHOP_CATEGORY -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this SHOP_CATEGORY self) {
		switch( self ) {
			case SHOP_CATEGORY.NORMAL: return "normal";
			case SHOP_CATEGORY.MONEY: return "money";
			default: break;
		}
		return string.Empty;
	}
	
	//SHOP_CATEGORY -> 列挙子名(大文字)
	public static string ToUpper(this SHOP_CATEGORY self) {
		switch( self ) {
			case SHOP_CATEGORY.NORMAL: return "NORMAL";
			case SHOP_CATEGORY.MONEY: return "MONEY";
			default: break;
		}
		return string.Empty;
	}
	
	//SHOP_CATEGORY -> 列挙子名(小文字)
	public static string ToLower(this SHOP_CATEGORY self) {
		switch( self ) {
			case SHOP_CATEGORY.NORMAL: return "normal";
			case SHOP_CATEGORY.MONEY: return "money";
			default: break;
		}
		return string.Empty;
	}
	
	//SHOP_CATEGORY -> 日本語名
	public static string ToComment(this SHOP_CATEGORY self) {
		// These labels are display text and are not derived from the identifiers.
		switch( self ) {
			case SHOP_CATEGORY.NORMAL: return "通常";
			case SHOP_CATEGORY.MONEY: return "通貨購入";
			default: break;
		}
		return string.Empty;
	}
}
