/*
 * A camera component that, after each render, builds a bloom chain and draws the results as
 * screen-space quads with immediate-mode GL. Awake sizes the arrays, and Start creates the
 * materials and binds the plane, mask and four blur textures to them. OnPostRender first draws the
 * masked plane into a half-size work texture, then blurs it through _texBloomBlur[0..3] in order,
 * each level reading the level before it. What reaches the screen depends on _drawMode: the merged
 * bloom, single stages, or a 2x2 split view. When _isDebug is set, a click near the screen centre
 * moves to the next mode.
 */
using UnityEngine;
using LordaNia;

public class PostEffectRenderer2 : MonoBehaviour
{	
	
	public enum eDrawMode : int
	{
		DefaultRender,
		PlaneRender,
		BloomMaskRender,
		BloomGaussRender,
		MultiViewRender,
		MultiViewRenderBlur,
	};
	/// <summary>
	/// Selects what OnPostRender draws to the screen; it can be set in the inspector or changed by
	/// ChangeDrawMode.
	/// </summary>
	public eDrawMode _drawMode;
	public RenderTexture	_texPlane;
	public RenderTexture	_texBloomMask;
	/// <summary>
	/// Start and OnPostRender index entries 0 to 3 directly, so four textures are needed.
	/// </summary>
	public RenderTexture[]	_texBloomBlur;
	public Shader			_shader;
	public Shader			_bloomMergeShader;
	public Shader			_bloomBlurShader;
	public Shader			_shader2;

	/// <summary>
	/// One blur material per blur level, each given its own _1Texel offset in Start.
	/// </summary>
	private Material[]  	_BloomBlurMaterial;

	private Rect			_SingleViewRect;
	private Material    	_SingleViewMaterial;
	private Material		_SingleViewMaterial2;
	/// <summary>
	/// The four quadrant rects of the split view, filled in by D_CreateRenderTexture.
	/// </summary>
	private Rect[]			_MultiViewRect;

	/// <summary>
	/// Slot layout: 0 is the plane, 1 the mask, 2 the bloom merge with all four blur textures, and
	/// 4 to 7 one blur level each; index 3 is left unset.
	/// </summary>
	private Material[]		_MultiViewMaterial;
			
	private Rect			_FullUV = new Rect(0, 0, 1, 1);
	
	// 作業用のレンダーテクスチャ
	private RenderTexture	_WorkBloomBlurTex;
	// 作業用のマテリアル
	private Material		_WorkBloomMaterial;		
	public Shader			_MaskingShader;
	
	
	public bool				_isDebug = false;

	/// <summary>
	/// Per-level settings; Start overwrites each m_BloomSize with 2 plus the level index.
	/// </summary>
	[SerializeField] private PostEffectSourceCamera.MGFSetting[]				_MGFSetting = new PostEffectSourceCamera.MGFSetting[4];		//!< MGFのセッティング
	[SerializeField] private PostEffectSourceCamera.MGFSetting                  _MGFSettingCtrl = new PostEffectSourceCamera.MGFSetting();   //!<コントロールマネージャの設定
	public PostEffectSourceCamera.MGFSetting[ ]   pGetMGFSetting { get { return _MGFSetting; } }
	public PostEffectSourceCamera.MGFSetting    pMGFSettingCtrl { get { return _MGFSettingCtrl; } }
	
	
	// Update
	void Update()
	{
		//画面クリック
		if( _isDebug && Input.GetMouseButtonDown(0) && isHitRect ( Input.mousePosition, 0.2f ) )
		{
			ChangeDrawMode();
		}
	}
	
	/// <summary>
	/// Tests whether pos lies in a box centred on the screen whose sides are width times each
	/// screen dimension, edges included. Example: on a 1920x1080 screen with width 0.2, the box
	/// spans x 768 to 1152 and y 432 to 648.
	/// </summary>
	private bool isHitRect( Vector3 pos, float width )
	{
		
		float W = Screen.width;
		float H = Screen.height;
		
		float half_w = W * 0.5f;
		float half_h = H * 0.5f;
		
		float half_x = W*width * 0.5f;
		float half_y = H*width * 0.5f;
		
		float minx = half_w - half_x;
		float miny = half_h - half_y;
		
		float maxx = half_w + half_x;
		float maxy = half_h + half_y;

		if ( (pos.x>=minx && pos.x<=maxx) && (pos.y>=miny && pos.y<=maxy) )
		{
			return true;
		}
		
		return false;
	}
	
	public void ChangeDrawMode()
	{
		// Steps through all six modes in declared order and wraps from MultiViewRenderBlur back to
		// DefaultRender; any other value resets to DefaultRender.
		switch( _drawMode )
		{
		case eDrawMode.DefaultRender:		_drawMode = eDrawMode.PlaneRender;			break;
		case eDrawMode.PlaneRender:			_drawMode = eDrawMode.BloomMaskRender;		break;
		case eDrawMode.BloomMaskRender:		_drawMode = eDrawMode.BloomGaussRender;		break;
		case eDrawMode.BloomGaussRender:	_drawMode = eDrawMode.MultiViewRender;		break;
		case eDrawMode.MultiViewRender:		_drawMode = eDrawMode.MultiViewRenderBlur;	break;
		case eDrawMode.MultiViewRenderBlur:	_drawMode = eDrawMode.DefaultRender;		break;
		default:							_drawMode = eDrawMode.DefaultRender;		break;
		}	
	}
	

	void Awake()
	{
		if(_texBloomBlur == null) {
			_texBloomBlur = new RenderTexture[4];
		}
		_MultiViewRect = new Rect[4];
		_MultiViewMaterial = new Material[8];
		
		// D_CreateRenderTexture, called from Start, assigns another texture of the same half size
		// to this field.
		_WorkBloomBlurTex = new RenderTexture(Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32);
	}
	
	void Start()
	{	
		int max_size = 0;
		// The camera rect is in viewport fractions, the same 0 to 1 space that GL.LoadOrtho sets
		// up for the quads.
		float scale_x = camera.rect.width;
		float scale_y = camera.rect.height;
		
		_SingleViewRect = new Rect();
		_SingleViewRect.Set( 0.0f, 0.0f, scale_x, scale_y );
		_SingleViewMaterial = new Material( _shader	);
		_SingleViewMaterial2 = new Material( _shader2	);
		
		// This must run before the draws in OnPostRender, because it builds the split-view rects
		// and _WorkBloomMaterial.
		D_CreateRenderTexture();
		// The control size is forced to 1.0 here, which replaces any inspector value.
		_MGFSettingCtrl.m_BloomSize = 1.0f;
		max_size = _texBloomBlur.Length;
		Vector4[]  _BlurOffsets = new Vector4[max_size];
		_BloomBlurMaterial = new Material[max_size];
		for( int i = 0; i < max_size; i++ )
		{
			// Example: level 1 gets size 3. For a 480x270 blur texture, GetTexelRange gives
			// (1/960, 1/540), and times 3 times 1.0 that becomes an offset of about (0.0031,
			// 0.0056).
			_MGFSetting[i].m_BloomSize = 2 + i;
			_BlurOffsets[i] = GetTexelRange(_texBloomBlur[i]);
			_BlurOffsets[i] *= _MGFSetting[i].m_BloomSize * _MGFSettingCtrl.m_BloomSize;
			_BloomBlurMaterial[i] = new Material( _bloomBlurShader );
			_BloomBlurMaterial[i].SetVector("_1Texel", _BlurOffsets[i]);
		}
		
		
		_MultiViewMaterial[0] = new Material( _shader	);
		_MultiViewMaterial[0].SetTexture("_MainTex", _texPlane);
		_MultiViewMaterial[1] = new Material( _shader	);
		_MultiViewMaterial[1].SetTexture("_MainTex", _texBloomMask);
		_MultiViewMaterial[2] = new Material( _bloomMergeShader	);
		_MultiViewMaterial[2].SetTexture("_BloomTex0", _texBloomBlur[0]);
		_MultiViewMaterial[2].SetTexture("_BloomTex1", _texBloomBlur[1]);
		_MultiViewMaterial[2].SetTexture("_BloomTex2", _texBloomBlur[2]);
		_MultiViewMaterial[2].SetTexture("_BloomTex3", _texBloomBlur[3]);
		
		// ブラーパス
		_MultiViewMaterial[4] = new Material( _shader	);
		_MultiViewMaterial[4].SetTexture("_MainTex", _texBloomBlur[0] );
		_MultiViewMaterial[5] = new Material( _shader	);
		_MultiViewMaterial[5].SetTexture("_MainTex", _texBloomBlur[1] );
		_MultiViewMaterial[6] = new Material( _shader	);
		_MultiViewMaterial[6].SetTexture("_MainTex", _texBloomBlur[2] );
		_MultiViewMaterial[7] = new Material( _shader	);
		_MultiViewMaterial[7].SetTexture("_MainTex", _texBloomBlur[3] );
	}
	
	void OnPostRender()
	{
		// The current target is restored before the final draws, so those land on the camera's
		// target while the blur passes write offscreen.
		RenderTexture save_active = RenderTexture.active;

		// まず、ブラー効果の計算を行う
		// ブラー
		RenderTexture.active = _WorkBloomBlurTex;
		// The plane goes through the masking material, which also samples _texBloomMask as
		// _MaskTex.
		DrawQuad(_SingleViewRect, _WorkBloomMaterial, _texPlane );
		for( int i=0, max_size = _texBloomBlur.Length; i<max_size; i++)
		{
			// ここでTextureの参照が行われるのはSetPassが実行されてから
			// パスの切り替えのタイミングが起きなかった場合に非常にややこしいことがおきる
			// レンダーテクスチャの切り替えはすぐに行うべし
			RenderTexture tex = (i == 0) ? _WorkBloomBlurTex : _texBloomBlur[i-1];
			// Level 0 reads the work texture and level i reads level i-1, so the levels must run
			// in ascending order.
			RenderTexture.active = _texBloomBlur[i];
			DrawQuad(_SingleViewRect, _BloomBlurMaterial[i], tex);
		}
		
		RenderTexture.active = save_active;		
		switch( _drawMode )
		{
		// Draws the merge material with the plane as _MainTex, combined with all four blur levels,
		// over the whole view.
		case eDrawMode.DefaultRender:		this.DrawQuad(_SingleViewRect, _MultiViewMaterial[2], _texPlane); break;
		case eDrawMode.PlaneRender:			DrawQuad(_SingleViewRect, _SingleViewMaterial, _texPlane);		break;
		
		case eDrawMode.BloomMaskRender:
			_SingleViewMaterial2.SetPass(0);
			_SingleViewMaterial2.SetTexture("_MainTex", _texPlane);
			this.DrawBegin();
			this.DrawQuad(_SingleViewRect, _FullUV);
			this.DrawEnd();
			break;
			
		// ブラーの描画
		case eDrawMode.BloomGaussRender:
			// Each level is drawn over the same full rect in turn, with level 3 drawn last.
			for(int i=0; i<4; i++)
				DrawQuad(_SingleViewRect, _MultiViewMaterial[i+4], _texBloomBlur[i]);
			break;
		
		// 組合せ
		case eDrawMode.MultiViewRender:
		{
			// DrawQuad flips y, so with a full camera rect, rect 0 is the top-left quadrant, 1
			// top-right, 2 bottom-left and 3 bottom-right. That puts the plane top-left, the
			// second shader on the plane bottom-left, all four blur levels stacked bottom-right,
			// and the merge top-right.
			const int		mask_index = 0;
			const int		blur_index = 2;
			const int		col_index = 3;
			const int		comb_index = 1;
			
			_MultiViewMaterial[0].SetPass(0);
			this.DrawBegin( );
			this.DrawQuad( _MultiViewRect[mask_index], _FullUV );
			this.DrawEnd( );
			
			_SingleViewMaterial2.SetPass(0);
			_SingleViewMaterial2.SetTexture("_MainTex", _texPlane);
			this.DrawBegin( );
			this.DrawQuad( _MultiViewRect[blur_index], _FullUV );
			this.DrawEnd( );
			
			for( int i =0 ; i<4; i++){
				_MultiViewMaterial[i+4].SetPass(0);
				_MultiViewMaterial[i+4].SetTexture("_MainTex", _texBloomBlur[i]);
				this.DrawBegin( );
				this.DrawQuad( _MultiViewRect[col_index], _FullUV );
				this.DrawEnd( );
			}
			
			_MultiViewMaterial[2].SetPass(0);
			_MultiViewMaterial[2].SetTexture("_MainTex", _texPlane);
			this.DrawBegin( );
			this.DrawQuad( _MultiViewRect[comb_index], _FullUV );
			this.DrawEnd( );
		
			break;
		}
			
		case eDrawMode.MultiViewRenderBlur:
			// Shows each blur level in its own quadrant, from level 0 at top-left to level 3 at
			// bottom-right.
			_MultiViewMaterial[4].SetPass(0);
			this.DrawBegin( );
			this.DrawQuad(_MultiViewRect[0], _FullUV);
			this.DrawEnd( );
			
			_MultiViewMaterial[5].SetPass(0);
			this.DrawBegin( );
			this.DrawQuad(_MultiViewRect[1], _FullUV);
			this.DrawEnd( );
			
			_MultiViewMaterial[6].SetPass(0);
			this.DrawBegin( );
			this.DrawQuad(_MultiViewRect[2], _FullUV);
			this.DrawEnd( );
			
			_MultiViewMaterial[7].SetPass(0);
			this.DrawBegin( );
			this.DrawQuad(_MultiViewRect[3], _FullUV);
			this.DrawEnd( );
			break;
		}		
	}
	

	void DrawBegin()
	{
		// Pushes the matrix and loads a 0 to 1 orthographic space, so rects are viewport
		// fractions; every DrawBegin must be paired with DrawEnd to pop the matrix again.
		GL.PushMatrix();
		GL.LoadOrtho();
		GL.Begin(GL.QUADS);
		GL.Color(new Color(1, 1, 1 , 1));		
	}
	
	void DrawEnd()
	{
		GL.End();
		GL.PopMatrix();
	}
	
	public void DrawQuad(Rect iVtxRect, Rect iUvRect)
	{
		// Both vertices and UVs use 1 - y, so y = 0 is the top edge. Example: the rect (0.5, 0,
		// 0.5, 0.5) covers x 0.5 to 1 and y 1 down to 0.5, which is the top-right quadrant.
		GL.TexCoord(new Vector3(iUvRect.x, 1-iUvRect.y, 0));							GL.Vertex3(iVtxRect.x, 1-iVtxRect.y, 0);
		GL.TexCoord(new Vector3(iUvRect.x + iUvRect.width, 1-iUvRect.y, 0));			GL.Vertex3(iVtxRect.x + iVtxRect.width, 1-iVtxRect.y, 0);
		GL.TexCoord(new Vector3(iUvRect.x + iUvRect.width, 1-(iUvRect.y+iUvRect.height), 0));	GL.Vertex3(iVtxRect.x + iVtxRect.width, 1-(iVtxRect.y+iVtxRect.height), 0);
		GL.TexCoord(new Vector3(iUvRect.x, 1-(iUvRect.y+iUvRect.height), 0));			GL.Vertex3(iVtxRect.x, 1-(iVtxRect.y+iVtxRect.height), 0);
	}
	
	/// <summary>
	/// A null texture leaves whatever _MainTex the material already holds.
	/// </summary>
	public void DrawQuad(Rect rect, Material material, Texture texture)
	{
		material.SetPass(0);
		if(texture != null)
			material.SetTexture("_MainTex", texture);
		this.DrawBegin();
		this.DrawQuad(rect, _FullUV);
		this.DrawEnd();
	}
	
	private void D_CreateRenderTexture()
	{
		
		float W = Screen.width;
		float H = Screen.height;
		float cw = camera.rect.width;
		float ch = camera.rect.height;
		
		float[] out_x = {  0,	0.5f,	0, 		0.5f	};
		float[] out_y = {  0,	0, 		0.5f, 	0.5f 	};
		
		// Example: with a full camera rect, rect 1 is (0.5, 0, 0.5, 0.5); with a camera rect 0.5
		// wide and 0.5 high, every value halves to (0.25, 0, 0.25, 0.25).
		for(int i=0, mx_size = _MultiViewRect.Length; i<mx_size; i++ ) {
			_MultiViewRect[i] = new Rect(out_x[i], out_y[i], 0.5f, 0.5f );
			_MultiViewRect[i].x *= cw;
			_MultiViewRect[i].y *= ch;
			_MultiViewRect[i].width *= cw;
			_MultiViewRect[i].height *= ch;
		}
				
		// The cast truncates, so an odd height of 1081 gives 540.
		_WorkBloomBlurTex = new RenderTexture((int)(W / 2), (int)(H / 2), 0);
		_WorkBloomMaterial = new Material(_MaskingShader);
		_WorkBloomMaterial.SetTexture("_MaskTex", _texBloomMask);
	}
	
	private void D_DisposeRenderTexture()
	{
		SafeReleaseRenderTexture(_WorkBloomBlurTex);
	}
	
	
    private void SafeReleaseRenderTexture(RenderTexture tex)
    {
        // The type test is false for null, so a null texture is skipped.
        if (tex is RenderTexture)
        {
            tex.Release();
        }
    }		
    
	/// <summary>
	/// Returns one texel step for a texture twice the given size: a 480x270 texture gives (1/960,
	/// 1/540, 0, 0).
	/// </summary>
	private Vector4 GetTexelRange(RenderTexture tex)
	{
    	float tu = tex.width * 2;
		float tv = tex.height * 2;			// ここは2.0fで固定
		return new Vector4(1.0f / tu, 1.0f / tv, 0.0f, 0.0f);	
	}
}
