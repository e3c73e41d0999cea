/*
 * Builds a camera-chain bloom effect. A main camera renders the scene into a screen-scaled
 * texture, and a source camera uses a replacement-shader image to mask its parent's image, then
 * blurs the result into four successively halved textures. A result camera composites the main
 * image with those blur levels in OnPostRender. PostEffectCameraBase holds the shared behaviour:
 * each camera owns a lazily created texture, finds its parent through the transform hierarchy, and
 * copies the parent's depth plus the chosen clip, field-of-view and culling values in every
 * LateUpdate. PostEffect supplies static helpers for creating, clearing and exporting textures and
 * for drawing quads.
 */
using UnityEngine;

public class PostEffect {
  [System.Serializable]
  public class RenderTextureSetting {
    public Material m_Material;
    public int m_Width = Screen.width;
    public int m_Height = Screen.height;
    public int m_Depth = 24;
    public RenderTextureFormat m_Format = RenderTextureFormat.Default;

    public RenderTextureSetting() {
    }
  }


  public class RenderTextureData {
    public Material m_Material;
    public RenderTexture m_RenderTexture;

    /// <summary>
    /// The material is cloned with Object.Instantiate, so each texture owns its own copy and shader
    /// values set on it leave the source material untouched. With no source material, m_Material
    /// stays null. Clamp wrapping stops edge texels from wrapping around when the texture is
    /// sampled.
    /// </summary>
    public RenderTextureData(RenderTextureSetting iSetting) {
      m_RenderTexture = new RenderTexture(iSetting.m_Width, iSetting.m_Height, iSetting.m_Depth, iSetting.m_Format);
      m_RenderTexture.wrapMode = TextureWrapMode.Clamp;
      if (iSetting.m_Material != null) {
        var a_Material = Object.Instantiate(iSetting.m_Material) as Material;
        if (a_Material != null) {
          m_Material = a_Material;
        }
      }
    }
  }


  /// <summary>
  /// レンダーテクスチャ初期化
  /// </summary>
  static public void ClearRenderTexture(RenderTexture iRenderTexture) {
    // Saves and restores the active target so the caller's render state is unchanged. Both depth
    // and color are cleared to transparent black.
    RenderTexture a_backup = RenderTexture.active;
    RenderTexture.active = iRenderTexture;
    GL.Clear(true, true, new Color(0f, 0f, 0f, 0f));
    RenderTexture.active = a_backup;
  }

  /// <summary>
  /// レンダーテクスチャをPNGで出力
  /// </summary>
  static public void OutputRenderTexturePNG(string iPath, RenderTexture iRenderTexture) {
    //出力用のTexture2Dに変換
    Texture2D a_OutTexture = new Texture2D(iRenderTexture.width, iRenderTexture.height, TextureFormat.RGB24, false);
    // ReadPixels copies from the active render texture, so the target is made active first. RGB24
    // keeps no alpha, and afterwards the active target is set to null. The path gets .png
    // appended, e.g. "Bloom0" becomes Bloom0.png, resolved against the current working directory.
    RenderTexture.active = iRenderTexture;
    a_OutTexture.ReadPixels(new Rect(0, 0,
                                           iRenderTexture.width,
                                           iRenderTexture.height), 0, 0);
    RenderTexture.active = null;
    byte[] a_OutByte = a_OutTexture.EncodeToPNG();
    System.IO.File.WriteAllBytes(iPath + ".png", a_OutByte);
  }

  /// <summary>
  /// 板ポリを生成
  /// </summary>
  static public void DrawQuad(Rect iVtxRect, Rect iUvRect) {
    // Same quad drawing as PostEffectCamera.DrawQuad: 0..1 orthographic coordinates with y
    // flipped, so that rect y counts from the top.
    GL.PushMatrix();
    GL.LoadOrtho();
    GL.Begin(GL.QUADS);
    GL.Color(new Color(1f, 1f, 1f, 1f));
    GL.TexCoord(new Vector3(iUvRect.x, 1 - iUvRect.y, 0));
    GL.Vertex3(iVtxRect.x, 1 - iVtxRect.y, 0);
    GL.TexCoord(new Vector3(iUvRect.x + iUvRect.width, 1 - iUvRect.y, 0));
    GL.Vertex3(iVtxRect.x + iVtxRect.width, 1 - iVtxRect.y, 0);
    GL.TexCoord(new Vector3(iUvRect.x + iUvRect.width, 1 - (iUvRect.y + iUvRect.height), 0));
    GL.Vertex3(iVtxRect.x + iVtxRect.width, 1 - (iVtxRect.y + iVtxRect.height), 0);
    GL.TexCoord(new Vector3(iUvRect.x, 1 - (iUvRect.y + iUvRect.height), 0));
    GL.Vertex3(iVtxRect.x, 1 - (iVtxRect.y + iVtxRect.height), 0);
    GL.End();
    GL.PopMatrix();
  }
}

public class PostEffectCameraBase : MonoBehaviour {
  public bool m_SyncFov;
  public bool m_SynckNearClip;
  public bool m_SyncFarClip;
  public bool m_SyncCullingMask;
                                                     
  /// <summary>
  /// レンダーテクスチャ/カメラの描画比率設定
  /// </summary>
  public Vector2 m_RenderTextureScale = Vector2.one;


  /// <summary>
  /// 描画先のレンダーテクスチャプロパティ
  /// </summary>
  private RenderTexture m_RenderTexture;
  /// <summary>
  /// Reading the property creates the texture on first access, which also redirects this camera
  /// into that texture.
  /// </summary>
  public RenderTexture pRenderTexture {
    get {
      CreateRenderTexture();
      return m_RenderTexture;
    }
  }


  /// <summary>
  /// 親カメラの準備
  /// </summary>
  private PostEffectCameraBase m_Parent;
  /// <summary>
  /// Null until Start runs, and it stays null when the parent object has no PostEffectCameraBase.
  /// </summary>
  public PostEffectCameraBase pParent {
    get { return m_Parent; }
  }



  /// <summary>
  /// レンダーテクスチャを作成
  /// </summary>
  public void CreateRenderTexture() {
    // The texture is created only once. Later calls return here, so changes to the screen size or
    // scale after creation are not applied.
    if (m_RenderTexture != null) {
      return;
    }
    // Sizes are the screen size scaled and truncated, e.g. 1280x720 with scale (0.5, 0.5) gives
    // 640x360.
    int a_Width = (int)(Screen.width * m_RenderTextureScale.x);
    int a_Height = (int)(Screen.height * m_RenderTextureScale.y);
    m_RenderTexture = new RenderTexture(a_Width, a_Height, 24);
    this.camera.targetTexture = m_RenderTexture;
  }

  /// <summary>
  /// Returns the Camera on the direct parent object, or null when there is no parent.
  /// </summary>
  public Camera GetParentCamera() {
    if (this.transform.parent == null) {
      return null;
    }
    return this.transform.parent.gameObject.camera;
  }

  /// <summary>
  /// カメラのパラメータをコピー
  /// </summary>
  public void CopyParentCameraParameter() {
    var a_Camera = GetParentCamera();
    if (a_Camera == null || camera == null) {
      return;
    }

    // A depth one above the parent's makes this camera render after the parent each frame.
    this.camera.depth = a_Camera.depth + 1;
    if (m_SyncFov) {
      this.camera.fieldOfView = a_Camera.fieldOfView;
    }
    if (m_SynckNearClip) {
      this.camera.nearClipPlane = a_Camera.nearClipPlane;
    }
    if (m_SyncFarClip) {
      this.camera.farClipPlane = a_Camera.farClipPlane;
    }
    if (m_SyncCullingMask) {
      this.camera.cullingMask = a_Camera.cullingMask;
    }
  }



  virtual public void Start() {
    this.m_Parent = null;
    if (this.transform.parent != null) {
      this.m_Parent = this.transform.parent.gameObject.GetComponent<PostEffectCameraBase>();
    }
  }

  /// <summary>
  /// Runs every frame, so changes made to the parent camera are followed.
  /// </summary>
  virtual public void LateUpdate() {
    CopyParentCameraParameter();
  }

  /// <summary>
  /// Releases the texture this component created and clears the reference.
  /// </summary>
  virtual public void OnDestroy() {
    if (m_RenderTexture != null) {
      m_RenderTexture.Release();
      m_RenderTexture = null;
    }
  }
}


/// <summary>
/// With m_DisablePostEffect set, Start deactivates only the first child and creates no texture.
/// Otherwise the render target is built in Start rather than on first access.
/// </summary>
public class PostEffectMainCamera : PostEffectCameraBase {
  public PostEffectSourceCamera m_SourceCamera;
  public PostEffectResultCamera m_ResultCamera;

  public bool m_DisablePostEffect;


  public override void Start() {
    base.Start();

    if (m_DisablePostEffect) {
      if (this.transform.childCount>0) {
        this.transform.GetChild(0).gameObject.SetActive(false);
      }
      return;
    }

    CreateRenderTexture();
  }
}
                      
public class PostEffectResultCamera : PostEffectCameraBase {
  public PostEffectMainCamera m_MainCamera;
  public PostEffectSourceCamera m_SourceCamera;
  public Material m_ResultMaterialOrg;
  private Material m_ResultMaterial;


  /// <summary>
  /// Copies the assigned material so that the textures and floats set below do not change the
  /// shared asset.
  /// </summary>
  void Awake() {
    //マテリアルインスタンス生成
    m_ResultMaterial = new Material(m_ResultMaterialOrg);
  }
  
  /// <summary>
  /// Runs after this camera renders. Binds the main image as _MainTex and each blur level i as
  /// _AddTex i, weighted by _AddAlpha i = level power * global power, e.g. 0.5 * 2.0 = 1.0. This
  /// needs the source camera's Start to have built its textures.
  /// </summary>
  void OnPostRender() {
    

    m_ResultMaterial.SetTexture("_MainTex", m_MainCamera.pRenderTexture);
    var a_BloomRT = m_SourceCamera.GetBloomRenderTextures();
    var a_BloomSetting = m_SourceCamera.pGetMGFSetting;
    var a_CtrlSetting = m_SourceCamera.pMGFSettingCtrl;
    for (int i = 0; i < a_BloomRT.Length; i++) {
      m_ResultMaterial.SetTexture("_AddTex" + i, a_BloomRT[i]);

      //重み付け計算(レイヤー個別設定 * 全体設定)
      m_ResultMaterial.SetFloat("_AddAlpha" + i, a_BloomSetting[i].m_BloomPower * a_CtrlSetting.m_BloomPower);
    }
    // Pass 0 is set before drawing so the quad uses the composite shader. The quad spans this
    // camera's viewport rect with full 0..1 UVs.
    m_ResultMaterial.SetPass(0);
    PostEffect.DrawQuad(this.camera.rect, new Rect(0,0,1,1));
  }
}
                      
/// <summary>
/// PostEffect
/// </summary>
public class PostEffectSourceCamera : PostEffectCameraBase {
  /// <summary>
  /// シェーダ指定
  /// </summary>
  public Shader m_ReplacaementShader;
  public Shader m_SceneMaskShader;  //シーンマスクシェーダー
  public Shader m_GaussianBlur;     //ガウスブラー

  /// <summary>
  /// Number of blur levels. It also sets the size of the setting, texture-setting and texture
  /// arrays.
  /// </summary>
  public const int c_MGFNum = 4;

  [System.Serializable]
  public class MGFSetting {
    public float m_BloomSize  = 1.0f;
    public float m_BloomPower = 1.0f;
  }
  [SerializeField]
  private MGFSetting[] m_MGFSetting = new MGFSetting[c_MGFNum];
  [SerializeField]
  private MGFSetting m_MGFSettingCtrl = new MGFSetting();


  public MGFSetting[] pGetMGFSetting { get { return m_MGFSetting; } }
  public MGFSetting pMGFSettingCtrl { get { return m_MGFSettingCtrl; } }

  /// <summary>
  /// 描画先のレンダーテクスチャ設定
  /// </summary>
  private PostEffect.RenderTextureData[] m_RenderTexs;               //Gaussかかった後のテクスチャ



  /// <summary>
  /// 描画先のレンダーテクスチャ設定
  /// </summary>
  private PostEffect.RenderTextureSetting[] m_RenderTexStg;

  /// <summary>
  /// エフェクトマテリアル
  /// </summary>
  private Material m_SceneMaskMaterial; //シーンマスクマテリアル

  public int _renderStopPhase = 0;
  public bool _isPostEffectEnable = true;

  /// <summary>
  /// base.Start must run first, because pParent is read below and is only assigned there. The
  /// parent object must hold a PostEffectCameraBase.
  /// </summary>
  public override void Start() {
    base.Start();

    CreateRenderTexture();

    //カメラを差し替え。
    camera.SetReplacementShader(m_ReplacaementShader, "PostEffect");

    //シーンマスクマテリアルを生成
    m_SceneMaskMaterial = new Material(m_SceneMaskShader);

    // Level i is the parent texture size divided by 2^(i+1) using integer division, e.g. 1280x720
    // gives 640x360, 320x180, 160x90 and 80x45. Each level gets its own blur material and no depth
    // buffer.
    m_RenderTexStg = new PostEffect.RenderTextureSetting[c_MGFNum];
    for (int i = 0; i < m_RenderTexStg.Length; i++) {
      m_RenderTexStg[i] = new PostEffect.RenderTextureSetting();
      m_RenderTexStg[i].m_Width = pParent.pRenderTexture.width / (int)System.Math.Pow(2, i + 1);    //大きさは1/2ずつ
      m_RenderTexStg[i].m_Height = pParent.pRenderTexture.height / (int)System.Math.Pow(2, i + 1);  //大きさは1/2ずつ
      m_RenderTexStg[i].m_Depth = 0;
      m_RenderTexStg[i].m_Format = RenderTextureFormat.Default;
      m_RenderTexStg[i].m_Material = new Material(m_GaussianBlur);   //ガウスブラー
    }
    m_RenderTexs = new PostEffect.RenderTextureData[m_RenderTexStg.Length];
    for (int i = 0; i < m_RenderTexStg.Length; i++) {
      m_RenderTexs[i] = new PostEffect.RenderTextureData(m_RenderTexStg[i]);
    }
  }

  /// <summary>
  /// Pressing Z writes every blur level to Bloom0.png, Bloom1.png and so on.
  /// </summary>
  void Update() {
    if (Input.GetKeyDown(KeyCode.Z)) {
      for (int i = 0; i < m_RenderTexs.Length; i++) {
        PostEffect.OutputRenderTexturePNG("Bloom" + i, m_RenderTexs[i].m_RenderTexture);
      }
    }
  }


  /// <summary>
  /// ポストエフェクト処理
  /// </summary>
  void OnRenderImage(RenderTexture src, RenderTexture dst) {
    // After the effect is disabled, the post-increment compares the old count. Old values 0 and 1
    // let two more frames render, and on the third frame (old value 2) the component turns itself
    // off. While the effect is enabled, the count is reset to 0.
    if (!_isPostEffectEnable) {
      if (_renderStopPhase++ > 1) {
        this.enabled = false;
        return;
      }
    }
    if (_isPostEffectEnable) {
      _renderStopPhase = 0;
    }
    

    //最初にシーンマスクを親カメラのレンダーテクスチャに対して行う
    m_SceneMaskMaterial.SetTexture("_MainTex", pParent.pRenderTexture);
    // This camera's own replacement-shader image is the mask applied to the parent's full image,
    // and the masked result lands in dst.
    m_SceneMaskMaterial.SetTexture("_MaskTex", src);
    Graphics.Blit(pParent.pRenderTexture, dst, m_SceneMaskMaterial);


    // Chain slot 0 is dst and the following slots are the blur textures, so pass i reads slot i
    // and writes the half-size slot i+1.
    RenderTexture[] a_GaussRTs = new RenderTexture[m_RenderTexs.Length + 1];
    a_GaussRTs[0] = dst;
    for (int i = 0; i < m_RenderTexs.Length; i++) {
      a_GaussRTs[i + 1] = m_RenderTexs[i].m_RenderTexture;
    }

    //ガウシアンブラーをかける
    for (int i = 0; i < m_RenderTexs.Length; i++) {
      m_RenderTexStg[i].m_Material.SetTexture("_MainTex", a_GaussRTs[i]);
      // The offset is one source texel scaled by the level size and the global size, e.g. a
      // 1280x720 source with sizes 2 and 1 gives (2/1280, 2/720).
      Vector4 oneTexel = new Vector4(1.0f / a_GaussRTs[i].width, 1.0f / a_GaussRTs[i].height, 0, 0)
           * m_MGFSetting[i].m_BloomSize * m_MGFSettingCtrl.m_BloomSize;      //拡散量は個別レベルで調整する
      m_RenderTexStg[i].m_Material.SetVector("_1Texel", oneTexel);
      Graphics.Blit(a_GaussRTs[i], a_GaussRTs[i + 1], m_RenderTexStg[i].m_Material);
    }
  }


  //リザルトに公開する
  public RenderTexture[] GetBloomRenderTextures() {
    // Returns a new array on each call, holding the same texture references ordered from the
    // largest level to the smallest.
    var a_RTs = new RenderTexture[m_RenderTexs.Length];
    for (int i = 0; i < m_RenderTexs.Length; i++) {
      a_RTs[i] = m_RenderTexs[i].m_RenderTexture;
    }
    return a_RTs;
  }
}
