/*
 * Applies one outline style to the label on the same GameObject, taking the outline colour from a
 * serialized ColorType. Because of ExecuteInEditMode, Awake runs Execute in the editor as well as
 * in play mode. The Execute context menu entry re-applies the style after the colour is changed in
 * the inspector. ToColor maps each enum value to a fixed colour and is public and static, so other
 * code can reuse the same table.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
    /// <summary>
    /// ボタンに表示されているラベルに統一ルールを適用する.
    /// </summary>
    [ExecuteInEditMode]
    public sealed class ButtonLabelRule : MonoBehaviour
    {
        /// <summary>
        /// カラーの種類.
        /// </summary>
        public enum ColorType
        {
            /// <summary>桃色.</summary>
            PINK,

            /// <summary>水色.</summary>
            BLUE,

            /// <summary>橙色.</summary>
            ORANGE,

            /// <summary>灰色.</summary>
            GRAY,

            /// <summary>紫色.</summary>
            PURPLE,

            /// <summary>Black.</summary>
            Black,

            /// <summary>A near-black grey, 90% dark.</summary>
            Dark90,

            /// <summary>Red.</summary>
            RED,

            /// <summary>Yellow.</summary>
            YELLOW,

            /// <summary>Grey, the same colour as GRAY.</summary>
            gray,

            /// <summary>Yellow, the same colour as YELLOW.</summary>
            yellow,
        }

        /// <summary>
        /// Chosen in the inspector; when no value has been set it is PINK, the first enum member.
        /// </summary>
        [SerializeField]
        private ColorType mColorType;

        public static Color ToColor(ColorType self)
        {
            // gray and yellow return the same values as GRAY and YELLOW, so either spelling gives
            // an identical outline.
            switch (self)
            {
                case ColorType.PINK: return ColorUtils.Create(107, 21, 67);
                case ColorType.BLUE: return ColorUtils.Create(2, 41, 62);
                case ColorType.ORANGE: return ColorUtils.Create(91, 46, 5);
                case ColorType.GRAY: return ColorUtils.Create(65, 65, 63);
                case ColorType.PURPLE: return ColorUtils.Create(79, 22, 90);
                case ColorType.Black: return ColorUtils.Create(0, 0, 0);
                case ColorType.Dark90: return ColorUtils.Create(26, 26, 26);
                case ColorType.RED: return ColorUtils.Create(110, 14, 14);
                case ColorType.YELLOW: return ColorUtils.Create(94, 74, 0);
                case ColorType.gray: return ColorUtils.Create(65, 65, 63);
                case ColorType.yellow: return ColorUtils.Create(94, 74, 0);

                // Reached only by a value outside the declared members, such as an integer cast to
                // ColorType; the outline then gets a fully transparent colour.
                default: return Color.clear;
            }
        }

        /// <summary>
        /// 起動時処理.
        /// </summary>
        private void Awake()
        {
            // ここで適用する.
            Execute();
        }

        /// <summary>
        /// 実行.
        /// </summary>
        [ContextMenu("Execute")]
        private void Execute()
        {
            // UILabelCustom is checked first and, when found, is the only label styled: its first
            // effect is switched off and the outline goes into its second effect slot.
            var uiLabel = gameObject.GetComponent<UILabelCustom>();

            if (uiLabel != null)
            {
                uiLabel.effectStyle = UILabel.Effect.None;
                uiLabel.effectStyle2 = UILabel.Effect.Outline;
                uiLabel.effectDistance2 = new Vector2(1.5f, 1.5f);
                uiLabel.effectColor2 = ToColor(mColorType);
                // MarkAsChanged makes NGUI rebuild the label, so the new effect shows without
                // waiting for another change.
                uiLabel.MarkAsChanged();
                return;
            }

            // If neither label type is present, the method does nothing.
            var label = gameObject.GetComponent<UILabel>();

            if (label != null)
            {
                label.effectStyle = UILabel.Effect.Outline;
                label.effectDistance = new Vector2(1.5f, 1.5f);
                label.effectColor = ToColor(mColorType);
                label.MarkAsChanged();
                return;
            }
        }
    }
}
