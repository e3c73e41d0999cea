/*
 * Converts the listed LOOP_TYPE values into fixed strings in four letter-case forms or a Japanese
 * label. Each method is an independent switch, and any unmatched value returns string.Empty
 * instead of throwing.
 */
using UnityEngine;

public static class LoopTypeParseExtensions {
	
	//LOOP_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this LOOP_TYPE self) {
		switch( self ) {
			// NON is spelled as declared, giving "Non" and not "None".
			case LOOP_TYPE.NON: return "Non";
			case LOOP_TYPE.CLEAR: return "Clear";
			case LOOP_TYPE.CHALLENGE: return "Challenge";
			default: break;
		}
		return string.Empty;
	}
	
	//LOOP_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this LOOP_TYPE self) {
		switch( self ) {
			case LOOP_TYPE.NON: return "non";
			case LOOP_TYPE.CLEAR: return "clear";
			case LOOP_TYPE.CHALLENGE: return "challenge";
			default: break;
		}
		return string.Empty;
	}
	
	//LOOP_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this LOOP_TYPE self) {
		// Returns the identifier text as written in the cases, with no reflection involved.
		switch( self ) {
			case LOOP_TYPE.NON: return "NON";
			case LOOP_TYPE.CLEAR: return "CLEAR";
			case LOOP_TYPE.CHALLENGE: return "CHALLENGE";
			default: break;
		}
		return string.Empty;
	}
	
	//LOOP_TYPE -> 列挙子名(小文字)
	public static string ToLower(this LOOP_TYPE self) {
		switch( self ) {
			case LOOP_TYPE.NON: return "non";
			case LOOP_TYPE.CLEAR: return "clear";
			case LOOP_TYPE.CHALLENGE: return "challenge";
			default: break;
		}
		return string.Empty;
	}
	
	//LOOP_TYPE -> 日本語名
	public static string ToComment(this LOOP_TYPE self) {
		// NON has its own non-empty label here, so callers cannot treat an empty result as NON;
		// empty means the value matched no case.
		switch( self ) {
			case LOOP_TYPE.NON: return "制限なし";
			case LOOP_TYPE.CLEAR: return "クリアするまで";
			case LOOP_TYPE.CHALLENGE: return "挑戦するまで";
			default: break;
		}
		return string.Empty;
	}
}
