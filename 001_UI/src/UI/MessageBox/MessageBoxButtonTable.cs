/*
 * Maps each MessageBoxButtonType to the four visuals SetButton applies: a sprite name, the type
 * passed to SetClickedSE, the label text and the outline colour. OK and YES share one style, and
 * CANSEL and NO share the other; only the labels differ. Any other value falls to the defaults: an
 * empty sprite and label, IdolButtonType.NONE and a pink outline.
 */
using Common;
using static Common.ButtonLabelRule;

namespace UI.MessageBox
{
	public static class MessageBoxButtonTable
	{
		public static string GetSpriteName( MessageBoxButtonType type )
		{
			switch ( type ) {
			case MessageBoxButtonType.OK:
				return "button_0002";
			case MessageBoxButtonType.CANSEL:
				return "button_0004";
			case MessageBoxButtonType.YES:
				return "button_0002";
			case MessageBoxButtonType.NO:
				return "button_0004";
			default:
				return string.Empty;
			}
		}
		
		public static IdolButtonType GetButtonType( MessageBoxButtonType type )
		{
			switch ( type ) {
			case MessageBoxButtonType.OK:
				return IdolButtonType.OK;
			case MessageBoxButtonType.CANSEL:
				return IdolButtonType.CANCEL;
			case MessageBoxButtonType.YES:
				return IdolButtonType.OK;
			case MessageBoxButtonType.NO:
				return IdolButtonType.CANCEL;
			default:
				return IdolButtonType.NONE;
			}
		}

		public static string GetButtonName( MessageBoxButtonType type )
		{
			switch (type) {
			case MessageBoxButtonType.OK:
				return "OK";
			case MessageBoxButtonType.CANSEL:
				return "CANCEL";
			case MessageBoxButtonType.YES:
				// YES and NO use Japanese labels, while OK and CANSEL show literal English text.
				return "はい";
			case MessageBoxButtonType.NO:
				return "いいえ";
			default:
				return string.Empty;
			}
		}

		public static ColorType GetButtonNameFrameType( MessageBoxButtonType type )
		{
			switch ( type ) {
			case MessageBoxButtonType.OK:
				return ColorType.PINK;
			case MessageBoxButtonType.CANSEL:
				return ColorType.BLUE;
			case MessageBoxButtonType.YES:
				return ColorType.PINK;
			case MessageBoxButtonType.NO:
				return ColorType.BLUE;
			default:
				return ColorType.PINK;
			}
		}
		
	}
}
