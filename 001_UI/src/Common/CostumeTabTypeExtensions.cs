/*
 * Converts between the costume tabs shown in the UI and the costume type values each tab covers,
 * in both directions. A tab for one type maps to a one-element array, and the ALL tab maps to the
 * list from CostumeTypeUtils. The reverse mapping sends SIZEOF and any type not listed to ALL.
 */
namespace Common
{
  public static class CostumeTabTypeExtensions
  {
    /// <summary>
    /// Each single-type tab gets a new array on every call. Any tab value not handled below returns
    /// null, so callers must check the result before iterating it.
    /// </summary>
    public static COSTUME_TYPE[] ToCostumeTypeList(this CostumeTabType self)
    {
      switch (self)
      {
        case CostumeTabType.TOP:
          return new COSTUME_TYPE[] { COSTUME_TYPE.TOP };
        case CostumeTabType.BOTTOM:
          return new COSTUME_TYPE[] { COSTUME_TYPE.BOTTOM };
        case CostumeTabType.SHOE:
          return new COSTUME_TYPE[] { COSTUME_TYPE.SHOE };
        case CostumeTabType.HEADACC:
          return new COSTUME_TYPE[] { COSTUME_TYPE.HEADACC };
        case CostumeTabType.FACEACC:
          return new COSTUME_TYPE[] { COSTUME_TYPE.FACEACC };
        case CostumeTabType.BACKACC:
          return new COSTUME_TYPE[] { COSTUME_TYPE.BACKACC };
        case CostumeTabType.HAIR:
          return new COSTUME_TYPE[] { COSTUME_TYPE.HAIR };
        case CostumeTabType.ALL:
          // ALL is the only tab that expands to more than one costume type.
          return LordaNia.CostumeTypeUtils.List;
        default:
          return null;
      }
    }

    public static CostumeTabType ToTabType(this COSTUME_TYPE self)
    {
      switch (self)
      {
        case COSTUME_TYPE.TOP:
          return CostumeTabType.TOP;
        case COSTUME_TYPE.BOTTOM:
          return CostumeTabType.BOTTOM;
        case COSTUME_TYPE.SHOE:
          return CostumeTabType.SHOE;
        case COSTUME_TYPE.HEADACC:
          return CostumeTabType.HEADACC;
        case COSTUME_TYPE.FACEACC:
          return CostumeTabType.FACEACC;
        case COSTUME_TYPE.BACKACC:
          return CostumeTabType.BACKACC;
        case COSTUME_TYPE.HAIR:
          return CostumeTabType.HAIR;
        // SIZEOF is the value FilterDialogUIData uses for "no costume type", so it opens the ALL
        // tab. The default branch gives the same result for every other unmapped value.
        case COSTUME_TYPE.SIZEOF:
          return CostumeTabType.ALL;
        default:
          return CostumeTabType.ALL;
      }
    }
  }
}
