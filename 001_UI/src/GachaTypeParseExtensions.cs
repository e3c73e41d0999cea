/*
 * Converts the listed GACHA_TYPE values (NORMAL, PREMIUM, EVENT) into fixed strings in four
 * letter-case forms or a Japanese label. The methods share nothing and can be called in any order,
 * and an unlisted value gives string.Empty.
 */
using UnityEngine;

public static class GachaTypeParseExtensions {
	
	//GACHA_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this GACHA_TYPE self) {
		// Each name is one word, so only the first letter is capitalised, e.g. PREMIUM gives
		// "Premium".
		switch( self ) {
			case GACHA_TYPE.NORMAL: return "Normal";
			case GACHA_TYPE.PREMIUM: return "Premium";
			case GACHA_TYPE.EVENT: return "Event";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this GACHA_TYPE self) {
		// For every case this is the same text as ToLower, since no name contains an underscore.
		switch( self ) {
			case GACHA_TYPE.NORMAL: return "normal";
			case GACHA_TYPE.PREMIUM: return "premium";
			case GACHA_TYPE.EVENT: return "event";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this GACHA_TYPE self) {
		switch( self ) {
			case GACHA_TYPE.NORMAL: return "NORMAL";
			case GACHA_TYPE.PREMIUM: return "PREMIUM";
			case GACHA_TYPE.EVENT: return "EVENT";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_TYPE -> 列挙子名(小文字)
	public static string ToLower(this GACHA_TYPE self) {
		switch( self ) {
			case GACHA_TYPE.NORMAL: return "normal";
			case GACHA_TYPE.PREMIUM: return "premium";
			case GACHA_TYPE.EVENT: return "event";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_TYPE -> 日本語名
	public static string ToComment(this GACHA_TYPE self) {
		// The EVENT label carries extra text in parentheses, so labels here are not all simple
		// translations of the identifier.
		switch( self ) {
			case GACHA_TYPE.NORMAL: return "ノーマル";
			case GACHA_TYPE.PREMIUM: return "プレミアム";
			case GACHA_TYPE.EVENT: return "限定(イベント)";
			default: break;
		}
		return string.Empty;
	}
}
