/*
 * Converts the listed WEEK_TYPE values (NON plus the seven weekdays) into fixed strings in four
 * letter-case forms or a Japanese label. Each method is an independent switch, and an unlisted
 * value returns string.Empty.
 */
using UnityEngine;

public static class WeekTypeParseExtensions {
	
	//WEEK_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this WEEK_TYPE self) {
		// The names are kept as declared rather than cut to a fixed length, so TUES gives "Tues"
		// and THURS gives "Thurs" while the other days give three letters. Code that slices or
		// parses these strings cannot assume a fixed width.
		switch( self ) {
			case WEEK_TYPE.NON: return "Non";
			case WEEK_TYPE.SUN: return "Sun";
			case WEEK_TYPE.MON: return "Mon";
			case WEEK_TYPE.TUES: return "Tues";
			case WEEK_TYPE.WED: return "Wed";
			case WEEK_TYPE.THURS: return "Thurs";
			case WEEK_TYPE.FRI: return "Fri";
			case WEEK_TYPE.SAT: return "Sat";
			// Any integer cast to WEEK_TYPE that matches no case, for example one outside the
			// listed members, ends here and yields string.Empty.
			default: break;
		}
		return string.Empty;
	}
	
	//WEEK_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this WEEK_TYPE self) {
		// For every case this returns the same text as ToLower, since no name contains an
		// underscore.
		switch( self ) {
			case WEEK_TYPE.NON: return "non";
			case WEEK_TYPE.SUN: return "sun";
			case WEEK_TYPE.MON: return "mon";
			case WEEK_TYPE.TUES: return "tues";
			case WEEK_TYPE.WED: return "wed";
			case WEEK_TYPE.THURS: return "thurs";
			case WEEK_TYPE.FRI: return "fri";
			case WEEK_TYPE.SAT: return "sat";
			default: break;
		}
		return string.Empty;
	}
	
	//WEEK_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this WEEK_TYPE self) {
		switch( self ) {
			case WEEK_TYPE.NON: return "NON";
			case WEEK_TYPE.SUN: return "SUN";
			case WEEK_TYPE.MON: return "MON";
			case WEEK_TYPE.TUES: return "TUES";
			case WEEK_TYPE.WED: return "WED";
			case WEEK_TYPE.THURS: return "THURS";
			case WEEK_TYPE.FRI: return "FRI";
			case WEEK_TYPE.SAT: return "SAT";
			default: break;
		}
		return string.Empty;
	}
	
	//WEEK_TYPE -> 列挙子名(小文字)
	public static string ToLower(this WEEK_TYPE self) {
		switch( self ) {
			case WEEK_TYPE.NON: return "non";
			case WEEK_TYPE.SUN: return "sun";
			case WEEK_TYPE.MON: return "mon";
			case WEEK_TYPE.TUES: return "tues";
			case WEEK_TYPE.WED: return "wed";
			case WEEK_TYPE.THURS: return "thurs";
			case WEEK_TYPE.FRI: return "fri";
			case WEEK_TYPE.SAT: return "sat";
			default: break;
		}
		return string.Empty;
	}
	
	//WEEK_TYPE -> 日本語名
	public static string ToComment(this WEEK_TYPE self) {
		// NON gets its own label, distinct from every weekday label, so it is not shown as an
		// empty string.
		switch( self ) {
			case WEEK_TYPE.NON: return "全日";
			case WEEK_TYPE.SUN: return "日曜";
			case WEEK_TYPE.MON: return "月曜";
			case WEEK_TYPE.TUES: return "火曜";
			case WEEK_TYPE.WED: return "水曜";
			case WEEK_TYPE.THURS: return "木曜";
			case WEEK_TYPE.FRI: return "金曜";
			case WEEK_TYPE.SAT: return "土曜";
			default: break;
		}
		// An empty result means no case matched, never NON.
		return string.Empty;
	}
}
