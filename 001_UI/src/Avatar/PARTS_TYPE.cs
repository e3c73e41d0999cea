using Common;
using UnityEngine;
using AnimationOrTween;
namespace Avatar
{
    /// <summary>
    /// Each part is its position, and SIZE_OF equals 8, which makes it usable as an array length
    /// over parts.
    /// </summary>
    public enum PARTS_TYPE
    {
        TOP,		/** トップス */
        BOTTOM,		/** ボトムス */
        FACE,		/** フェイス */
        HAIR,		/** ヘア */
        SHOES,		/** シューズ */
        FACE_ACC,	/** フェイスアクセサリ */
        HEAD_ACC,	/** ヘッドアクセサリ */
        BACK_ACC,	/** バックアクセサリ */
        SIZE_OF,
        /// <summary>
        /// MAX is another name for SIZE_OF, the array length over parts.
        /// </summary>
        MAX = SIZE_OF,
    }
}
