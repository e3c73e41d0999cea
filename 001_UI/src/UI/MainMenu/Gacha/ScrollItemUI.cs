/*
 * Pairs a carousel item's GameObject with its index and a TextureUI built on the same object.
 */
namespace UI.MainMenu.Gacha
{
    using UnityEngine;
    using Common.UI;

    public sealed class ScrollItemUI
    {
        public GameObject GameObject { get; private set; }

        public int Index { get; private set; }

        public TextureUI Texture { get; private set; }

        public ScrollItemUI(GameObject gameObject, int index)
        {
            GameObject = gameObject;
            Index = index;

            Texture = new Common.UI.TextureUI(gameObject);
        }
    }
}
