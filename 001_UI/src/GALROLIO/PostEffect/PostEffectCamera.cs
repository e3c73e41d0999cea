/*
 * Renders the attached camera into an off-screen full-screen texture and prepares four bloom
 * textures, each half the size of the one before. Start records the render target that is active
 * at startup. It then either switches the post effect off on child objects, or builds the textures
 * and points the camera at the plane texture. OnDestroy makes the recorded target active again and
 * releases the textures. EnablePostEffect and DisablePostEffect toggle PostEffectRenderer
 * components on child objects, and DrawQuad draws a textured quad in normalized screen
 * coordinates.
 */
using UnityEngine;
using SydeRel;

namespace GALROLIO.PostEffect
{
    public class PostEffectCamera : MonoBehaviour {

        public enum eDrawMode
        {
            DefaultRender,
            PlaneRender,
            BloomMaskRender,
            BloomGaussRender,
			MultiViewRender,
			MultiViewRenderBlur,
        }
        public RenderTexture _PlaneDrawRT;              //キャリククリア立CPUからアクセスできるように取り出しておく

        public RenderTexture[] _BloomBlurRT;            //ブルームの段階でぼかすテクスチャ
        private RenderTexture _DefaultRT;                //起動時のレンダステート
        private const int BLOOM_GAUSS_NUM = 4;          //ブルームの段割っている数
        private const int DEPTH_BPP = 24;
        private const int NO_DEPTH_BPP = 0;

		//平面描画のフォーマット
		const RenderTextureFormat FORMAT_PLANE_DRAW = RenderTextureFormat.ARGB32;
		//ブルーム用ぼかし
		const RenderTextureFormat FORMAT_BLOOM_BLUR = RenderTextureFormat.ARGB32;

        public bool _EnablePostEffect = true;


        //初期化系
        void Awake() {
            SystemInfoLog();
        }

        void Start() {
            // Captured before the camera is redirected, so that OnDestroy can make this same
            // target active again.
            _DefaultRT = RenderTexture.active;

            //ポストエフェクトを使わなければ、無効にしてください。
            if (!_EnablePostEffect) {
                DisablePostEffect();
                return;
            }


            // The textures must exist before the camera target is assigned. If a plane texture was
            // assigned from outside, it is resized to the screen here instead of being replaced.
            CreateRenderTexture();
            camera.targetTexture = _PlaneDrawRT;
        }

        void OnPostRender() {

        }

        void OnDestroy() {
            RenderTexture.active = _DefaultRT;

            DisposeRenderTexture();
            DisposeMaterial();
        }



        /// <summary>
        /// Walks the objects returned by GetChildren and calls SetActive on each PostEffectRenderer
        /// it finds. Children without that component are left as they are.
        /// </summary>
        void SetPostEffect(bool isEnable) {
            GameObject[] children = gameObject.GetChildren(true);
            foreach (GameObject go in children) {
                // Children that are already in the requested active state are skipped. Every
                // remaining renderer is switched to the requested state.
                if (go.activeSelf == isEnable) {
                    continue;
                }
                PostEffectRenderer isPer = go.GetComponent<PostEffectRenderer>();
				if(isPer != null){
                	isPer.SetActive(isEnable);
				}
            }
        }
        //ポストエフェクトを使わない。
        public void DisablePostEffect() {
            SetPostEffect(false);
        }
        //ポストエフェクトを使う。
        public void EnablePostEffect() {
            SetPostEffect(true);
        }


        //レンダーテクスチャ作成
        private RenderBuffer[] CreateRenderTexture() {
            int a_ColorBufferNum = 0;
            int a_ScreenWidth = Screen.width;
            int a_ScreenHeight = Screen.height;
            //カメラで書き出したものはフルサイズでいるので。
            if (_PlaneDrawRT == null) {
                _PlaneDrawRT = new RenderTexture(a_ScreenWidth, a_ScreenHeight, DEPTH_BPP, FORMAT_PLANE_DRAW);
            }
            else {
                _PlaneDrawRT.width = a_ScreenWidth;
                _PlaneDrawRT.height = a_ScreenHeight;
            }
            a_ColorBufferNum += 2;
            

            //ブルームのテクスチャ準備

            if (_BloomBlurRT == null) {
                _BloomBlurRT = new RenderTexture[BLOOM_GAUSS_NUM];

                int a_scale_W = a_ScreenWidth;
                int a_scale_H = a_ScreenHeight;
                //いつも2分割
                for (int i = 0; i < BLOOM_GAUSS_NUM; i++) {
                    a_scale_W = (int)(a_scale_W * 0.5f);
                    a_scale_H = (int)(a_scale_H * 0.5f);
                    _BloomBlurRT[i] = new RenderTexture(a_scale_W, a_scale_H, NO_DEPTH_BPP, FORMAT_BLOOM_BLUR);              //ブルームぼかし用rt
                }
            }
            else {
                int a_scale_W = a_ScreenWidth;
                int a_scale_H = a_ScreenHeight;

                for (int i = 0; i < BLOOM_GAUSS_NUM; i++) {
                    a_scale_W = (int)(a_scale_W * 0.5f);
                    a_scale_H = (int)(a_scale_H * 0.5f);
                    _BloomBlurRT[i].width = a_scale_W;
                    _BloomBlurRT[i].height = a_scale_H;
                }
            }
            var a_ColorBuffers = new RenderBuffer[a_ColorBufferNum];
            int a_BufferNum = 0;
            a_ColorBuffers[a_BufferNum++] = _PlaneDrawRT.depthBuffer;  //デフォルトのメインカメラのターゲットバッファはRBGAのはず
            a_ColorBuffers[a_BufferNum++] = _PlaneDrawRT.colorBuffer;

            return a_ColorBuffers;
        }

        //解放
        private void DisposeRenderTexture() {
            // Release goes through SafeReleaseRenderTexture, so a null plane texture is skipped.
            // The fields are set to null afterwards so that no released texture stays referenced.
            SafeReleaseRenderTexture(_PlaneDrawRT);
            _PlaneDrawRT = null;
            
            if(_BloomBlurRT.Length > 0)
            {
                for (int i = 0; i < BLOOM_GAUSS_NUM; i++)
                {
                    SafeReleaseRenderTexture(_BloomBlurRT[i]);
                    _BloomBlurRT[i] = null;
                }
                _BloomBlurRT.Clear();
            }
        }

        //マテリアル解放
        private void DisposeMaterial() {

        }
        
        //プレーンを描いて見せる
        public void DrawQuad(Rect iVtxRect, Rect iUvRect) {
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

        /// <summary>
        /// The type test is false for null, so a null texture returns without Release being called.
        /// </summary>
        private void SafeReleaseRenderTexture(RenderTexture tex) {
            if (!(tex is RenderTexture)) {
                return;
            }
            tex.Release();
        }

        private void SystemInfoLog() {

        }
    }//class end
}//namespace end
