/*
 * Sizes the Top and Bottom child sprites on Awake to a fixed width of 1100 and a height taken from
 * ScreenSize.HEIGHT_OFFSET, truncated to int.
 */
using SydeRel;
using UnityEngine;

namespace Common
{
    public sealed class LetterBox : MonoBehaviour
    {
        void Awake()
        {
            var top = transform.FindChildComponentWithLog<UISprite>("Top");
            var bottom = transform.FindChildComponentWithLog<UISprite>("Bottom");

            var width = 1100;
            var height = (int)ScreenSize.HEIGHT_OFFSET;

            top.width = width;
            top.height = height;
            bottom.width = width;
            bottom.height = height;
        }
    }
}
