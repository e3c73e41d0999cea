/*
 * Maps each CHAR_COMMENT_TIME_TYPE value to fixed strings in five forms: UpperCamel, lowerCamel,
 * all-caps, lower-case, and a Japanese display label from ToComment. Every method is an
 * independent switch over the same five members, so the methods share no state and can be called
 * in any order. Any value outside those five, such as an integer cast to the enum, falls to the
 * default branch and yields string.Empty instead of throwing.
 */
using UnityEngine;

public static class CharCommentTimeTypeParseExtensions
{
    public static string ToUpperCamel(this CHAR_COMMENT_TIME_TYPE self)
    {
        switch(self)
        {
            case CHAR_COMMENT_TIME_TYPE.ALL: return "All";
            case CHAR_COMMENT_TIME_TYPE.DAYLIGHT: return "Daylight";
            case CHAR_COMMENT_TIME_TYPE.MORNING: return "Morning";
            case CHAR_COMMENT_TIME_TYPE.NOON: return "Noon";
            case CHAR_COMMENT_TIME_TYPE.NIGHT: return "Night";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Every member name here is a single word, so this lowerCamel form and ToLower below produce
    /// identical strings; for example, DAYLIGHT gives "daylight" from both.
    /// </summary>
    public static string ToLowerCamel(this CHAR_COMMENT_TIME_TYPE self)
    {
        switch(self)
        {
            case CHAR_COMMENT_TIME_TYPE.ALL: return "all";
            case CHAR_COMMENT_TIME_TYPE.DAYLIGHT: return "daylight";
            case CHAR_COMMENT_TIME_TYPE.MORNING: return "morning";
            case CHAR_COMMENT_TIME_TYPE.NOON: return "noon";
            case CHAR_COMMENT_TIME_TYPE.NIGHT: return "night";
                default: return string.Empty;
        }
    }
    
    public static string ToUpper(this CHAR_COMMENT_TIME_TYPE self)
    {
        switch(self)
        {
            case CHAR_COMMENT_TIME_TYPE.ALL: return "ALL";
            case CHAR_COMMENT_TIME_TYPE.DAYLIGHT: return "DAYLIGHT";
            case CHAR_COMMENT_TIME_TYPE.MORNING: return "MORNING";
            case CHAR_COMMENT_TIME_TYPE.NOON: return "NOON";
            case CHAR_COMMENT_TIME_TYPE.NIGHT: return "NIGHT";
                default: return string.Empty;
        }
    }
    
    public static string ToLower(this CHAR_COMMENT_TIME_TYPE self)
    {
        switch(self)
        {
            case CHAR_COMMENT_TIME_TYPE.ALL: return "all";
            case CHAR_COMMENT_TIME_TYPE.DAYLIGHT: return "daylight";
            case CHAR_COMMENT_TIME_TYPE.MORNING: return "morning";
            case CHAR_COMMENT_TIME_TYPE.NOON: return "noon";
            case CHAR_COMMENT_TIME_TYPE.NIGHT: return "night";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Returns a Japanese label for display rather than an identifier. Adding an enum member needs
    /// a new case in all five methods; otherwise this method, like the others, silently returns an
    /// empty string for it.
    /// </summary>
    public static string ToComment(this CHAR_COMMENT_TIME_TYPE self)
    {
        switch(self)
        {
            case CHAR_COMMENT_TIME_TYPE.ALL: return "終日";
            case CHAR_COMMENT_TIME_TYPE.DAYLIGHT: return "夜明け";
            case CHAR_COMMENT_TIME_TYPE.MORNING: return "朝";
            case CHAR_COMMENT_TIME_TYPE.NOON: return "昼";
            case CHAR_COMMENT_TIME_TYPE.NIGHT: return "夜";
                default: return string.Empty;
        }
    }
}
