/*
 * Binds the rank label, fan label and fan gauge under one object to CharacterStatusManager's
 * change events. Init blanks both labels and subscribes handlers; nothing shows until a property
 * is set afterwards. Each Init call adds another set of handlers.
 */
using UnityEngine;
using SydeRel;
using Common.UI;
using LordaNia;

namespace UI.PlayerTop
{
    /// <summary>
    /// ファン数表示，ゲージのコントローラ
    /// </summary>
    public static class CharacterStatusUIController
    {
        public static void Init(GameObject gameObject, string name)
        {
            Init(gameObject.FindGameObjectWithLog(name));
        }

        public static void Init(GameObject gameObject)
        {
            GameObject statusUI = gameObject;
            LabelUI rankLabelUI = new LabelUI(statusUI, "RankLabel");
            LabelUI fanLabelUI = new LabelUI(statusUI, "FanNumberLabel");
            SpriteUI fanGaugeUI = new SpriteUI(statusUI, "FanBar");
            rankLabelUI.SetEmpty();
            fanLabelUI.SetEmpty();

            System.Action OnChangeFan = delegate
            {
                // Fan text is formatted from a system dialog entry with current and max fan
                // counts.
                fanLabelUI.SetText(SYSTEM_DIALOG_ID.SYSTEM_007, CharacterStatusManager.CurrentFan, CharacterStatusManager.MaxFan);
            };
            System.Action OnChangeFanGauge = delegate
            {
                // The fill is InverseLerp(previous limit, max, current), clamped to 0–1. For
                // example, if GetPrevFanLimit returns 100, with max 300 and current 200 the gauge
                // is half full.
                fanGaugeUI.SetFillAmount(UnityEngine.Mathf.InverseLerp(CharParamTable.GetPrevFanLimit(CharacterStatusManager.CurrentFan), CharacterStatusManager.MaxFan, CharacterStatusManager.CurrentFan));
            };

            CharacterStatusManager.m_ChangeRank += delegate
            {
                rankLabelUI.SetText(CharacterStatusManager.Rank.ToString());
            };
            // Both fan events feed both handlers, so setting CurrentFan and then MaxFan refreshes
            // the text and gauge twice.
            CharacterStatusManager.m_ChangeCurrentFan += OnChangeFan;
            CharacterStatusManager.m_ChangeMaxFan += OnChangeFan;
            CharacterStatusManager.m_ChangeCurrentFan += OnChangeFanGauge;
            CharacterStatusManager.m_ChangeMaxFan += OnChangeFanGauge;
        }
    }
}
