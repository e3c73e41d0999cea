/*
 * Maps each listed BUSINESS_TYPE value to a fixed string in one of five spellings: UpperCamel,
 * lowerCamel, UPPER_SNAKE, lower_snake, or a Japanese display label. Each method is its own switch
 * with no shared state, so the methods can be called in any order. Every path returns a non-null
 * string literal. A value with no case, such as one cast from an unlisted integer, falls through
 * to string.Empty, so a newly added enum member yields empty strings until all five switches get a
 * case for it.
 */
using UnityEngine;

/// <summary>
/// These are extension methods, called as value.ToUpper() on a BUSINESS_TYPE. No string case
/// conversion happens; each result is a hard-coded literal.
/// </summary>
public static class BusinessTypeParseExtensions {
	
	//BUSINESS_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this BUSINESS_TYPE self) {
		// Underscores are dropped and each word is capitalised, e.g. EXCHANGE_MEETING gives
		// "ExchangeMeeting". TV_COLLECTING gives "TvCollecting", so the acronym is treated as an
		// ordinary word.
		switch( self ) {
			case BUSINESS_TYPE.EXCHANGE_MEETING: return "ExchangeMeeting";
			case BUSINESS_TYPE.GREETING: return "Greeting";
			case BUSINESS_TYPE.ACTION: return "Action";
			case BUSINESS_TYPE.MEETING: return "Meeting";
			case BUSINESS_TYPE.RADIO_COLLECTING: return "RadioCollecting";
			case BUSINESS_TYPE.TV_COLLECTING: return "TvCollecting";
			case BUSINESS_TYPE.MUSIC_COLLECTING: return "MusicCollecting";
			case BUSINESS_TYPE.EVENT_GREETING: return "EventGreeting";
			case BUSINESS_TYPE.PHOTOGRAPHY: return "Photography";
			case BUSINESS_TYPE.LESSON: return "Lesson";
			// Unlisted values leave the switch here and reach the empty-string return below
			// instead of throwing.
			default: break;
		}
		return string.Empty;
	}
	
	//BUSINESS_TYPE -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this BUSINESS_TYPE self) {
		// Gives the same words as ToUpperCamel with the first letter lower-cased, e.g.
		// RADIO_COLLECTING gives "radioCollecting". Single-word members come out fully lower-case.
		switch( self ) {
			case BUSINESS_TYPE.EXCHANGE_MEETING: return "exchangeMeeting";
			case BUSINESS_TYPE.GREETING: return "greeting";
			case BUSINESS_TYPE.ACTION: return "action";
			case BUSINESS_TYPE.MEETING: return "meeting";
			case BUSINESS_TYPE.RADIO_COLLECTING: return "radioCollecting";
			case BUSINESS_TYPE.TV_COLLECTING: return "tvCollecting";
			case BUSINESS_TYPE.MUSIC_COLLECTING: return "musicCollecting";
			case BUSINESS_TYPE.EVENT_GREETING: return "eventGreeting";
			case BUSINESS_TYPE.PHOTOGRAPHY: return "photography";
			case BUSINESS_TYPE.LESSON: return "lesson";
			default: break;
		}
		return string.Empty;
	}
	
	//BUSINESS_TYPE -> 列挙子名(大文字)
	public static string ToUpper(this BUSINESS_TYPE self) {
		switch( self ) {
			case BUSINESS_TYPE.EXCHANGE_MEETING: return "EXCHANGE_MEETING";
			case BUSINESS_TYPE.GREETING: return "GREETING";
			case BUSINESS_TYPE.ACTION: return "ACTION";
			case BUSINESS_TYPE.MEETING: return "MEETING";
			case BUSINESS_TYPE.RADIO_COLLECTING: return "RADIO_COLLECTING";
			case BUSINESS_TYPE.TV_COLLECTING: return "TV_COLLECTING";
			case BUSINESS_TYPE.MUSIC_COLLECTING: return "MUSIC_COLLECTING";
			case BUSINESS_TYPE.EVENT_GREETING: return "EVENT_GREETING";
			case BUSINESS_TYPE.PHOTOGRAPHY: return "PHOTOGRAPHY";
			case BUSINESS_TYPE.LESSON: return "LESSON";
			default: break;
		}
		return string.Empty;
	}
	
	//BUSINESS_TYPE -> 列挙子名(小文字)
	public static string ToLower(this BUSINESS_TYPE self) {
		// Underscores are kept, e.g. MUSIC_COLLECTING gives "music_collecting", whereas
		// ToLowerCamel gives "musicCollecting".
		switch( self ) {
			case BUSINESS_TYPE.EXCHANGE_MEETING: return "exchange_meeting";
			case BUSINESS_TYPE.GREETING: return "greeting";
			case BUSINESS_TYPE.ACTION: return "action";
			case BUSINESS_TYPE.MEETING: return "meeting";
			case BUSINESS_TYPE.RADIO_COLLECTING: return "radio_collecting";
			case BUSINESS_TYPE.TV_COLLECTING: return "tv_collecting";
			case BUSINESS_TYPE.MUSIC_COLLECTING: return "music_collecting";
			case BUSINESS_TYPE.EVENT_GREETING: return "event_greeting";
			case BUSINESS_TYPE.PHOTOGRAPHY: return "photography";
			case BUSINESS_TYPE.LESSON: return "lesson";
			default: break;
		}
		return string.Empty;
	}
	
	//BUSINESS_TYPE -> 日本語名
	public static string ToComment(this BUSINESS_TYPE self) {
		// The Japanese label is not derived from the identifier, so nothing in this class turns it
		// back into the enum.
		switch( self ) {
			case BUSINESS_TYPE.EXCHANGE_MEETING: return "ファン交流";
			case BUSINESS_TYPE.GREETING: return "挨拶回り";
			case BUSINESS_TYPE.ACTION: return "演技";
			case BUSINESS_TYPE.MEETING: return "ミーティング";
			case BUSINESS_TYPE.RADIO_COLLECTING: return "ラジオ収録";
			case BUSINESS_TYPE.TV_COLLECTING: return "TV収録";
			case BUSINESS_TYPE.MUSIC_COLLECTING: return "歌収録";
			case BUSINESS_TYPE.EVENT_GREETING: return "イベント挨拶";
			case BUSINESS_TYPE.PHOTOGRAPHY: return "写真撮影";
			case BUSINESS_TYPE.LESSON: return "レッスン";
			default: break;
		}
		return string.Empty;
	}
}
