/// <summary>
/// Maps POSITION_TYPE to text: the camel-case name of a slot's object ("Left"), the lower-case name
/// used in sprite names ("character_m_left") and
/// the Japanese label shown for a deck slot. SIZEOF and unknown values give string.Empty.
/// </summary>
public static class PositionTypeParseExtensions {
	
	//POSITION_TYPE -> 列挙子名(キャメル型)
	public static string ToUpperCamel(this POSITION_TYPE self) {
		switch( self ) {
			case POSITION_TYPE.NON: return "Non";
			case POSITION_TYPE.LEFT: return "Left";
			case POSITION_TYPE.CENTER: return "Center";
			case POSITION_TYPE.RIGHT: return "Right";
			default: break;
		}
		return string.Empty;
	}
	
	//POSITION_TYPE -> 列挙子名(小文字)
	public static string ToLower(this POSITION_TYPE self) {
		switch( self ) {
			case POSITION_TYPE.NON: return "non";
			case POSITION_TYPE.LEFT: return "left";
			case POSITION_TYPE.CENTER: return "center";
			case POSITION_TYPE.RIGHT: return "right";
			default: break;
		}
		return string.Empty;
	}
	
	//POSITION_TYPE -> 日本語名
	public static string ToComment(this POSITION_TYPE self) {
		switch( self ) {
			case POSITION_TYPE.NON: return "なし";
			case POSITION_TYPE.LEFT: return "レフト";
			case POSITION_TYPE.CENTER: return "センター";
			case POSITION_TYPE.RIGHT: return "ライト";
			default: break;
		}
		return string.Empty;
	}
}
