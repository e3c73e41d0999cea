/// <summary>
/// Maps POSITION_TYPE values to Japanese display labels and to middle and small character sprite
/// names.
/// </summary>
public static class PositionTypeExtensions
{
	public static string ToName( this POSITION_TYPE self )
	{
		switch( self )
		{
		case POSITION_TYPE.SIZEOF	: return "なし";
		case POSITION_TYPE.NON		: return "全員";
		case POSITION_TYPE.LEFT		: return "レフト";
		case POSITION_TYPE.CENTER	: return "センター";
		case POSITION_TYPE.RIGHT	: return "ライト";
		}
		// Any value not in the switch gives an empty label.
		return string.Empty;
	}

	public static string ToMiddleSpriteName( this POSITION_TYPE positionType )
	{
		// The middle and small sprite names differ only in the m or s letter of the prefix.
		return string.Format( "character_m_{0}", PositionTypeParseExtensions.ToLower( positionType ) );
	}
	public static string ToSmallSpriteName( this POSITION_TYPE positionType )
	{
		return string.Format( "character_s_{0}", PositionTypeParseExtensions.ToLower( positionType ) );
	}
}
