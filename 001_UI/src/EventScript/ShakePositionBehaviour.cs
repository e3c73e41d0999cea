using Common;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    /// <summary>
    /// ポジションを揺らすビヘイビア.
    /// </summary>
    public sealed class ShakePositionBehaviour : CachableMonoBehaviour
    {
        // 初期ポジション
        private Vector2 mInitPos;

        // 処理が終わったかどうか
        private bool mIsCompleted;

        /// <summary>
        /// 初期座標.
        /// </summary>
        public Vector2 InitPos => mInitPos;

        /// <summary>
        /// 起動時処理.
        /// </summary>
        private void Awake()
        {
        }

        /// <summary>
        /// iTween の Shake を呼ぶ.
        /// </summary>
        /// <param name="x">ゆらす X大きさ</param>
        /// <param name="y">ゆらす Y大きさ</param>
        /// <param name="duration">時間</param>
        public void Init(float x, float y, float duration)
        {
            // Shakes around the current local position.
            Init(gameObject.GetLocalPosition(), x, y, duration);
        }

        /// <summary>
        /// Whatever the position when the shake starts, the object ends at initPos.
        /// </summary>
        public void Init(Vector2 initPos, float x, float y, float duration)
        {
            // A duration within 0.001 of zero skips iTween: the object snaps to initPos and this
            // component is destroyed at once.
            mInitPos = initPos;

            // duration が 0 の場合
            if (duration.SafeEquals(0f, 0.001f))
            {
                // 即終了
                OnCompleteShakePos();
            }
            else
            {
                // ShakePosition をかけて終了処理が呼ばれるようにする
                iTween.ShakePosition(
                    gameObject,
                    iTween.Hash(
                        "x", x, // ゆらす X 大きさ
                        "y", y, // ゆらす Y 大きさ
                        "time", duration, // 時間
                        "isLocal", true, // ローカル座標
                        "onupdate", nameof(OnUpdateShakePos), // updat 時
                        "oncomplete", nameof(OnCompleteShakePos))); // complete 時
            }
        }

        /// <summary>
        /// update 処理 (座標を常に初期化).
        /// </summary>
        public void OnUpdateShakePos()
        {
            // Destroy takes effect at the end of the frame, so a late onupdate can still arrive.
            // This stops it from moving the restored position.
            if (mIsCompleted) return;

            // ゆらしている間の座標は常に初期値で加算する
            gameObject.AddLocalPosition(mInitPos);
        }

        /// <summary>
        /// Shake の終了時に呼ばれるメソッド.
        /// </summary>
        public void OnCompleteShakePos()
        {
            // shake を止める
            iTween.Stop(gameObject, "shake");

            // 自身の削除
            Destroy(this);

            // ポジションを初期状態に戻す (わずかにずれる可能性があるため)
            gameObject.SetLocalPosition(mInitPos);

            // complete フラグを立てる
            mIsCompleted = true;
        }
    }
}
