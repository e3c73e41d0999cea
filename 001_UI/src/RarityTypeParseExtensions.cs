/// <summary>
/// Turns RARITY_TYPE values into strings in four casings and a Japanese display name. The eighteen
/// members form six base tiers (N, R, HR, SR, SSR and UR), each with a P and a PP variant, and
/// every method lists them in that same order. The names contain no underscores, so the casing
/// methods treat each as one word: HRPP becomes "Hrpp", not "HrPP". Each method switches
/// independently with no shared state, and any unlisted value gives string.Empty.
/// </summary>
public static class RarityTypeParseExtensions
{
    /// <summary>
    /// Only the first letter stays upper-case, so SSRP gives "Ssrp"; the suffix letters are not
    /// capitalised separately.
    /// </summary>
    public static string ToUpperCamel(this RARITY_TYPE self)
    {
        switch(self)
        {
            case RARITY_TYPE.N: return "N";
            case RARITY_TYPE.NP: return "Np";
            case RARITY_TYPE.NPP: return "Npp";
            case RARITY_TYPE.R: return "R";
            case RARITY_TYPE.RP: return "Rp";
            case RARITY_TYPE.RPP: return "Rpp";
            case RARITY_TYPE.HR: return "Hr";
            case RARITY_TYPE.HRP: return "Hrp";
            case RARITY_TYPE.HRPP: return "Hrpp";
            case RARITY_TYPE.SR: return "Sr";
            case RARITY_TYPE.SRP: return "Srp";
            case RARITY_TYPE.SRPP: return "Srpp";
            case RARITY_TYPE.SSR: return "Ssr";
            case RARITY_TYPE.SSRP: return "Ssrp";
            case RARITY_TYPE.SSRPP: return "Ssrpp";
            case RARITY_TYPE.UR: return "Ur";
            case RARITY_TYPE.URP: return "Urp";
            case RARITY_TYPE.URPP: return "Urpp";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Each name is a single token, so this is the whole name lowered and identical to ToLower for
    /// every member; for example, URPP gives "urpp".
    /// </summary>
    public static string ToLowerCamel(this RARITY_TYPE self)
    {
        switch(self)
        {
            case RARITY_TYPE.N: return "n";
            case RARITY_TYPE.NP: return "np";
            case RARITY_TYPE.NPP: return "npp";
            case RARITY_TYPE.R: return "r";
            case RARITY_TYPE.RP: return "rp";
            case RARITY_TYPE.RPP: return "rpp";
            case RARITY_TYPE.HR: return "hr";
            case RARITY_TYPE.HRP: return "hrp";
            case RARITY_TYPE.HRPP: return "hrpp";
            case RARITY_TYPE.SR: return "sr";
            case RARITY_TYPE.SRP: return "srp";
            case RARITY_TYPE.SRPP: return "srpp";
            case RARITY_TYPE.SSR: return "ssr";
            case RARITY_TYPE.SSRP: return "ssrp";
            case RARITY_TYPE.SSRPP: return "ssrpp";
            case RARITY_TYPE.UR: return "ur";
            case RARITY_TYPE.URP: return "urp";
            case RARITY_TYPE.URPP: return "urpp";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Returns the declared member name unchanged for all eighteen cases; for example, SRPP gives
    /// "SRPP".
    /// </summary>
    public static string ToUpper(this RARITY_TYPE self)
    {
        switch(self)
        {
            case RARITY_TYPE.N: return "N";
            case RARITY_TYPE.NP: return "NP";
            case RARITY_TYPE.NPP: return "NPP";
            case RARITY_TYPE.R: return "R";
            case RARITY_TYPE.RP: return "RP";
            case RARITY_TYPE.RPP: return "RPP";
            case RARITY_TYPE.HR: return "HR";
            case RARITY_TYPE.HRP: return "HRP";
            case RARITY_TYPE.HRPP: return "HRPP";
            case RARITY_TYPE.SR: return "SR";
            case RARITY_TYPE.SRP: return "SRP";
            case RARITY_TYPE.SRPP: return "SRPP";
            case RARITY_TYPE.SSR: return "SSR";
            case RARITY_TYPE.SSRP: return "SSRP";
            case RARITY_TYPE.SSRPP: return "SSRPP";
            case RARITY_TYPE.UR: return "UR";
            case RARITY_TYPE.URP: return "URP";
            case RARITY_TYPE.URPP: return "URPP";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Lowers the full name. With no underscores to convert, the output matches ToLowerCamel
    /// character for character.
    /// </summary>
    public static string ToLower(this RARITY_TYPE self)
    {
        switch(self)
        {
            case RARITY_TYPE.N: return "n";
            case RARITY_TYPE.NP: return "np";
            case RARITY_TYPE.NPP: return "npp";
            case RARITY_TYPE.R: return "r";
            case RARITY_TYPE.RP: return "rp";
            case RARITY_TYPE.RPP: return "rpp";
            case RARITY_TYPE.HR: return "hr";
            case RARITY_TYPE.HRP: return "hrp";
            case RARITY_TYPE.HRPP: return "hrpp";
            case RARITY_TYPE.SR: return "sr";
            case RARITY_TYPE.SRP: return "srp";
            case RARITY_TYPE.SRPP: return "srpp";
            case RARITY_TYPE.SSR: return "ssr";
            case RARITY_TYPE.SSRP: return "ssrp";
            case RARITY_TYPE.SSRPP: return "ssrpp";
            case RARITY_TYPE.UR: return "ur";
            case RARITY_TYPE.URP: return "urp";
            case RARITY_TYPE.URPP: return "urpp";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Builds each display name from a Japanese tier name, followed by "+" for the P variant and
    /// "++" for the PP variant. For example, NPP shows as the normal-tier name plus "++". The tier
    /// name is written out in every case rather than composed, so renaming a tier means editing its
    /// three cases.
    /// </summary>
    public static string ToComment(this RARITY_TYPE self)
    {
        switch(self)
        {
            case RARITY_TYPE.N: return "ノーマル";
            case RARITY_TYPE.NP: return "ノーマル+";
            case RARITY_TYPE.NPP: return "ノーマル++";
            case RARITY_TYPE.R: return "レア";
            case RARITY_TYPE.RP: return "レア+";
            case RARITY_TYPE.RPP: return "レア++";
            case RARITY_TYPE.HR: return "ハイレア";
            case RARITY_TYPE.HRP: return "ハイレア+";
            case RARITY_TYPE.HRPP: return "ハイレア++";
            case RARITY_TYPE.SR: return "スーパーレア";
            case RARITY_TYPE.SRP: return "スーパーレア+";
            case RARITY_TYPE.SRPP: return "スーパーレア++";
            case RARITY_TYPE.SSR: return "ダブルスーパーレア";
            case RARITY_TYPE.SSRP: return "ダブルスーパーレア+";
            case RARITY_TYPE.SSRPP: return "ダブルスーパーレア++";
            case RARITY_TYPE.UR: return "ウルトラレア";
            case RARITY_TYPE.URP: return "ウルトラレア+";
            case RARITY_TYPE.URPP: return "ウルトラレア++";
                default: return string.Empty;
        }
    }
}
