/*
 * Converts the listed WORK_TYPE values into fixed strings in four letter-case forms or a Japanese
 * label. The methods are independent switches with no shared state, and any unlisted value yields
 * string.Empty.
 */
using UnityEngine;

public static class WorkTypeParseExtensions {
	
	//WORK_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this WORK_TYPE self) {
		switch( self ) {
			case WORK_TYPE.BUSINESS: return "Business";
			// LESSON gives "Lesson", the same string BUSINESS_TYPE.LESSON produces, so these
			// strings alone do not identify which enum they came from.
			case WORK_TYPE.LESSON: return "Lesson";
			case WORK_TYPE.LIVE: return "Live";
			// LARGE_LIVE is the only two-word member, so it is the one case where the forms differ
			// beyond letter case: "LargeLive" here, "largeLive", "LARGE_LIVE" and "large_live".
			case WORK_TYPE.LARGE_LIVE: return "LargeLive";
			case WORK_TYPE.REST: return "Rest";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this WORK_TYPE self) {
		switch( self ) {
			case WORK_TYPE.BUSINESS: return "business";
			case WORK_TYPE.LESSON: return "lesson";
			case WORK_TYPE.LIVE: return "live";
			case WORK_TYPE.LARGE_LIVE: return "largeLive";
			case WORK_TYPE.REST: return "rest";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this WORK_TYPE self) {
		switch( self ) {
			case WORK_TYPE.BUSINESS: return "BUSINESS";
			case WORK_TYPE.LESSON: return "LESSON";
			case WORK_TYPE.LIVE: return "LIVE";
			case WORK_TYPE.LARGE_LIVE: return "LARGE_LIVE";
			case WORK_TYPE.REST: return "REST";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_TYPE -> 列挙子名(小文字)
	public static string ToLower(this WORK_TYPE self) {
		switch( self ) {
			case WORK_TYPE.BUSINESS: return "business";
			case WORK_TYPE.LESSON: return "lesson";
			case WORK_TYPE.LIVE: return "live";
			case WORK_TYPE.LARGE_LIVE: return "large_live";
			case WORK_TYPE.REST: return "rest";
			default: break;
		}
		return string.Empty;
	}
	
	//WORK_TYPE -> 日本語名
	public static string ToComment(this WORK_TYPE self) {
		// These labels are fixed display strings, chosen separately from the identifier spellings.
		switch( self ) {
			case WORK_TYPE.BUSINESS: return "営業";
			case WORK_TYPE.LESSON: return "レッスン";
			case WORK_TYPE.LIVE: return "ライブ";
			case WORK_TYPE.LARGE_LIVE: return "大ライブ";
			case WORK_TYPE.REST: return "休憩";
			default: break;
		}
		// Reached only for a value that none of the five cases above matched.
		return string.Empty;
	}
}
