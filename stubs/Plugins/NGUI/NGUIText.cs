// Stand-in of NGUI's NGUIText: wraps and measures text with a fixed character cell (no font rendering).
using System.Text;
using UnityEngine;

/// <summary>
/// Text layout shared by the labels. A character takes fontSize x fontSize (half the width for ASCII);
/// colour and style tags such as [ff0000], [-] and [b] take no room.
/// </summary>
public static class NGUIText
{
	public static UIFont bitmapFont;
	public static Color tint = Color.white;
	public static int fontSize = 16;
	public static int rectWidth = 1000000;
	public static int rectHeight = 1000000;

	/// <summary>
	/// Extra space between lines; a line is fontSize + spacingY high.
	/// </summary>
	public static int spacingY = 0;

	/// <summary>
	/// Largest number of lines; 0 means no limit.
	/// </summary>
	public static int maxLines = 0;

	/// <summary>
	/// Whether colour and style tags are read as tags.
	/// </summary>
	public static bool encoding = true;

	/// <summary>
	/// Width of one character's cell.
	/// </summary>
	static float GetGlyphWidth(char ch)
	{
		return (ch < 128) ? fontSize * 0.5f : fontSize;
	}

	/// <summary>
	/// Length of the tag that starts at <paramref name="index"/>, or 0 when none starts there.
	/// </summary>
	static int GetTagLength(string text, int index)
	{
		if (!encoding || text[index] != '[') return 0;
		int close = text.IndexOf(']', index + 1);
		if (close < 0) return 0;
		string inner = text.Substring(index + 1, close - index - 1);
		switch (inner)
		{
			case "-":
			case "b": case "/b":
			case "i": case "/i":
			case "u": case "/u":
			case "s": case "/s":
			case "c": case "/c":
			case "sub": case "/sub":
			case "sup": case "/sup":
			case "/url":
				return inner.Length + 2;
		}
		if (inner.StartsWith("url=")) return inner.Length + 2;
		if (inner.Length == 6 || inner.Length == 8)
		{
			for (int i = 0; i < inner.Length; ++i)
			{
				if (!System.Uri.IsHexDigit(inner[i])) return 0;
			}
			return inner.Length + 2;
		}
		return 0;
	}

	/// <summary>
	/// Breaks the text into lines of rectWidth at most, keeping to rectHeight and maxLines.
	/// Returns false when not all of the text fits; finalText then holds the part that does.
	/// </summary>
	public static bool WrapText(string text, out string finalText)
	{
		if (rectWidth < 1 || rectHeight < 1 || fontSize < 1)
		{
			finalText = "";
			return false;
		}
		if (string.IsNullOrEmpty(text))
		{
			finalText = "";
			return true;
		}

		int lineHeight = Mathf.Max(1, fontSize + spacingY);
		int lineLimit = Mathf.Max(1, (rectHeight + spacingY) / lineHeight);
		if (maxLines > 0) lineLimit = Mathf.Min(lineLimit, maxLines);

		StringBuilder sb = new StringBuilder();
		int lines = 1;
		float x = 0f;
		bool fits = true;

		for (int i = 0; i < text.Length; ++i)
		{
			char ch = text[i];
			if (ch == '\n')
			{
				if (lines == lineLimit)
				{
					fits = false;
					break;
				}
				sb.Append('\n');
				++lines;
				x = 0f;
				continue;
			}

			int tag = GetTagLength(text, i);
			if (tag > 0)
			{
				sb.Append(text, i, tag);
				i += tag - 1;
				continue;
			}

			float w = GetGlyphWidth(ch);
			if (x > 0f && x + w > rectWidth)
			{
				if (lines == lineLimit)
				{
					fits = false;
					break;
				}
				sb.Append('\n');
				++lines;
				x = 0f;
				// A space at the break is dropped, as it would only indent the next line.
				if (ch == ' ') continue;
			}
			sb.Append(ch);
			x += w;
		}
		finalText = sb.ToString();
		return fits;
	}

	/// <summary>
	/// Size of the text as printed: the widest line by the number of lines times the line height.
	/// </summary>
	public static Vector2 CalculatePrintedSize(string text)
	{
		if (string.IsNullOrEmpty(text)) return Vector2.zero;
		float maxX = 0f;
		float x = 0f;
		int lines = 1;
		for (int i = 0; i < text.Length; ++i)
		{
			char ch = text[i];
			if (ch == '\n')
			{
				++lines;
				x = 0f;
				continue;
			}
			int tag = GetTagLength(text, i);
			if (tag > 0)
			{
				i += tag - 1;
				continue;
			}
			x += GetGlyphWidth(ch);
			if (x > maxX) maxX = x;
		}
		return new Vector2(maxX, lines * fontSize + (lines - 1) * spacingY);
	}

	/// <summary>
	/// Adds one quad per visible character, each the character's cell, going down line by line from y = 0,
	/// tinted with <see cref="tint"/>. The uvs are zero, as there is no glyph texture.
	/// </summary>
	public static void Print(string text, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		if (string.IsNullOrEmpty(text)) return;
		Color32 c = tint;
		float x = 0f;
		float y = 0f;
		for (int i = 0; i < text.Length; ++i)
		{
			char ch = text[i];
			if (ch == '\n')
			{
				x = 0f;
				y -= fontSize + spacingY;
				continue;
			}
			int tag = GetTagLength(text, i);
			if (tag > 0)
			{
				i += tag - 1;
				continue;
			}
			float w = GetGlyphWidth(ch);
			if (ch != ' ')
			{
				verts.Add(new Vector3(x, y - fontSize, 0f));
				verts.Add(new Vector3(x, y, 0f));
				verts.Add(new Vector3(x + w, y, 0f));
				verts.Add(new Vector3(x + w, y - fontSize, 0f));
				for (int v = 0; v < 4; ++v)
				{
					uvs.Add(Vector2.zero);
					cols.Add(c);
				}
			}
			x += w;
		}
	}
}
