/*
 * Converts the listed MONEY_TYPE values into fixed strings in UpperCamel, lowerCamel, UPPER_SNAKE
 * or lower_snake form, or into a Japanese label. The methods are independent switches with no
 * shared state, and an unlisted value returns string.Empty.
 */
using UnityEngine;

public static class MoneyTypeParseExtensions {
	
	//MONEY_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this MONEY_TYPE self) {
		switch( self ) {
			case MONEY_TYPE.FREE: return "Free";
			case MONEY_TYPE.PAY: return "Pay";
			case MONEY_TYPE.REAL: return "Real";
			// FRIEND_POINT is the only two-word member. It is the one case where the forms differ
			// by more than letter case: "FriendPoint", "friendPoint", "FRIEND_POINT" and
			// "friend_point".
			case MONEY_TYPE.FRIEND_POINT: return "FriendPoint";
			default: break;
		}
		return string.Empty;
	}
	
	//MONEY_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this MONEY_TYPE self) {
		switch( self ) {
			case MONEY_TYPE.FREE: return "free";
			case MONEY_TYPE.PAY: return "pay";
			case MONEY_TYPE.REAL: return "real";
			// The first word is lower-cased and the second capitalised once the underscore is
			// removed.
			case MONEY_TYPE.FRIEND_POINT: return "friendPoint";
			default: break;
		}
		return string.Empty;
	}
	
	//MONEY_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this MONEY_TYPE self) {
		switch( self ) {
			case MONEY_TYPE.FREE: return "FREE";
			case MONEY_TYPE.PAY: return "PAY";
			case MONEY_TYPE.REAL: return "REAL";
			case MONEY_TYPE.FRIEND_POINT: return "FRIEND_POINT";
			default: break;
		}
		return string.Empty;
	}
	
	//MONEY_TYPE -> 列挙子名(小文字)
	public static string ToLower(this MONEY_TYPE self) {
		switch( self ) {
			case MONEY_TYPE.FREE: return "free";
			case MONEY_TYPE.PAY: return "pay";
			case MONEY_TYPE.REAL: return "real";
			case MONEY_TYPE.FRIEND_POINT: return "friend_point";
			default: break;
		}
		return string.Empty;
	}
	
	//MONEY_TYPE -> 日本語名
	public static string ToComment(this MONEY_TYPE self) {
		// Each label is a fixed literal, chosen separately from the identifier.
		switch( self ) {
			case MONEY_TYPE.FREE: return "ゲーム内通貨";
			case MONEY_TYPE.PAY: return "有料ゲーム内通貨";
			case MONEY_TYPE.REAL: return "リアルマネー";
			case MONEY_TYPE.FRIEND_POINT: return "フレンドポイント";
			default: break;
		}
		return string.Empty;
	}
}
