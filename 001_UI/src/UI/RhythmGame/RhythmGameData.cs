using MusicSequenceLib;
using SydeRel;
using UnityEngine;

namespace UI.RhythmGame
{
#if false // DIR_TYPE is built once, from UI_RhythmGame.cs (RIGTH = 0, LEFT = 1), the spelling its callers use
    /// <summary>
    /// 节奏游戏的列方向类型。
    /// </summary>
    public enum DIR_TYPE
    {
        /// <summary>
        /// 左侧的列。
        /// </summary>
        LEFT = 0,

        /// <summary>
        /// 右侧的列。
        /// </summary>
        RIGHT,

        /// <summary>
        /// Count of real columns. It is not a column itself.
        /// </summary>
        SIZE_OF,
    }
#endif



    /// <summary>
    /// リズムゲームの方向を表す便利機能
    /// </summary>
    public static class DirTypeExtensions
    {
        /// <summary>
        /// 反対側を返す
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static DIR_TYPE GetOtherSide(this DIR_TYPE dir)
        {
            // SIZE_OF is returned unchanged, and every other value maps to the opposite column.
            if (dir == DIR_TYPE.SIZE_OF) { return DIR_TYPE.SIZE_OF; }
            return dir == DIR_TYPE.LEFT ? DIR_TYPE.RIGTH : DIR_TYPE.LEFT;
        }
    }

}
