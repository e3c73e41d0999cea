/*
 * Holds rank, current fan count and max fan count as shared static state. Each setter stores the
 * value and then raises that property's own event, even when the value is unchanged. InitEvent
 * drops every subscriber, so listeners such as CharacterStatusUIController.Init must register
 * after it to receive changes.
 */
using System;
using SydeRel;

namespace UI.PlayerTop
{
    /// <summary>
    /// キャラクターのステータスの変更を通知するクラス
    /// </summary>
    public static class CharacterStatusManager
    {
        static int m_Rank = 0;
        static int m_CurrentFan = 0;
        static int m_MaxFan = 0;

        /// <summary>
        /// Declared as events, so only this class can clear or raise them; outside code can just
        /// add and remove handlers.
        /// </summary>
        public static event Action m_ChangeRank = null;
        public static event Action m_ChangeCurrentFan = null;
        public static event Action m_ChangeMaxFan = null;

        public static void InitEvent()
        {
            m_ChangeRank = null;
            m_ChangeCurrentFan = null;
            m_ChangeMaxFan = null;
        }

        public static int Rank {
            get { return m_Rank; }
            set
            {
                // The value is stored before the event fires, so handlers reading the property see
                // the new value.
                m_Rank = value;
                m_ChangeRank.Call();
            }
        }

        public static int CurrentFan {
            get { return m_CurrentFan; }
            set
            {
                m_CurrentFan = value;
                m_ChangeCurrentFan.Call();
            }
        }

        public static int MaxFan {
            get { return m_MaxFan; }
            set
            {
                m_MaxFan = value;
                m_ChangeMaxFan.Call();
            }
        }

    }
}
