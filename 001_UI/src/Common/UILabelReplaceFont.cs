/*
 * Sets the TrueType font of every UILabel and UILabelCustom under this object, inactive ones
 * included, to Global.AppFont. It runs once in Awake and then disables the component. The context
 * menu entries repeat the swap in the editor and can also re-run UISpriteReplace's editor loading.
 */
namespace Common
{
    using UnityEngine;

    public class UILabelReplaceFont : CachableMonoBehaviour
    {
        void ReplaceText()
        {
            // Passing true includes inactive children, so labels that are hidden at Awake also
            // receive the font.
            UILabel[] label = transform.GetComponentsInChildren<UILabel>(true);

            foreach (UILabel text in label)
            {
                text.trueTypeFont = Global.AppFont;
            }
            
            UILabelCustom[] labelCustoms = transform.GetComponentsInChildren<UILabelCustom>(true);
            
            foreach (UILabelCustom text in labelCustoms)
            {
                text.trueTypeFont = Global.AppFont;
            }
        }

        void Awake()
        {
            ReplaceText();

            enabled = false;
        }

        [ContextMenu("Replace All")]
        private void ReplaceAllInEditor()
        {
            ReplaceText();
        }

        [ContextMenu("Replace All Sprite And Label")]
        private void ReplaceAllSpriteAndLabel()
        {
            ReplaceAllInEditor();

            UISpriteReplace[] sprites = transform.GetComponentsInChildren<UISpriteReplace>(true);

            foreach (UISpriteReplace sprite in sprites)
            {
                // This uses the synchronous ResourcesUtils path, which does not use the shared
                // atlas cache or the load-started flag.
                sprite.ReplaceInEditor();
            }
        }
    }
}
