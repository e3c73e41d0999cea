/*
 * Converts the listed RESERVE_STATUS values (NON, DOING, END) into fixed strings in four
 * letter-case forms or a Japanese label. Each method is a standalone switch, and any value without
 * a case falls through to string.Empty.
 */
using UnityEngine;

public static class ReserveStatusParseExtensions {
	
	//RESERVE_STATUS -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this RESERVE_STATUS self) {
		// Single-word names, so DOING gives "Doing" here and "doing" from both ToLowerCamel and
		// ToLower.
		switch( self ) {
			case RESERVE_STATUS.NON: return "Non";
			case RESERVE_STATUS.DOING: return "Doing";
			case RESERVE_STATUS.END: return "End";
			default: break;
		}
		return string.Empty;
	}
	
	//RESERVE_STATUS -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this RESERVE_STATUS self) {
		switch( self ) {
			case RESERVE_STATUS.NON: return "non";
			case RESERVE_STATUS.DOING: return "doing";
			case RESERVE_STATUS.END: return "end";
			default: break;
		}
		return string.Empty;
	}
	
	//RESERVE_STATUS -> 列挙子名(大文字)
	public static string ToUpper(this RESERVE_STATUS self) {
		switch( self ) {
			case RESERVE_STATUS.NON: return "NON";
			case RESERVE_STATUS.DOING: return "DOING";
			case RESERVE_STATUS.END: return "END";
			default: break;
		}
		return string.Empty;
	}
	
	//RESERVE_STATUS -> 列挙子名(小文字)
	public static string ToLower(this RESERVE_STATUS self) {
		switch( self ) {
			case RESERVE_STATUS.NON: return "non";
			case RESERVE_STATUS.DOING: return "doing";
			case RESERVE_STATUS.END: return "end";
			default: break;
		}
		return string.Empty;
	}
	
	//RESERVE_STATUS -> 日本語名
	public static string ToComment(this RESERVE_STATUS self) {
		// NON has its own label, which keeps it distinguishable from the empty string returned for
		// unmatched values.
		switch( self ) {
			case RESERVE_STATUS.NON: return "発生待ち";
			case RESERVE_STATUS.DOING: return "実行中";
			case RESERVE_STATUS.END: return "終了";
			default: break;
		}
		// Reached only for a value outside the three cases above.
		return string.Empty;
	}
}
