/// <summary>
/// Maps the three card attributes to text: "cool" names the sprite "cool_icon", and ToComment gives
/// the Japanese label. NON and every other value give string.Empty.
/// </summary>
public static class AttributeTypeParseExtensions {
	
	//ATTRIBUTE_TYPE -> 列挙子名(小文字)
	public static string ToLower(this ATTRIBUTE_TYPE self) {
		switch( self ) {
			case ATTRIBUTE_TYPE.COOL: return "cool";
			case ATTRIBUTE_TYPE.NATURAL: return "natural";
			case ATTRIBUTE_TYPE.HAPPY: return "happy";
			default: break;
		}
		return string.Empty;
	}
	
	//ATTRIBUTE_TYPE -> 日本語名
	public static string ToComment(this ATTRIBUTE_TYPE self) {
		switch( self ) {
			case ATTRIBUTE_TYPE.COOL: return "クール";
			case ATTRIBUTE_TYPE.NATURAL: return "ナチュラル";
			case ATTRIBUTE_TYPE.HAPPY: return "ハッピー";
			default: break;
		}
		return string.Empty;
	}
}
