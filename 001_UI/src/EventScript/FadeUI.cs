/*
 * Colors a sprite black or white and runs a fade behaviour on the same object for script fade-in
 * and fade-out commands. The behaviour component is fetched lazily and cached. Construction
 * immediately calls its CompleteFadeOut.
 */
using Common.UI;
using SydeRel;
using UI;
using UnityEngine;

namespace EventScript
{
    public sealed class FadeUI : ObjectBase
    {
        private readonly SpriteUI mSpriteUI;
        private FadeAnimBehaviour mFadeAnimBehaviour;

        public FadeUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public FadeUI(GameObject gameObject)
            : base(gameObject)
        {
            mSpriteUI = new SpriteUI(mGameObject);
            FadeAnimBehaviour.CompleteFadeOut();
        }

        private FadeAnimBehaviour FadeAnimBehaviour
        {
            get
            {
                // The component is looked up on first use and then cached. A null result is looked
                // up again on the next access.
                if (mFadeAnimBehaviour == null) mFadeAnimBehaviour = mGameObject.SafeGetComponent<FadeAnimBehaviour>();
                return mFadeAnimBehaviour;
            }
        }

        public void StartFadeOut(FadeOutCommandData data)
        {
            Start(FadeType.OUT, data.ColorType, data.Duration);
        }

        public void StartFadeIn(FadeInCommandData data)
        {
            Start(FadeType.IN, data.ColorType, data.Duration);
        }

        public void Start(FadeType type, FadeColorType colorType, float duration)
        {
            // Color types other than black and white keep the sprite's current color.
            switch (colorType)
            {
                case FadeColorType.BLACK: mSpriteUI.SetRGB(0, 0, 0); break;
                case FadeColorType.WHITE: mSpriteUI.SetRGB(1, 1, 1); break;
            }

            // The flag tells the behaviour whether this is a fade-in, and no completion callback
            // is passed.
            FadeAnimBehaviour.Fade(type == FadeType.IN, duration, null);
        }
    }
}
