/*
 * Draws a camera's source render texture to the screen, with bloom or with one of several debug
 * views. Awake sizes the arrays and fills in missing gaussian settings, and Start builds the
 * materials and the quadrant rectangles. On each OnPostRender it first applies any pending bloom
 * setting change. Outside PlaneRender it then masks the source into a half-size work texture and
 * blurs that through a chain of blur textures, each reading the one before. Last, it draws the
 * selected view with immediate-mode GL quads. UpdateBloomSettings only raises a flag, and in debug
 * mode a click near the screen centre cycles the draw mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PostEffectRenderer : MonoBehaviour
{
    /// <summary>
    /// ChangeDrawMode steps through these in declaration order. DefaultRender is the bloom
    /// composite, and the other modes expose intermediate textures.
    /// </summary>
    public enum eDrawMode
    {
        DefaultRender   = 0,
        PlaneRender ,
        BloomMaskRender ,
        BloomGaussRender ,
        MultiViewRender ,
        MultiViewRenderBlur ,
    }

    /// <summary>
    /// 描画モード
    /// </summary>
    public eDrawMode _drawMode;
    
    /// <summary>
    /// 処理対象の描画テクスチャ
    /// </summary>
    public RenderTexture _texPlane;
    
    /// <summary>
    /// ブルーム際マスクテクスチャ
    /// </summary>
    public RenderTexture _texBloomMask;

    /// <summary>
    /// ブルーム用ぼかしテクスチャ
    /// </summary>
    public RenderTexture[] _texBloomBlur;

    /// <summary>
    /// 描画用シェーダー
    /// </summary>
    public Shader _shader;

    /// <summary>
    /// ブルー合成用シェーダー
    /// </summary>
    public Shader _bloomMergeShader;

    /// <summary>
    /// ブルームぼかし用のシェーダー
    /// </summary>
    public Shader _bloomBlurShader;

    /// <summary>
    /// ブルームぼかし用マテリアル
    /// </summary>
    Material[] _BloomBlurMaterial;

    /// <summary>
    /// UV rectangle that covers the whole texture and is passed to every quad draw.
    /// </summary>
    Rect _FullUV = new Rect( 0, 0, 1, 1);

    /// <summary>
    /// Bloomのためのガウシアンフィルタの設定を返す
    /// </summary>
    public MultipleGaussianFilterSetting[] pGetMGFSetting
    {
        // One setting per blur level. Awake makes this array at least as long as _texBloomBlur.
        get{return _MGFSetting;}
    }

    /// <summary>
    /// ブルームの為のガウシアンフィルタのアップデート。本スクリプト内でのガウシアンフィルタの調整用に使用する
    /// </summary>
    public MultipleGaussianFilterSetting pMGFSettingCtrl
    {
        // Global multiplier applied on top of each level's gaussSize and bloomPower.
        get{return _MGFSettingCtrl;}
    }

	// Use this for initialization
    void Awake()
    {
        // Falls back to four empty slots. Start's merge material and the debug views index blur
        // slots 0 to 3 directly.
        if( _texBloomBlur == null ){_texBloomBlur = new RenderTexture[ 4 ];}
        
        _MultiViewRect = new Rect[ 4 ];
        // Start fills slot 0 for the plane, 1 for the mask, 2 for the bloom merge, and 4 to 7 with
        // one blur level each.
        _MultiViewMaterial = new Material[ 8 ];
        _WorkBloomBlurTex = new RenderTexture( Screen.width/2, Screen.height/2 , 0 , RenderTextureFormat.ARGB32    );
        
        // Array.Resize keeps the existing entries and appends null slots. An array that is already
        // long enough is left unchanged.
        if( _MGFSetting == null || _MGFSetting.Length < _texBloomBlur.Length ) {   System.Array.Resize( ref _MGFSetting , _texBloomBlur.Length ); }
        for( int i = 0 ; i < _MGFSetting.Length ; ++i )
        {
            // Replaces the null slots that Resize appended, so later code can read gaussSize and
            // bloomPower on every entry.
            if( _MGFSetting[i] == null ) {   _MGFSetting[i] = new MultipleGaussianFilterSetting(); }
        }
        if( _MGFSettingCtrl == null )   {   _MGFSettingCtrl = new MultipleGaussianFilterSetting(); }
    }
	
	// Use this for initialization
	void Start ()
    {
        // The camera viewport size is in normalized units. With a full-screen viewport the
        // single-view rectangle spans 0..1 in LoadOrtho space.
        float tRectWidth    = camera.rect.width;
        float tRectHeight   = camera.rect.height;
        _SingleViewRect.Set( 0 , 0 , tRectWidth , tRectHeight );
        _SingleViewMaterial = new Material( _shader );
        _SingleViewMaterial2 = new Material( _shader2 );


        // Fills _MultiViewRect, which Awake allocated, and creates the masking material that the
        // bloom pass uses.
        D_CreateRenderTexture();
        
        // Resets the global gauss multiplier to 1, so each level's spread comes only from its own
        // gaussSize.
        _MGFSettingCtrl.gaussSize = 1.0f;
        
        {
            int tBloomNum = _texBloomBlur.Length;
            
            Vector4[] tBloomBlurTexelArray = new Vector4[tBloomNum];
            
            _BloomBlurMaterial = new Material[tBloomNum];
            
            // ブルーム用Blurのマテリアル生成
            for( int i = 0 ; i < tBloomNum ; ++i )
            {
                // Overwrites the serialized values. Levels 0 to 3 get gaussSize 2, 3, 4 and 5.
                _MGFSetting[i].gaussSize = 2 + i;
                //Blurテクスチャの最初のゲインを1から2に。
                
                tBloomBlurTexelArray[i] = GetTexelRange( _texBloomBlur[i] );
                // Example: a 480x270 blur texture gives a texel range of (1/960, 1/540). Level 0
                // with gaussSize 2 and a multiplier of 1 turns that into (1/480, 1/270).
                tBloomBlurTexelArray[i] *= ( _MGFSetting[i].gaussSize * _MGFSettingCtrl.gaussSize );
                
                _BloomBlurMaterial[i] = new Material( _bloomBlurShader );
                _BloomBlurMaterial[i].SetVector( "_1Texel" , tBloomBlurTexelArray[i] );
                
                // The effective bloom power is the level's power times the global power.
                _BloomBlurMaterial[i].SetFloat("_BloomPower" , _MGFSetting[i].bloomPower * _MGFSettingCtrl.bloomPower    );
            }
        }
        
        
        
        // マルチビュー用マテリアル
        {
            // PlaneTex表示用
            _MultiViewMaterial[0] = new Material( _shader );
            _MultiViewMaterial[0].SetTexture( "_MainTex" , _texPlane );
        
            // マスク表示用
            _MultiViewMaterial[1] = new Material( _shader);
            _MultiViewMaterial[1].SetTexture( "_MainTex" , _texBloomMask );
        
            // ブルームブレンド用
            _MultiViewMaterial[2] = new Material( _bloomMergeShader);
            // The merge shader reads all four blur levels at once, so this needs at least four
            // blur slots.
            _MultiViewMaterial[2].SetTexture( "_BloomTex0"  , _texBloomBlur[0]   );
            _MultiViewMaterial[2].SetTexture( "_BloomTex1"  , _texBloomBlur[1]   );
            _MultiViewMaterial[2].SetTexture( "_BloomTex2"  , _texBloomBlur[2]   );
            _MultiViewMaterial[2].SetTexture( "_BloomTex3"  , _texBloomBlur[3]   );
        
            // ブルーム表示用
            _MultiViewMaterial[4] = new Material( _shader );
            // Debug materials 4 to 7 each show one blur level, in order.
            _MultiViewMaterial[4].SetTexture( "_MainTex" , _texBloomBlur[0] );
            _MultiViewMaterial[5] = new Material( _shader );
            _MultiViewMaterial[5].SetTexture( "_MainTex" , _texBloomBlur[1] );
            _MultiViewMaterial[6] = new Material( _shader );
            _MultiViewMaterial[6].SetTexture( "_MainTex" , _texBloomBlur[2] );
            _MultiViewMaterial[7] = new Material( _shader );
            _MultiViewMaterial[7].SetTexture( "_MainTex" , _texBloomBlur[3] );
        
        }
    }
    
    void Update()
    {
        if( _isDebug )
        {
            if( Input.GetMouseButtonDown( 0 ) )
            {
                // A width of 0.2 accepts clicks inside a centred box that is 20% of the screen
                // width and height.
                if( isHitRect( Input.mousePosition , 0.2f ) )
                {
                    ChangeDrawMode();
                }
            }
        }
    }
    
    /// <summary>
    /// Deferred: the materials pick up changed _MGFSetting or control values at the next
    /// OnPostRender.
    /// </summary>
    public void UpdateBloomSettings()
    {
        _updateMaterial = true;
    }
    
    /// <summary>
    /// Recomputes the texel step and bloom power from the current settings. Unlike Start, it keeps
    /// each level's gaussSize as stored.
    /// </summary>
    private void updateBloomMaterial()
    {
        int tBloomNum = _texBloomBlur.Length;

        Vector4[] tBloomBlurTexelArray = new Vector4[tBloomNum];

        for (int i = 0; i < tBloomNum; ++i)
        {
            tBloomBlurTexelArray[i] = GetTexelRange(_texBloomBlur[i]);
            tBloomBlurTexelArray[i] *= (_MGFSetting[i].gaussSize * _MGFSettingCtrl.gaussSize);

            // False for null slots, so missing materials are skipped.
            if (_BloomBlurMaterial[i] is Material)
            {
                _BloomBlurMaterial[i].SetVector("_1Texel", tBloomBlurTexelArray[i]);
                _BloomBlurMaterial[i].SetFloat("_BloomPower", _MGFSetting[i].bloomPower * _MGFSettingCtrl.bloomPower);
            }
        }
        
    }

    void OnPostRender()
    {
        // The pending refresh is applied before any drawing, so this frame already uses the new
        // values.
        if (_updateMaterial)
        {
            updateBloomMaterial();
            _updateMaterial = false;
        }

        // Plane mode shows the source directly and skips every bloom pass.
        if ( _drawMode == eDrawMode.PlaneRender )
        {
            DrawQuad( _SingleViewRect , _SingleViewMaterial , _texPlane );
            return;
        }
        
        
        // The blur passes redirect the render target, so the active target is saved here and
        // restored before the final draw.
        RenderTexture tRenderTextureBackupe = RenderTexture.active;
        
        if( _drawMode != eDrawMode.PlaneRender )
        {
            // First pass: the source goes through the masking shader, with the mask bound as
            // _MaskTex, into the half-size work texture.
            RenderTexture.active = _WorkBloomBlurTex;
            DrawQuad( _SingleViewRect , _WorkBloomMaterial , _texPlane );
        
            int tBloomNum = _texBloomBlur.Length;
            for( int i = 0 ; i < tBloomNum ; ++i )
            {
                // Chained input: level 0 blurs the masked work texture, and level i blurs level
                // i-1. With four levels the chain is work, 0, 1, 2, 3, each blurrier than the
                // last.
                RenderTexture tTexBloomMask = i == 0 ? _WorkBloomBlurTex : _texBloomBlur[i - 1];

                RenderTexture.active = _texBloomBlur[i];
                // DrawQuad clears the target to black by default before each pass.
                DrawQuad( _SingleViewRect , _BloomBlurMaterial[i] , tTexBloomMask );
            }
            
            RenderTexture.active = tRenderTextureBackupe;
        }
        
        switch( _drawMode )
        {
            case eDrawMode.DefaultRender :
                // The merge material combines the four blur textures with the source.
                DrawQuad( _SingleViewRect , _MultiViewMaterial[2] , _texPlane );
                break;
            
            case eDrawMode.PlaneRender :
                DrawQuad( _SingleViewRect , _SingleViewMaterial , _texPlane );
                break;
            
            case eDrawMode.BloomMaskRender :
                _SingleViewMaterial2.SetPass(0);
                _SingleViewMaterial2.SetTexture( "_MainTex" , _texPlane );
                
                DrawBegin();
                GL.Clear( true , true , Color.black );
                DrawQuadVertex( _SingleViewRect , _FullUV );
                DrawEnd();
                break;
            
            case eDrawMode.BloomGaussRender :
                {
                    for( int i = 0 ; i < 4 ; ++i )
                    {
                        // Only the first level clears, so each later level draws over the earlier
                        // ones in the same rectangle.
                        DrawQuad( _SingleViewRect , _MultiViewMaterial[i+4] , _texBloomBlur[i] , i == 0 );
                    }
                }
                break;

            case eDrawMode.MultiViewRender :
                {
                int tRectPlane    = 0;  //  左上 
                int tRectBlur   = 2;  //  左下
                int tRectBlur2  = 3;  //  右下
                int tRectBloom  = 1;  //  右上
                
                // Only this first quad clears the screen. The later quads fill the other quadrants
                // without clearing.
                _MultiViewMaterial[0].SetPass(0);
                DrawBegin();
                GL.Clear( true , true , Color.black );
                DrawQuadVertex( _MultiViewRect[tRectPlane] , _FullUV );
                DrawEnd();
                
                _SingleViewMaterial2.SetPass(0);
                _SingleViewMaterial2.SetTexture( "_MainTex" , _texPlane );
                DrawBegin();
                DrawQuadVertex( _MultiViewRect[tRectBlur] , _FullUV );
                DrawEnd();
                
                // All four blur levels go into the same quadrant, each drawn over the one before.
                for( int i  = 0 ; i < 4 ; ++i )
                {
                    _MultiViewMaterial[ i + 4 ].SetPass(0);
                    _MultiViewMaterial[ i + 4 ].SetTexture( "_MainTex" , _texBloomBlur[i] );
                    DrawBegin();
                    DrawQuadVertex( _MultiViewRect[tRectBlur2]  , _FullUV);
                    DrawEnd();
                }
                
                _MultiViewMaterial[2].SetPass(0);
                _MultiViewMaterial[2].SetTexture( "_MainTex" , _texPlane );
                DrawBegin();
                DrawQuadVertex( _MultiViewRect[tRectBloom] , _FullUV );
                DrawEnd();
                }
                break;
            
            case eDrawMode.MultiViewRenderBlur:
                {
                    int tRectPlane      = 0;// 左上
                    int tRectBlur       = 1;
                    int tRectBlur2      = 2;
                    int tRectBlur3      = 3;
                    
                    // Each of the four quadrants shows one blur level through materials 4 to 7.
                    // Only the first quad clears.
                    _MultiViewMaterial[ 4 ].SetPass(0);
                    DrawBegin();
                    GL.Clear( true , true , Color.black );
                    DrawQuadVertex( _MultiViewRect[tRectPlane] , _FullUV );
                    DrawEnd();
                    
                    _MultiViewMaterial[ 5 ].SetPass(0);
                    DrawBegin();
                    DrawQuadVertex( _MultiViewRect[ tRectBlur]  , _FullUV);
                    DrawEnd();
                    
                    _MultiViewMaterial[ 6 ].SetPass(0);
                    DrawBegin();
                    DrawQuadVertex( _MultiViewRect[ tRectBlur2]  , _FullUV);
                    DrawEnd();
                    
                    _MultiViewMaterial[ 7 ].SetPass(0);
                    DrawBegin();
                    DrawQuadVertex( _MultiViewRect[ tRectBlur3]  , _FullUV);
                    DrawEnd();
                }
                break;
        }
    }
    
    /// <summary>
    /// LoadOrtho maps both axes to 0..1. Every DrawBegin must be followed by a DrawEnd, which ends
    /// the quad list and pops the matrix.
    /// </summary>
    private void DrawBegin()
    {
        GL.PushMatrix();
        GL.LoadOrtho();
        GL.Begin( GL.QUADS );

        GL.Color ( Color.white );
    }
    
    private void DrawEnd()
    {
        GL.End();
        GL.PopMatrix();
    }
    
    /// <summary>
    /// Takes rectangles with a top-left origin and flips y with 1 - y for LoadOrtho's bottom-left
    /// origin. Example: rect (0,0,0.5,0.5) gives x 0..0.5 and y 1..0.5, the top-left quadrant.
    /// Vertices go top-left, top-right, bottom-right, bottom-left, and the UVs are flipped the same
    /// way.
    /// </summary>
    public void DrawQuadVertex( Rect iVtxRect , Rect iUvRect )
    {   
        GL.TexCoord( new Vector3( iUvRect.x                 , 1.0f - iUvRect.y , 0) );
        GL.Vertex3( iVtxRect.x ,  1.0f - iVtxRect.y , 0 );

        GL.TexCoord( new Vector3( iUvRect.x + iUvRect.width , 1.0f - iUvRect.y , 0) );
        GL.Vertex3( iVtxRect.x + iVtxRect.width , 1.0f - iVtxRect.y , 0 );

        GL.TexCoord( new Vector3( iUvRect.x + iUvRect.width , 1.0f - (iUvRect.y + iUvRect.height) , 0) );
        GL.Vertex3( iVtxRect.x + iVtxRect.width , 1.0f - (iVtxRect.y + iVtxRect.height) , 0 );

        GL.TexCoord( new Vector3( iUvRect.x ,                 1.0f - (iUvRect.y + iUvRect.height) , 0) );
        GL.Vertex3( iVtxRect.x , 1.0f - (iVtxRect.y + iVtxRect.height) , 0 );
    }
    
    /// <summary>
    /// A null material draws nothing. A null texture leaves the material's current _MainTex in
    /// place.
    /// </summary>
    public void DrawQuad( Rect rect , Material material , Texture texture , bool isClear = true )
    {
        if( material == null ) return;
        
        material.SetPass(0);
        if( texture != null )   material.SetTexture( "_MainTex" , texture );
        
        DrawBegin();
        if( isClear )   GL.Clear( true , true , Color.black );
        
        DrawQuadVertex( rect , _FullUV );
        
        DrawEnd();
        
    }
    
    /// <summary>
    /// 表示モードを切り替える
    /// </summary>
    public void ChangeDrawMode()
    {
        // Wraps from MultiViewRenderBlur back to DefaultRender. Any unknown value also resets to
        // DefaultRender.
        switch( _drawMode )
        {
            case eDrawMode.DefaultRender :
                _drawMode = eDrawMode.PlaneRender;
                break;
                
            case eDrawMode.PlaneRender :
                _drawMode = eDrawMode.BloomMaskRender;
                break;
            
            case eDrawMode.BloomMaskRender :
                _drawMode = eDrawMode.BloomGaussRender;
                break;
            
            case eDrawMode.BloomGaussRender :
                _drawMode = eDrawMode.MultiViewRender;
                break;
            
            case eDrawMode.MultiViewRender :
                _drawMode = eDrawMode.MultiViewRenderBlur;
                break;
            
            case eDrawMode.MultiViewRenderBlur :
                _drawMode = eDrawMode.DefaultRender;
                break;
            
            default :
                _drawMode = eDrawMode.DefaultRender;
                break;
        }
    }
    
    /// <summary>
    /// Quadrant origins 0 to 3 are (0,0), (0.5,0), (0,0.5) and (0.5,0.5), each scaled by the
    /// viewport size. With a viewport width of 0.8, quadrant 1 starts at x 0.4 and is 0.4 wide.
    /// </summary>
    private void D_CreateRenderTexture()
    {
        float tScreenWidth  = Screen.width;
        float tScreenHeight = Screen.height;
        float tRectWidth    = camera.rect.width;
        float tRectHeight   = camera.rect.height;
        
        float[] rectX = new float[] { 0, 0.5f, 0, 0.5f };
        float[] rectY = new float[] { 0, 0,    0.5f, 0.5f };
        
        for( int i = 0 ; i < _MultiViewRect.Length ; ++i )
        {
            _MultiViewRect[i] = new Rect( rectX[i] , rectY[i] , 0.5f , 0.5f );
            _MultiViewRect[i].x *= tRectWidth;
            _MultiViewRect[i].y *= tRectHeight;
            
            _MultiViewRect[i].width    *= tRectWidth;
            _MultiViewRect[i].height   *= tRectHeight;
        }
        
        // Casts, then divides as integers: a 1920x1080 screen gives a 960x540 texture.
        _WorkBloomBlurTex   = new RenderTexture( (int)tScreenWidth/2 , (int)tScreenHeight/2 , 0 );
        _WorkBloomMaterial  = new Material( _MaskingShader );
        _WorkBloomMaterial.SetTexture( "_MaskTex" , _texBloomMask );
    }
    
    private void D_DisposeRenderTexture()
    {
        SafeReleaseRenderTexture( _WorkBloomBlurTex );
    }
    
    /// <summary>
    /// 初期化されていないかもしれないテクスチャを消す。
    /// </summary>
    private void SafeReleaseRenderTexture( RenderTexture tex )
    {
        // Returns without releasing when tex is null.
        if( !(tex is RenderTexture ) )  return;
        
        tex.Release();
    }
    
    /// <summary>
    /// Returns the reciprocal of twice the texture size. For a 480-wide texture that is 1/960,
    /// which Start and updateBloomMaterial scale by gaussSize.
    /// </summary>
    Vector4 GetTexelRange(RenderTexture tex)
    {
        float tTexWidth     = tex.width * 2;
        float tTexHeight    = tex.height * 2;

        return new Vector4( 1.0f / tTexWidth , 1.0f / tTexHeight , 0.0f , 0.0f);
    }
    
    public bool _isDebug = false;
    
    /// <summary>
    /// The box edges count as hits. With a width of 0.2 on a 1920x1080 screen, x 768..1152 and y
    /// 432..648 pass.
    /// </summary>
    bool isHitRect( Vector3 pos , float width )
    {
        float tScreenWidth  = Screen.width;
        float tScreenHeight = Screen.height;
        
        float tRectCenterX = tScreenWidth * 0.5f;
        float tRectCenterY = tScreenHeight * 0.5f;
        
        float tRectWidth = tScreenWidth * width * 0.5f;
        float tRectHeight = tScreenHeight * width * 0.5f;
        
        
        float tMinX = tRectCenterX - tRectWidth;
        float tMaxX = tRectCenterX + tRectWidth;
        
        float tMinY = tRectCenterY - tRectHeight;
        float tMaxY = tRectCenterY + tRectHeight;
        
        if( pos.x < tMinX )     return false;
        if( pos.x > tMaxX )     return false;
        
        if( pos.y < tMinY )     return false;
        if( pos.y > tMaxY )     return false;
        
        return true;
    }
    
    /// <summary>
    /// Set in Start from the camera viewport size and used for every full-view quad.
    /// </summary>
    private Rect                    _SingleViewRect;
    private Material                _SingleViewMaterial;
    /// <summary>
    /// Built from _shader2 and used for the mask views.
    /// </summary>
    private Material                _SingleViewMaterial2;
    private Rect[]                  _MultiViewRect;
    private Material[]              _MultiViewMaterial;
    [SerializeField] private MultipleGaussianFilterSetting[]   _MGFSetting;
    [SerializeField] private MultipleGaussianFilterSetting     _MGFSettingCtrl;
    
    private RenderTexture   _WorkBloomBlurTex;
    private Material        _WorkBloomMaterial;
    
    public Shader           _shader2;
    public Shader           _MaskingShader;

    /// <summary>
    /// Set by UpdateBloomSettings and cleared once OnPostRender applies it.
    /// </summary>
    private bool _updateMaterial = false;
}
