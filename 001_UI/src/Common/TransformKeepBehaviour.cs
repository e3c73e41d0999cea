/*
 * Stores a snapshot of the object's local position, Euler rotation and scale when Init is called,
 * for other code to read back later; until Init runs, all three are zero vectors.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
    /// <summary>
    /// トランスフォームを保持するビヘイビア.
    /// </summary>
    public sealed class TransformKeepBehaviour : CachableMonoBehaviour
    {
        /// <summary>
        /// 初期化したトランスフォームの位置.
        /// </summary>
        public Vector3 InitLocalPosition { get; private set; }

        /// <summary>
        /// 初期化したトランスフォームの回転値.
        /// </summary>
        public Vector3 InitLocalEulerAngles { get; private set; }

        /// <summary>
        /// 初期化したトランスフォームの縮尺.
        /// </summary>
        public Vector3 InitLocalScale { get; private set; }

        /// <summary>
        /// トランスフォームを初期化する.
        /// このメソッドを呼ぶことによって
        /// このビヘイビアをアタッチしたオブジェクトにセットされている
        /// トランスフォームコンテンツ情報がこのビヘイビアに初期化のため代入される.
        /// </summary>
        public void Init()
        {
            // The values are copied from local space, so they are relative to the parent
            // transform.
            InitLocalPosition = transform.localPosition;
            InitLocalEulerAngles = transform.localEulerAngles;
            InitLocalScale = transform.localScale;
        }
    }
}
