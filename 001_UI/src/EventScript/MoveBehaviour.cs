using Common;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    /// <summary>
    /// 指定座標まで移動するビヘイビア.
    /// </summary>
    public sealed class MoveBehaviour : CachableMonoBehaviour
    {
        // 初期座標
        private Vector2 mInitPos;

        // 移動先座標
        private Vector2 mTargetPos;

        /// <summary>
        /// 初期化処理.
        /// </summary>
        /// <param name="initPos">初期位置</param>
        /// <param name="targetPos">目標位置</param>
        /// <param name="duration">移動完了までにかかる時間</param>
        /// <param name="easeType">移動カーブ</param>
        public void Init(Vector2 initPos, Vector2 targetPos, float duration, iTween.EaseType easeType)
        {
            // Only the two end points are stored. iTween drives a plain 0 to 1 value, and
            // OnUpdateMove turns it into a position, so the transform itself is never handed to
            // iTween.
            mInitPos = initPos;
            mTargetPos = targetPos;

            // iTween によって更新をかける
            iTween.ValueTo(
                gameObject,
                iTween.Hash(
                    "from", 0, // 開始地点は 0 で固定
                    "to", 1, // 終了地点
                    "time", duration, // 終了までにかかる時間
                    "easetype", easeType, // 移動カーブ
                    "onupdate", nameof(OnUpdateMove), // 座標が更新されるたびに呼ばれるメソッド
                    "oncomplete", nameof(OnCompleteMove))); // 移動が終了した時に呼ばれるメソッド
        }

        /// <summary>
        /// 座標を更新。
        /// </summary>
        /// <param name="value">移動値</param>
        private void OnUpdateMove(float value)
        {
            // 線形補間によって座標を更新
            transform.SetLocalPosition(Vector2.Lerp(mInitPos, mTargetPos, value));
        }

        /// <summary>
        /// iTween の移動制御が終了した場合、自身の MonoBehaviour を破棄.
        /// </summary>
        private void OnCompleteMove()
        {
            // This removes only this component. The GameObject stays wherever the last update
            // placed it.
            Destroy(this);
        }
    }
}
