/*
 * Moves the object from a start position to an end position through iTween's ValueTo, fading a
 * UIWidget in or out at the same time, then removes itself. Init fills the caller's table with the
 * 0-to-1 range and the callbacks, so timing and easing come from that table.
 */
using System;
using System.Collections;
using Common;
using SydeRel;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// スライドアニメー処理のビヘイビア.
    /// </summary>
    public sealed class SlideAnimBehaviour : CachableMonoBehaviour
    {
        // 移動開始ポジション
        private Vector2 mStartPos;

        // 移動終了
        private Vector2 mEndPos;

        // キャッシュ
        private UIWidget mUIWidget;

        // いわゆる「で」アニメーションフラグ
        private bool mIsIn;

        /// <summary>
        /// 終了時に呼ばれるメソッド.
        /// </summary>
        public event Action mOnCompleteAction;

        /// <summary>
        /// 起動時処理.
        /// </summary>
        private void Awake()
        {
            mUIWidget = GetComponent<UIWidget>();
        }

        /// <summary>
        /// 初期化処理.
        /// </summary>
        /// <param name="startPos">移動開始ポジション</param>
        /// <param name="endPos">移動終了ポジション</param>
        /// <param name="table">処理をどのように行うか</param>
        /// <param name="isIn">いわゆる「で」アニメーションかどうか</param>
        public void Init(Vector2 startPos, Vector2 endPos, Hashtable table, bool isIn)
        {
            mStartPos = startPos;
            mEndPos = endPos;
            mIsIn = isIn;

            // These keys overwrite any the caller set, and the passed table itself is changed.
            table["from"] = 0;
            table["to"] = 1;
            table["onupdate"] = nameof(OnUpdateMove);
            table["oncomplete"] = nameof(OnCompleteMove);

            iTween.ValueTo(gameObject, table);

            // Applying 0 at once puts the object at the start and sets the first alpha before the
            // tween's first update.
            OnUpdateMove(0);
        }

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void OnUpdateMove(float value)
        {
            // x and y are interpolated separately and z is left alone. With start (0,0), end
            // (100,-40) and value 0.25, the object sits at (25,-10), with alpha 0.25 when fading
            // in or 0.75 when fading out.
            gameObject.SetLocalPositionX(mStartPos.x + (mEndPos.x - mStartPos.x) * value);
            gameObject.SetLocalPositionY(mStartPos.y + (mEndPos.y - mStartPos.y) * value);

            if (mUIWidget != null)
            {
                mUIWidget.alpha = mIsIn ? value : 1 - value;
            }
        }

        /// <summary>
        /// 処理完了時.
        /// </summary>
        private void OnCompleteMove()
        {
            // すべての処理終了
            Destroy(this);

            // 終了時処理実行
            mOnCompleteAction.Call();
        }
    }
}
