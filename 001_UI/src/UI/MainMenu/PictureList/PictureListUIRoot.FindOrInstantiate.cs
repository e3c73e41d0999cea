#region

using System;
using System.Collections.Generic;
using Common;
using SydeRel;
using LordaNia;
using UnityEngine;

#endregion

namespace UI.MainMenu.PictureList
{
    public sealed partial class PictureListUIRoot
    {
        /// <summary>
        /// 閉じるアニメーションを流してから処理を開始する
        /// </summary>
        /// <param name="isFromMenuButton">
        /// true when a top menu button leaves the screen: the opener never comes back, so its
        /// mPreended (saving its edits) runs first
        /// </param>
        /// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
        private void Preend(bool isFromMenuButton, Action onCompleted)
        {
            mIsEnded = true;
            CanEscape = false;

            var task = new SyncTaskList(onCompleted);
            if (isFromMenuButton && mData.mPreended != null)
            {
                // A failed save keeps the screen open and usable.
                task.AddTask(onEnded => mData.mPreended(onEnded, () =>
                {
                    mIsEnded = false;
                    CanEscape = true;
                }));
            }
            task.AddTask(mSlideAnimator.StartOut);
            task.Start();
        }

        /// <summary>
        /// Opens the picture list over <paramref name="backGameObject"/> (the opener's root), which
        /// is hidden until the list goes back. Deciding also goes back, after onDecided.
        /// </summary>
        public static void FindOrInstantiate(
            GameObject backGameObject,
            int canSelectCount,
            IList<uint> selectedPictureUniqIdList,
            IList<uint> cannotSelectPictureUniqIdList,
            bool canSelectCannotEvolution,
            COSTUME_TYPE canSelectCostumeType,
            bool canRemove,
            ButtonType buttonType,
            PictureSortType sortType,
            IList<uint> equippingPictureUniqIdList,
            bool isCannotEvolutionLabelUIActive = false,
            bool isEquippingLabelUIActive = true,
            int ownershipCharId = 0,
            Action onCanceledSelect = null,
            Action<IList<uint>> onDecided = null,
            Action onRemoved = null,
            bool isSendGetPictureDeckList = true,
            bool canChangeFavorite = true,
            Action<PictureSortType> onChangedPictureSortType = null,
            ListBackgroundTextureType backgroundTextureType = ListBackgroundTextureType.DEFAULT,
            Action<Action, Action> onPreended = null,
            bool isDispCostumeListButton = true)
        {
            Action onBacked = () => UI.MainMenu.CostumeList.CostumeListUIRoot.BackToOpener(backGameObject);
            var data = new PictureListUIRootData(
                canSelectCount,
                selectedPictureUniqIdList,
                cannotSelectPictureUniqIdList,
                canSelectCannotEvolution,
                canSelectCostumeType,
                canRemove,
                buttonType,
                sortType,
                equippingPictureUniqIdList,
                isCannotEvolutionLabelUIActive,
                isEquippingLabelUIActive,
                ownershipCharId,
                onBacked,
                onCanceledSelect,
                list =>
                {
                    onDecided.Call(list);
                    onBacked();
                },
                onRemoved,
                isSendGetPictureDeckList,
                canChangeFavorite,
                onChangedPictureSortType,
                backgroundTextureType,
                onPreended,
                isDispCostumeListButton);

            backGameObject.SetActive(false);
            IdolUtils.FindOrInstantiate<PictureListUIRoot, PictureListUIRootData>(data);
        }

        /// <summary>
        /// Switches from the costume list (<paramref name="costumeListGameObject"/>, hidden here) to
        /// the picture list; the data keeps the opener's callbacks.
        /// </summary>
        public static void FindOrInstantiateFromCostumeList(PictureListUIRootData data, GameObject costumeListGameObject)
        {
            costumeListGameObject.SetActive(false);
            IdolUtils.FindOrInstantiate<PictureListUIRoot, PictureListUIRootData>(data);
        }
    }
}
