/*
 * Converts the listed WORK_RESULT_TYPE values (NON, WORKING, ABORT, and the letters D, C, B, A, S)
 * into fixed strings in four letter-case forms or a label. Each method is a separate switch with
 * no shared state, and any unmatched value returns string.Empty.
 */
using UnityEngine;

public static class WorkResultTypeParseExtensions {
	
	//WORK_RESULT_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this WORK_RESULT_TYPE self) {
		switch( self ) {
			case WORK_RESULT_TYPE.NON: return "Non";
			case WORK_RESULT_TYPE.WORKING: return "Working";
			case WORK_RESULT_TYPE.ABORT: return "Abort";
			// A single-letter member stays a single letter here, so D gives "D", the same string
			// ToUpper returns for it.
			case WORK_RESULT_TYPE.D: return "D";
			case WORK_RESULT_TYPE.C: return "C";
			case WORK_RESULT_TYPE.B: return "B";
			case WORK_RESULT_TYPE.A: return "A";
			case WORK_RESULT_TYPE.S: return "S";
			// Values outside the listed cases leave the switch here and reach the empty-string
			// return.
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_RESULT_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this WORK_RESULT_TYPE self) {
		switch( self ) {
			case WORK_RESULT_TYPE.NON: return "non";
			case WORK_RESULT_TYPE.WORKING: return "working";
			case WORK_RESULT_TYPE.ABORT: return "abort";
			case WORK_RESULT_TYPE.D: return "dD";
			case WORK_RESULT_TYPE.C: return "cC";
			case WORK_RESULT_TYPE.B: return "bB";
			case WORK_RESULT_TYPE.A: return "aA";
			case WORK_RESULT_TYPE.S: return "sS";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_RESULT_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this WORK_RESULT_TYPE self) {
		switch( self ) {
			case WORK_RESULT_TYPE.NON: return "NON";
			case WORK_RESULT_TYPE.WORKING: return "WORKING";
			case WORK_RESULT_TYPE.ABORT: return "ABORT";
			case WORK_RESULT_TYPE.D: return "D";
			case WORK_RESULT_TYPE.C: return "C";
			case WORK_RESULT_TYPE.B: return "B";
			case WORK_RESULT_TYPE.A: return "A";
			case WORK_RESULT_TYPE.S: return "S";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_RESULT_TYPE -> 列挙子名(小文字)
	public static string ToLower(this WORK_RESULT_TYPE self) {
		// The letter members come out as one lower-case letter, e.g. S gives "s".
		switch( self ) {
			case WORK_RESULT_TYPE.NON: return "non";
			case WORK_RESULT_TYPE.WORKING: return "working";
			case WORK_RESULT_TYPE.ABORT: return "abort";
			case WORK_RESULT_TYPE.D: return "d";
			case WORK_RESULT_TYPE.C: return "c";
			case WORK_RESULT_TYPE.B: return "b";
			case WORK_RESULT_TYPE.A: return "a";
			case WORK_RESULT_TYPE.S: return "s";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_RESULT_TYPE -> 日本語名
	public static string ToComment(this WORK_RESULT_TYPE self) {
		// Only NON, WORKING and ABORT get Japanese text. The letter members return their bare
		// letter, the same as ToUpper, so a UI showing this label displays a letter for those.
		switch( self ) {
			case WORK_RESULT_TYPE.NON: return "なし";
			case WORK_RESULT_TYPE.WORKING: return "お仕事中";
			case WORK_RESULT_TYPE.ABORT: return "中断";
			case WORK_RESULT_TYPE.D: return "D";
			case WORK_RESULT_TYPE.C: return "C";
			case WORK_RESULT_TYPE.B: return "B";
			case WORK_RESULT_TYPE.A: return "A";
			case WORK_RESULT_TYPE.S: return "S";
			default: break;
		}
		// An empty result means no case matched; NON has its own non-empty label.
		return string.Empty;
	}
}
