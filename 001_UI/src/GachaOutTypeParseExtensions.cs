/*
 * Converts the two listed GACHA_OUT_TYPE values, SINGLE and MULTI, into fixed strings in four
 * letter-case forms or a Japanese label. Each method is a separate switch with no shared state,
 * and any other value yields string.Empty.
 */
using UnityEngine;

public static class GachaOutTypeParseExtensions {
	
	//GACHA_OUT_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this GACHA_OUT_TYPE self) {
		// Both names are single words, so MULTI gives "Multi" here and "multi" from both
		// ToLowerCamel and ToLower.
		switch( self ) {
			case GACHA_OUT_TYPE.SINGLE: return "Single";
			case GACHA_OUT_TYPE.MULTI: return "Multi";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_OUT_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this GACHA_OUT_TYPE self) {
		switch( self ) {
			case GACHA_OUT_TYPE.SINGLE: return "single";
			case GACHA_OUT_TYPE.MULTI: return "multi";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_OUT_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this GACHA_OUT_TYPE self) {
		switch( self ) {
			case GACHA_OUT_TYPE.SINGLE: return "SINGLE";
			case GACHA_OUT_TYPE.MULTI: return "MULTI";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_OUT_TYPE -> 列挙子名(小文字)
	public static string ToLower(this GACHA_OUT_TYPE self) {
		switch( self ) {
			case GACHA_OUT_TYPE.SINGLE: return "single";
			case GACHA_OUT_TYPE.MULTI: return "multi";
			default: break;
		}
		return string.Empty;
	}
	
	//GACHA_OUT_TYPE -> 日本語名
	public static string ToComment(this GACHA_OUT_TYPE self) {
		// These labels are for display only; nothing in this class maps them back to the enum.
		switch( self ) {
			case GACHA_OUT_TYPE.SINGLE: return "単数";
			case GACHA_OUT_TYPE.MULTI: return "複数";
			default: break;
		}
		// Reached only when the value matched neither case.
		return string.Empty;
	}
}
