/*
 * Label contract: text is set from strings, integers or format arguments and read back through
 * Text, along with font, size, gray-out and outline styling.
 */
using UnityEngine;

namespace Common.UI {
public interface ILabelUI
{
	string Text { get; }
	
	void SetText(string text);
	void SetText(int value);
	void SetText(uint value);
	void SetText(string format, params object[] args);
	
	void SetTrueTypeFont(Font trueTypeFont);
	void SetFontSize(int fontSize);
	void SetGrayOut(bool isGrayOut);
	void SetOutlineColor(Color color);
	void SetOutlineColor(ButtonLabelRule.ColorType colorType);
}
}
