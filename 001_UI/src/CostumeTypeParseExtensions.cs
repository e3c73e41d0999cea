/// <summary>
/// Maps COSTUME_TYPE to the text the asset paths and hierarchy names use: HEADACC gives "Headacc"
/// and "headacc". Values with no case (NONE, SIZEOF) give string.Empty.
/// </summary>
public static class CostumeTypeParseExtensions {
	
	//COSTUME_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this COSTUME_TYPE self) {
		switch( self ) {
			case COSTUME_TYPE.HAIR: return "Hair";
			case COSTUME_TYPE.TOP: return "Top";
			case COSTUME_TYPE.BOTTOM: return "Bottom";
			case COSTUME_TYPE.SHOE: return "Shoe";
			case COSTUME_TYPE.HEADACC: return "Headacc";
			case COSTUME_TYPE.FACEACC: return "Faceacc";
			case COSTUME_TYPE.BACKACC: return "Backacc";
			default: break;
		}
		return string.Empty;
	}
	
	//COSTUME_TYPE -> 列挙子名(小文字)
	public static string ToLower(this COSTUME_TYPE self) {
		switch( self ) {
			case COSTUME_TYPE.HAIR: return "hair";
			case COSTUME_TYPE.TOP: return "top";
			case COSTUME_TYPE.BOTTOM: return "bottom";
			case COSTUME_TYPE.SHOE: return "shoe";
			case COSTUME_TYPE.HEADACC: return "headacc";
			case COSTUME_TYPE.FACEACC: return "faceacc";
			case COSTUME_TYPE.BACKACC: return "backacc";
			default: break;
		}
		return string.Empty;
	}
}
