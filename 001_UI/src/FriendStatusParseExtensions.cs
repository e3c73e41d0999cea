/*
 * Converts FRIEND_STATUS values to fixed strings in four letter-case forms or a Japanese label,
 * one independent switch per form. Any value without a case returns string.Empty rather than null
 * or an exception.
 */
using UnityEngine;

public static class FriendStatusParseExtensions {
	
	//FRIEND_STATUS -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this FRIEND_STATUS self) {
		// Each listed member is a single word, so the forms differ only in letter case, e.g.
		// REQUEST gives "Request".
		switch( self ) {
			case FRIEND_STATUS.REQUEST: return "Request";
			case FRIEND_STATUS.ACCEPT: return "Accept";
			case FRIEND_STATUS.FRIEND: return "Friend";
			case FRIEND_STATUS.NONE: return "None";
			default: break;
		}
		return string.Empty;
	}
	
	//FRIEND_STATUS -> 列挙子名(キャメル型)
	public static string ToLowerCamel(this FRIEND_STATUS self) {
		// For every listed member this returns the same string as ToLower, because no name here
		// contains an underscore.
		switch( self ) {
			case FRIEND_STATUS.REQUEST: return "request";
			case FRIEND_STATUS.ACCEPT: return "accept";
			case FRIEND_STATUS.FRIEND: return "friend";
			case FRIEND_STATUS.NONE: return "none";
			default: break;
		}
		return string.Empty;
	}
	
	//FRIEND_STATUS -> 列挙子名(大文字)
	public static string ToUpper(this FRIEND_STATUS self) {
		switch( self ) {
			case FRIEND_STATUS.REQUEST: return "REQUEST";
			case FRIEND_STATUS.ACCEPT: return "ACCEPT";
			case FRIEND_STATUS.FRIEND: return "FRIEND";
			case FRIEND_STATUS.NONE: return "NONE";
			default: break;
		}
		return string.Empty;
	}
	
	//FRIEND_STATUS -> 列挙子名(小文字)
	public static string ToLower(this FRIEND_STATUS self) {
		switch( self ) {
			case FRIEND_STATUS.REQUEST: return "request";
			case FRIEND_STATUS.ACCEPT: return "accept";
			case FRIEND_STATUS.FRIEND: return "friend";
			case FRIEND_STATUS.NONE: return "none";
			default: break;
		}
		return string.Empty;
	}
	
	//FRIEND_STATUS -> 日本語名
	public static string ToComment(this FRIEND_STATUS self) {
		// NONE has its own non-empty label, so an empty result here means an unlisted value, not
		// NONE.
		switch( self ) {
			case FRIEND_STATUS.REQUEST: return "申請中";
			case FRIEND_STATUS.ACCEPT: return "承認待機中";
			case FRIEND_STATUS.FRIEND: return "友達状態";
			case FRIEND_STATUS.NONE: return "無関係";
			default: break;
		}
		return string.Empty;
	}
}
