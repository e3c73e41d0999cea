/// <summary>
/// Maps LIVE_CLEAR_RANK values (NON plus the letter ranks D, C, B, A and S) to strings: UpperCamel,
/// lowerCamel, upper-case, lower-case, and a display label via ToComment. The methods are
/// independent switches that share no state, and unmatched values return string.Empty. Letter ranks
/// come out as the single letter in ToUpperCamel, ToUpper and ToComment, and as its lower-case
/// letter in ToLower. NON becomes "Non", "NON", "non", or a Japanese label in ToComment.
/// </summary>
public static class LiveClearRankParseExtensions
{
    public static string ToUpperCamel(this LIVE_CLEAR_RANK self)
    {
        switch(self)
        {
            case LIVE_CLEAR_RANK.NON: return "Non";
            case LIVE_CLEAR_RANK.D: return "D";
            case LIVE_CLEAR_RANK.C: return "C";
            case LIVE_CLEAR_RANK.B: return "B";
            case LIVE_CLEAR_RANK.A: return "A";
            case LIVE_CLEAR_RANK.S: return "S";
                default: return string.Empty;
        }
    }
    
    public static string ToLowerCamel(this LIVE_CLEAR_RANK self)
    {
        switch(self)
        {
            case LIVE_CLEAR_RANK.NON: return "non";
            case LIVE_CLEAR_RANK.D: return "dD";
            case LIVE_CLEAR_RANK.C: return "cC";
            case LIVE_CLEAR_RANK.B: return "bB";
            case LIVE_CLEAR_RANK.A: return "aA";
            case LIVE_CLEAR_RANK.S: return "sS";
                default: return string.Empty;
        }
    }
    
    public static string ToUpper(this LIVE_CLEAR_RANK self)
    {
        switch(self)
        {
            case LIVE_CLEAR_RANK.NON: return "NON";
            case LIVE_CLEAR_RANK.D: return "D";
            case LIVE_CLEAR_RANK.C: return "C";
            case LIVE_CLEAR_RANK.B: return "B";
            case LIVE_CLEAR_RANK.A: return "A";
            case LIVE_CLEAR_RANK.S: return "S";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// NON and the letter ranks follow one rule here: the whole name lowered, so S gives "s" and
    /// NON gives "non".
    /// </summary>
    public static string ToLower(this LIVE_CLEAR_RANK self)
    {
        switch(self)
        {
            case LIVE_CLEAR_RANK.NON: return "non";
            case LIVE_CLEAR_RANK.D: return "d";
            case LIVE_CLEAR_RANK.C: return "c";
            case LIVE_CLEAR_RANK.B: return "b";
            case LIVE_CLEAR_RANK.A: return "a";
            case LIVE_CLEAR_RANK.S: return "s";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Only NON gets a Japanese label; each letter rank is shown as its own letter, matching
    /// ToUpper for D through S.
    /// </summary>
    public static string ToComment(this LIVE_CLEAR_RANK self)
    {
        switch(self)
        {
            case LIVE_CLEAR_RANK.NON: return "未クリア";
            case LIVE_CLEAR_RANK.D: return "D";
            case LIVE_CLEAR_RANK.C: return "C";
            case LIVE_CLEAR_RANK.B: return "B";
            case LIVE_CLEAR_RANK.A: return "A";
            case LIVE_CLEAR_RANK.S: return "S";
                default: return string.Empty;
        }
    }
}
