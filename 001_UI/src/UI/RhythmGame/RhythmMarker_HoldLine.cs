/*
 * Draws the long-press line as a six-vertex mesh textured with the "rhythm_mark_hold_line" sprite
 * from a UI atlas. Start builds the UVs from the sprite's pixel rectangle and sets the fixed
 * triangles. SetVertices takes new positions, and Update pushes the current vertices into the mesh
 * every frame and recalculates its bounds and normals.
 */
using UnityEngine;

namespace UI.RhythmGame
{
    /// <summary>
    /// 長押しのラインを表示クラス
    /// </summary>
    public class RhythmMarker_HoldLine : Common.CachableMonoBehaviour
    {
        //画像を取得しているアトラス
        [SerializeField]
        private GameObject mAtlas;

        //メッシュ
        private Mesh mMesh;

        //三角形の頂点のインデックス
        private int[] mTriangles;

        //頂点
        private Vector3[] mVers = new Vector3[6];
        //UV
        private Vector2[] mUvs = new Vector2[6];

        void Awake()
        {

        }
        void Start()
        {
            //アトラスを取得する
            var uiAtlas = mAtlas.GetComponent<UIAtlas>();

            //スプライトを取得する
            var spriteData = uiAtlas.GetSprite("rhythm_mark_hold_line");

            var mf = GetComponent<MeshFilter>();

            // MeshFilter.mesh returns an instance owned by this renderer, so editing it leaves any
            // shared mesh asset untouched.
            mMesh = mf.mesh;

            var mr = GetComponent<MeshRenderer>();

            //テクスチャのサイズを取得する
            float texWidth = mr.sharedMaterial.mainTexture.width;
            float texHeight = mr.sharedMaterial.mainTexture.height;

            {
                //付けたいテクスチャの始点のピクセル座標/テクスチャの横幅でX始点のUV座標が定まる
                float u00 = spriteData.x / texWidth;
                //小さいテクスチャの右端は 終点のピクセル座標/テクスチャのサイズでUV座標を求める
                float u11 = (spriteData.x + spriteData.width) / texWidth;

                // Atlas y counts down from the top while UV v counts up from the bottom, so both
                // edges are flipped. For example, a texture height of 512 with sprite y 0 and
                // height 32 gives v from 0.9375 to 1.
                float v_max_offset_w = (texHeight - spriteData.y) / texHeight;
                float v_min_offset_w = (texHeight - spriteData.y - spriteData.height) / texHeight;

                // The v midpoint textures the centre row, vertices 2 and 3.
                float v_min_max = (v_max_offset_w - v_min_offset_w) / 2f + v_min_offset_w;

                mUvs[0] = new Vector2(u00, v_min_offset_w);
                mUvs[1] = new Vector2(u11, v_min_offset_w);

                mUvs[2] = new Vector2(u00, v_min_max);
                mUvs[3] = new Vector2(u11, v_min_max);

                mUvs[4] = new Vector2(u00, v_max_offset_w);
                mUvs[5] = new Vector2(u11, v_max_offset_w);


            }

            mMesh.vertices = mVers;
            mMesh.uv = mUvs;

            // Four triangles over the rows 0-1, 2-3 and 4-5. Two fill the band between the first
            // edge and the centre, and two fill the band between the centre and the other edge.
            mTriangles = new int[12] { 0, 3, 1, 0, 2, 3, 2, 4, 3, 4, 5, 3 };
            mMesh.triangles = mTriangles;

            mMesh.RecalculateBounds();
            mMesh.RecalculateNormals();
        }

        void Update()
        {
            ForceUpdate();
        }

        public void ForceUpdate()
        {
            // mMesh stays null until Start has run, so earlier updates are skipped.
            if (null != mMesh)
            {
                mMesh.vertices = mVers;

                mMesh.RecalculateBounds();
                mMesh.RecalculateNormals();
            }
        }

        /// <summary>
        /// When any element differs, the caller's array is stored by reference rather than copied.
        /// Later writes the caller makes to that array therefore appear in the mesh on the next
        /// Update.
        /// </summary>
        public void SetVertices(Vector3[] vert)
        {
            //数が違えば
            if (mVers.Length != vert.Length)
            {
                mVers = vert;
            }

            for (int i = 0; i < mVers.Length; i++)
            {
                //その値が違えば
                if (mVers[i] != vert[i])
                {
                    mVers = vert;
                    break;
                }
            }
        }
    }
}
