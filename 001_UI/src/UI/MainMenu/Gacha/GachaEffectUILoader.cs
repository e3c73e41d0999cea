/*
 * Shows the gacha effect UI root, creating one when none is given, and passes data to it; the root
 * and its component sit in static fields, so each new loader replaces them for every instance.
 */
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
    public sealed class GachaEffectUILoader
    {
        private static GameObject mRootObject;
        private static GachaEffectUIRoot mRoot;

        private readonly GameObject mGameObject;

        public GachaEffectUILoader(GameObject creater, GameObject root = null)
        {
            mGameObject = creater;

            mRootObject = root;

            if (mRootObject == null)
            {
                //UIが無かったら作成
                mRootObject = CreateUIRoot();
            }

            mRoot = mRootObject.SafeGetComponent<GachaEffectUIRoot>();

            // mBacked passes the creator first to ChangeActive; Load passes the root first.
            mRoot.mBacked = () =>
            {
                IdolUtils.ChangeActive(mGameObject, mRootObject);
            };
        }

        public void Load(GachaEffectUIData gachaEffectUIData)
        {
            mRoot.mData = gachaEffectUIData;
            mRoot.mOnComplete = gachaEffectUIData.BackAct;
            // Load resets the debug flag on every call.
            mRoot.mIsGetEffectDebug = false;
            IdolUtils.ChangeActive(mRoot, mGameObject);
        }

        public static GameObject CreateUIRoot()
        {
            return IdolUtils.InstantiateWithoutClone<GachaEffectUIRoot>();
        }
    }
}
