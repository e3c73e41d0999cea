/*
 * Draws a label's text through NGUI, then layers up to three extra effects under it, each with its
 * own style, distance and color. OnFill prints the glyph vertices and passes the shared vertex, UV
 * and color lists to ApplyOutline or ApplyShadow2, which grow those lists in place. ApplyShadow2
 * shifts and recolors a range of vertices and appends unshifted copies after them, so the plain
 * text ends up last and is drawn over its effects.
 */
using UnityEngine;

[ExecuteInEditMode]
public sealed class UILabelCustom : UILabel
{
    /// <summary>
    /// Second and third effect slots; the first slot is the base label's effectStyle,
    /// effectDistance and effectColor.
    /// </summary>
    [SerializeField][HideInInspector] UILabel.Effect mEffectStyle2 = Effect.None;
    [SerializeField][HideInInspector] UILabel.Effect mEffectStyle3 = Effect.None;

    [SerializeField][HideInInspector] Vector2 mEffectDistance2 = Vector2.one;
    [SerializeField][HideInInspector] Color mEffectColor2 = Color.black;

    [SerializeField][HideInInspector] Vector2 mEffectDistance3 = Vector2.one;
    [SerializeField][HideInInspector] Color mEffectColor3 = Color.black;


    public Effect effectStyle2 {
        get { return mEffectStyle2; }
        set {
            mEffectStyle2 = value;
        }
    }
    public Vector2 effectDistance2 { get { return mEffectDistance2; } set { mEffectDistance2 = value; } }
    public Color effectColor2 {
        get { return mEffectColor2; }
        set {
            mEffectColor2 = value;
            MarkAsChanged();
        }
    }

    public Effect effectStyle3 {
        get { return mEffectStyle3; }
        set {
            mEffectStyle3 = value;
        }
    }
    public Vector2 effectDistance3 { get { return mEffectDistance3; } set { mEffectDistance3 = value; } }
    public Color effectColor3 {
        get { return mEffectColor3; }
        set {
            mEffectColor3 = value;
        }
    }
    public override void OnFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		if (bitmapFont == null && trueTypeFont == null) return;

		// offset marks where this label's vertices begin in the shared lists, so effects and
		// onPostFill touch only those.
		int offset = verts.size;
		Color col = color;
		col.a = finalAlpha;

        if (bitmapFont != null && bitmapFont.premultipliedAlphaShader) col = NGUITools.ApplyPMA(col);

		string text = processedText;
		int start = verts.size;

		UpdateNGUIText();
		NGUIText.tint = col;
		NGUIText.Print(text, verts, uvs, cols);
		NGUIText.bitmapFont = null;

		ApplyOffset(verts, start);

		// Legacy glow, outline, and shadow effects
		if (bitmapFont != null && bitmapFont.packedFontShader) return;

		// Each outline slot runs its own eight-way pass from offset, so a later outline also
		// copies vertices added by an earlier one.
		if(effectStyle == Effect.Outline ) ApplyOutline (verts, uvs, cols, offset, effectDistance, effectColor);
        if(mEffectStyle2 == Effect.Outline ) ApplyOutline (verts, uvs, cols, offset, mEffectDistance2, mEffectColor2);
        if (mEffectStyle3 == Effect.Outline) ApplyOutline(verts, uvs, cols, offset, mEffectDistance3, mEffectColor3);

		// Only one shadow is drawn: when slot 2 is Shadow, its distance and color replace the base
		// slot's.
		if (effectStyle == Effect.Shadow  || mEffectStyle2 == Effect.Shadow) {
            Vector2 eDistance = effectDistance;
            Color eColor = effectColor;
            if (mEffectStyle2 == Effect.Shadow) {
                eDistance = mEffectDistance2;
                eColor = mEffectColor2;
            }
            int end = verts.size;
            float x = eDistance.x;
            float y = eDistance.y;
			// y is negated so a positive distance.y moves the shadow down.
			ApplyShadow2(verts, uvs, cols, offset, end, x, -y, eColor);
		}
		if (onPostFill != null) onPostFill(this, offset, verts, uvs, cols);
	}

    /// <summary>
    /// Copies the text to the four corners and four sides of a box sized by edis; each call works
    /// on the range the previous call appended. With N vertices from offset 0, the outline ends at
    /// [0,8N) and the text at [8N,9N).
    /// </summary>
    void ApplyOutline (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, int offset, Vector2 edis, Color ecol)
    {
        int end = verts.size;
        
        float x = edis.x;
        float y = edis.y;
        ApplyShadow2(verts, uvs, cols, offset, end, x, -y, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, -x, y, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, x, y, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, -x, -y, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, x, 0, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, 0, y, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, -x, 0, ecol);
        
        offset = end;
        end = verts.size;
        ApplyShadow2(verts, uvs, cols, offset, end, 0, -y, ecol);
    }
    void ApplyShadow2 (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, int start, int end, float x, float y, Color ecol) {
        Color c = ecol;
        // The effect's alpha follows the label's finalAlpha, so fading the label fades its
        // effects.
        c.a *= finalAlpha;
        Color32 secondaryColor = (bitmapFont != null && bitmapFont.premultipliedAlphaShader) ? NGUITools.ApplyPMA(c) : c;
        
        for (int i = start; i < end; ++i) {
            // The untouched vertex is appended first, then the one at i is moved and recolored.
            verts.Add(verts.buffer[i]);
            uvs.Add(uvs.buffer[i]);
            cols.Add(cols.buffer[i]);

            Vector3 v = verts.buffer[i];
            v.x += x;
            v.y += y;
            verts.buffer[i] = v;
            
            Color32 uc = cols.buffer[i];
            // Opaque vertices take the effect color as is; partly transparent ones keep their
            // coverage, e.g. vertex alpha 128 with effect alpha 0.5 gives about 0.25.
            if (uc.a == 255) {
                cols.buffer[i] = secondaryColor;
            } else {
                Color fc = c;
                fc.a = uc.a / 255f * c.a;
                cols.buffer[i] = (bitmapFont != null && bitmapFont.premultipliedAlphaShader) ? NGUITools.ApplyPMA(fc) : fc;
            }
        }
    }
}
