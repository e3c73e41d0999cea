// Stand-in of NGUI's UILabel: holds text, font size, overflow and effect settings; wraps and measures the text
// with NGUIText's fixed character cell (no font rendering).
using UnityEngine;

/// <summary>
/// A widget that shows text.
/// </summary>
public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
		Outline8,
	}

	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight,
	}

	UIFont mFont;
	Font mTrueTypeFont;
	string mText = "";
	int mFontSize = 16;
	Effect mEffectStyle = Effect.None;
	Color mEffectColor = Color.black;
	Vector2 mEffectDistance = Vector2.one;
	Overflow mOverflow = Overflow.ShrinkContent;
	int mMaxLineCount = 0;
	int mSpacingY = 0;

	bool mShouldBeProcessed = true;
	string mProcessedText = "";
	int mFinalFontSize = 16;

	public UIFont bitmapFont
	{
		get { return mFont; }
		set
		{
			if (mFont != value)
			{
				mFont = value;
				MarkAsChanged();
			}
		}
	}

	public Font trueTypeFont
	{
		get { return mTrueTypeFont; }
		set
		{
			if (mTrueTypeFont != value)
			{
				mTrueTypeFont = value;
				MarkAsChanged();
			}
		}
	}

	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText != value)
			{
				mText = value;
				MarkAsChanged();
			}
		}
	}

	public int fontSize
	{
		get { return mFontSize; }
		set
		{
			value = Mathf.Clamp(value, 0, 256);
			if (mFontSize != value)
			{
				mFontSize = value;
				MarkAsChanged();
			}
		}
	}

	public Effect effectStyle
	{
		get { return mEffectStyle; }
		set { mEffectStyle = value; }
	}

	public Color effectColor
	{
		get { return mEffectColor; }
		set { mEffectColor = value; }
	}

	public Vector2 effectDistance
	{
		get { return mEffectDistance; }
		set { mEffectDistance = value; }
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set
		{
			if (mOverflow != value)
			{
				mOverflow = value;
				MarkAsChanged();
			}
		}
	}

	/// <summary>
	/// Largest number of lines; 0 means no limit.
	/// </summary>
	public int maxLineCount
	{
		get { return mMaxLineCount; }
		set
		{
			if (mMaxLineCount != value)
			{
				mMaxLineCount = Mathf.Max(value, 0);
				MarkAsChanged();
			}
		}
	}

	/// <summary>
	/// Extra space between lines.
	/// </summary>
	public int spacingY
	{
		get { return mSpacingY; }
		set
		{
			if (mSpacingY != value)
			{
				mSpacingY = value;
				MarkAsChanged();
			}
		}
	}

	/// <summary>
	/// The text as laid out in the label: wrapped to its width and cut to what fits.
	/// </summary>
	public string processedText
	{
		get
		{
			if (mShouldBeProcessed) ProcessText();
			return mProcessedText;
		}
	}

	/// <summary>
	/// Flags the text for layout again; resizing labels take their new size at once.
	/// </summary>
	public override void MarkAsChanged()
	{
		mShouldBeProcessed = true;
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) ProcessText();
		base.MarkAsChanged();
	}

	/// <summary>
	/// Lays the text out: a shrinking label lowers its font size until the text fits, a resizing one
	/// takes the size of the text.
	/// </summary>
	void ProcessText()
	{
		mShouldBeProcessed = false;
		for (int size = Mathf.Max(mFontSize, 1); size >= 1; --size)
		{
			mFinalFontSize = size;
			SetNGUITextState();
			bool fits = NGUIText.WrapText(mText, out mProcessedText);
			if (fits || mOverflow != Overflow.ShrinkContent) break;
		}
		Vector2 printed = NGUIText.CalculatePrintedSize(mProcessedText);

		if (mOverflow == Overflow.ResizeFreely)
		{
			mWidth = Mathf.Max(minWidth, Mathf.CeilToInt(printed.x));
			mHeight = Mathf.Max(minHeight, Mathf.CeilToInt(printed.y));
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			mHeight = Mathf.Max(minHeight, Mathf.CeilToInt(printed.y));
		}
	}

	/// <summary>
	/// Hands the label's settings to NGUIText.
	/// </summary>
	void SetNGUITextState()
	{
		NGUIText.bitmapFont = mFont;
		NGUIText.fontSize = mFinalFontSize;
		NGUIText.maxLines = mMaxLineCount;
		NGUIText.spacingY = mSpacingY;
		NGUIText.tint = mColor;
		if (mOverflow == Overflow.ResizeFreely)
		{
			NGUIText.rectWidth = 1000000;
			NGUIText.rectHeight = 1000000;
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			NGUIText.rectWidth = mWidth;
			NGUIText.rectHeight = 1000000;
		}
		else
		{
			NGUIText.rectWidth = mWidth;
			NGUIText.rectHeight = mHeight;
		}
	}

	/// <summary>
	/// Sets NGUIText up for this label before it prints or wraps.
	/// </summary>
	public void UpdateNGUIText()
	{
		if (mShouldBeProcessed) ProcessText();
		SetNGUITextState();
	}

	/// <summary>
	/// Wraps the text as this label would, with no height limit. Returns false when it does not all fit.
	/// </summary>
	public bool Wrap(string text, out string final)
	{
		return Wrap(text, out final, 1000000);
	}

	/// <summary>
	/// Wraps the text as this label would, within the given height. Returns false when it does not all fit.
	/// </summary>
	public bool Wrap(string text, out string final, int height)
	{
		UpdateNGUIText();
		NGUIText.rectHeight = height;
		return NGUIText.WrapText(text, out final);
	}

	/// <summary>
	/// Moves the vertices from <paramref name="start"/> on so the text sits at the label's pivot; returns the move.
	/// </summary>
	public Vector2 ApplyOffset(BetterList<Vector3> verts, int start)
	{
		Vector2 po = pivotOffset;
		float fx = Mathf.Lerp(0f, -mWidth, po.x);
		float fy = Mathf.Lerp(mHeight, 0f, po.y);
		for (int i = start; i < verts.size; ++i)
		{
			Vector3 v = verts.buffer[i];
			v.x += fx;
			v.y += fy;
			verts.buffer[i] = v;
		}
		return new Vector2(fx, fy);
	}

	/// <summary>
	/// Fills one quad per visible character of the laid-out text.
	/// </summary>
	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		Color col = color;
		col.a = finalAlpha;
		string text = processedText;
		int start = verts.size;
		UpdateNGUIText();
		NGUIText.tint = col;
		NGUIText.Print(text, verts, uvs, cols);
		NGUIText.bitmapFont = null;
		ApplyOffset(verts, start);
		if (onPostFill != null) onPostFill(this, start, verts, uvs, cols);
	}
}
