/*
 * Converts CONDITION_TYPE values into strings in four naming conventions plus a Japanese
 * description. The four casing methods follow the member name, with underscores marking word
 * breaks, so EQUAL_ATTRIBUTE becomes "EqualAttribute", "equalAttribute", "EQUAL_ATTRIBUTE" and
 * "equal_attribute". Each method is a standalone switch with no shared state, and any unlisted
 * value returns string.Empty.
 */
using UnityEngine;

public static class ConditionTypeParseExtensions
{
    /// <summary>
    /// Digits stay attached to the word before them, so EQUAL_TYPE1 becomes "EqualType1" with no
    /// separator before the 1.
    /// </summary>
    public static string ToUpperCamel(this CONDITION_TYPE self)
    {
        switch(self)
        {
            case CONDITION_TYPE.NON: return "Non";
            case CONDITION_TYPE.EQUAL_TYPE1: return "EqualType1";
            case CONDITION_TYPE.EQUAL_TYPE2: return "EqualType2";
            case CONDITION_TYPE.EQUAL_TYPE3: return "EqualType3";
            case CONDITION_TYPE.EQUAL_ATTRIBUTE: return "EqualAttribute";
            case CONDITION_TYPE.MAX_LEVEL: return "MaxLevel";
            case CONDITION_TYPE.UPPER_LEVEL: return "UpperLevel";
            case CONDITION_TYPE.DOWNER_LEVEL: return "DownerLevel";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Produces the UpperCamel form with only its first letter lowered; for example, MAX_LEVEL
    /// gives "maxLevel".
    /// </summary>
    public static string ToLowerCamel(this CONDITION_TYPE self)
    {
        switch(self)
        {
            case CONDITION_TYPE.NON: return "non";
            case CONDITION_TYPE.EQUAL_TYPE1: return "equalType1";
            case CONDITION_TYPE.EQUAL_TYPE2: return "equalType2";
            case CONDITION_TYPE.EQUAL_TYPE3: return "equalType3";
            case CONDITION_TYPE.EQUAL_ATTRIBUTE: return "equalAttribute";
            case CONDITION_TYPE.MAX_LEVEL: return "maxLevel";
            case CONDITION_TYPE.UPPER_LEVEL: return "upperLevel";
            case CONDITION_TYPE.DOWNER_LEVEL: return "downerLevel";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Returns the member name verbatim with underscores kept, so for the eight listed members the
    /// output matches the declared enum identifier.
    /// </summary>
    public static string ToUpper(this CONDITION_TYPE self)
    {
        switch(self)
        {
            case CONDITION_TYPE.NON: return "NON";
            case CONDITION_TYPE.EQUAL_TYPE1: return "EQUAL_TYPE1";
            case CONDITION_TYPE.EQUAL_TYPE2: return "EQUAL_TYPE2";
            case CONDITION_TYPE.EQUAL_TYPE3: return "EQUAL_TYPE3";
            case CONDITION_TYPE.EQUAL_ATTRIBUTE: return "EQUAL_ATTRIBUTE";
            case CONDITION_TYPE.MAX_LEVEL: return "MAX_LEVEL";
            case CONDITION_TYPE.UPPER_LEVEL: return "UPPER_LEVEL";
            case CONDITION_TYPE.DOWNER_LEVEL: return "DOWNER_LEVEL";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Produces snake case: the upper-case name lowered with underscores kept. DOWNER_LEVEL gives
    /// "downer_level", which differs from the lowerCamel "downerLevel".
    /// </summary>
    public static string ToLower(this CONDITION_TYPE self)
    {
        switch(self)
        {
            case CONDITION_TYPE.NON: return "non";
            case CONDITION_TYPE.EQUAL_TYPE1: return "equal_type1";
            case CONDITION_TYPE.EQUAL_TYPE2: return "equal_type2";
            case CONDITION_TYPE.EQUAL_TYPE3: return "equal_type3";
            case CONDITION_TYPE.EQUAL_ATTRIBUTE: return "equal_attribute";
            case CONDITION_TYPE.MAX_LEVEL: return "max_level";
            case CONDITION_TYPE.UPPER_LEVEL: return "upper_level";
            case CONDITION_TYPE.DOWNER_LEVEL: return "downer_level";
                default: return string.Empty;
        }
    }

    /// <summary>
    /// Returns a Japanese label for display. Because of the empty-string default, a member added to
    /// the enum without a case here shows as blank text instead of raising an error.
    /// </summary>
    public static string ToComment(this CONDITION_TYPE self)
    {
        switch (self)
        {
            case CONDITION_TYPE.NON: return "なし";
            case CONDITION_TYPE.EQUAL_TYPE1: return "分類1が一緒";
            case CONDITION_TYPE.EQUAL_TYPE2: return "分類2が一緒";
            case CONDITION_TYPE.EQUAL_TYPE3: return "分類3が一緒";
            case CONDITION_TYPE.EQUAL_ATTRIBUTE: return "属性一緒";
            case CONDITION_TYPE.MAX_LEVEL: return "レベルMAX";
            case CONDITION_TYPE.UPPER_LEVEL: return "レベル以上";
            case CONDITION_TYPE.DOWNER_LEVEL: return "レベル以下";
            default: return string.Empty;
        }
    }
}
