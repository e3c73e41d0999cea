/*
 * Static store for a gacha count and a single-draw flag; Set updates both and then raises
 * m_Changed once, and InitEvent drops every subscriber.
 */
using System;
using SydeRel;

namespace UI.PlayerTop
{
    public static class GachaCountManager
    {
        public static void InitEvent()
        {
            m_Changed = null;
        }
        
        public static event Action m_Changed = null;
        
        /// <summary>
        /// Private setters make Set the only writer, so listeners always see both values updated
        /// together.
        /// </summary>
        public static int GachaCount { get; private set; }
        
        public static bool IsGachaOnce { get; private set; }
        
        /// <summary>
        /// 表示回数と1回ガチャかを設定
        /// </summary>
        public static void Set(int gachaCount, bool isGachaOnce)
        {
            GachaCount = gachaCount;
            IsGachaOnce = isGachaOnce;
            m_Changed.Call();
        }
    }
}
