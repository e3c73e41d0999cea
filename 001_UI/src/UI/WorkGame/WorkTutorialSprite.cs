/*
 * Adds a tutorial arrow cursor next to a template LWF object found under a given root. Create
 * clones that template, loads the common cursor LWF onto the clone, parents it beside the
 * template, then hides the template and reports completion. ShowArrowLwf and ShowOffArrowLwf then
 * toggle the loaded arrow. Call them only after Create has finished, since the arrow is set only
 * in the load callback.
 */
using UnityEngine;
using System;
using SydeRel;
using Common;

namespace UI.WorkGame
{
    /// <summary>
    /// ゲーム用UI部品
    /// </summary>
    public sealed class WorkTutorialSprite
    {
        //--------------------------------------------------------------------------------
        // LWFObject
        //--------------------------------------------------------------------------------
        /// <summary>
        /// ベースになるＬＷＦオブジェクト
        /// </summary>
        private GameObject mBaseLwfObject;

        //--------------------------------------------------------------------------------
        // LWFSprit
        //--------------------------------------------------------------------------------
        /// <summary>
        /// 矢印ＵＩＬＷＦスプライト
        /// </summary>
        private LWFBase mArrowSprite;

        /// <summary>
        /// 親トランスフォーム
        /// </summary>
        private Transform mRootTrans;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WorkTutorialSprite(GameObject root) 
        {
            // The template must exist at this path; its parent becomes the parent of the loaded
            // arrow.
            mBaseLwfObject = root.FindGameObjectWithLog("System/LwfObject");
            // Dereferences the lookup result, so a missing template fails here.
            mRootTrans = mBaseLwfObject.transform.parent;
        }

        /// <summary>
        /// LWFファイルロード
        /// </summary>
        public void Create(Action onEnded)
        {
            if (mBaseLwfObject == null)
            {
                // With no template, onEnded is never called.
                return;
            }

            // The template is hidden only after loading, because it is the source that
            // CreateLwfObject clones.
            LoadArrowLwf(CreateLwfObject(), () =>
            {
                mBaseLwfObject.SetActive(false);
                onEnded();
            });
        }

        /// <summary>
        /// 矢印LWFを表示する
        /// </summary>
        public void ShowArrowLwf()
        {
            mArrowSprite.SetActive(true);
            // Applied after activation to the whole arrow hierarchy.
            mArrowSprite.GameObject.SetLayerRecursively(15);

            // Fixed local position for the arrow.
            Vector3 pos = new Vector3(-258f, -223f, 0);
            mArrowSprite.GameObject.SetLocalPosition(pos);

            mArrowSprite.Play("Label_Down_Start", false);
        }

        /// <summary>
        /// 矢印LWFを非表示にする
        /// </summary>
        public void ShowOffArrowLwf()
        {
            mArrowSprite.SetActive(false);
        }

        /// <summary>
        /// LWF読み込み
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="onEnded"></param>
        private void LoadArrowLwf(GameObject obj, Action onEnded)
        {
            if (obj == null)
            {
                // A null clone ends here without calling onEnded.
                return;
            }
            obj.name = "CommonCursor";

            LwfUI lwfComponent = obj.GetComponentWithLog<LwfUI>();
            Common_Cursor.Load(lwfComponent, (Common_Cursor s) =>
            {
                if (s != null)
                {
                    //位置合わせ
                    Vector3 lwfPos = LWFBase.ToLwfPosition(Vector2.zero);
                    s.GameObject.transform.localPosition = lwfPos;
                    s.GameObject.transform.parent = mRootTrans;
                    // The arrow stays hidden until ShowArrowLwf is called.
                    s.SetActive(false);
                    mArrowSprite = s;
                }

                // Runs even when loading returned null, so the caller continues but mArrowSprite
                // stays unset.
                onEnded();
            });
        }

        /// <summary>
        /// 作ったものをLWFクラスに渡す
        /// </summary>
        /// <returns></returns>
        private GameObject CreateLwfObject()
        {
            if(mBaseLwfObject == null)
            {
                return null;
            }

            // The clone copies the template's components, including the LwfUI that LoadArrowLwf
            // reads.
            var obj = (UnityEngine.Object.Instantiate(mBaseLwfObject) as GameObject);
            return obj;
        }
    }
}
