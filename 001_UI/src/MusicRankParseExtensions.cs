/// <summary>
/// Converts MUSIC_RANK difficulty values to strings in four casings and a Japanese display label.
/// Every method is a separate switch over the four members with the same string.Empty fallback for
/// anything else, so no method depends on another.
/// </summary>
public static class MusicRankParseExtensions
{
    public static string ToUpperCamel(this MUSIC_RANK self)
    {
        switch(self)
        {
            case MUSIC_RANK.EASY: return "Easy";
            case MUSIC_RANK.NORMAL: return "Normal";
            case MUSIC_RANK.HARD: return "Hard";
            case MUSIC_RANK.VERY_HARD: return "VeryHard";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// VERY_HARD is the only two-word member, so it is the only one whose lowerCamel "veryHard"
    /// differs from its ToLower result "very_hard".
    /// </summary>
    public static string ToLowerCamel(this MUSIC_RANK self)
    {
        switch(self)
        {
            case MUSIC_RANK.EASY: return "easy";
            case MUSIC_RANK.NORMAL: return "normal";
            case MUSIC_RANK.HARD: return "hard";
            case MUSIC_RANK.VERY_HARD: return "veryHard";
                default: return string.Empty;
        }
    }
    
    public static string ToUpper(this MUSIC_RANK self)
    {
        switch(self)
        {
            case MUSIC_RANK.EASY: return "EASY";
            case MUSIC_RANK.NORMAL: return "NORMAL";
            case MUSIC_RANK.HARD: return "HARD";
            case MUSIC_RANK.VERY_HARD: return "VERY_HARD";
                default: return string.Empty;
        }
    }
    
    public static string ToLower(this MUSIC_RANK self)
    {
        switch(self)
        {
            case MUSIC_RANK.EASY: return "easy";
            case MUSIC_RANK.NORMAL: return "normal";
            case MUSIC_RANK.HARD: return "hard";
            case MUSIC_RANK.VERY_HARD: return "very_hard";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Returns Japanese difficulty labels for display, one per member from EASY to VERY_HARD. An
    /// unlisted value shows as an empty string.
    /// </summary>
    public static string ToComment(this MUSIC_RANK self)
    {
        switch(self)
        {
            case MUSIC_RANK.EASY: return "簡単";
            case MUSIC_RANK.NORMAL: return "普通";
            case MUSIC_RANK.HARD: return "むずい";
            case MUSIC_RANK.VERY_HARD: return "激むずい";
                default: return string.Empty;
        }
    }
}
