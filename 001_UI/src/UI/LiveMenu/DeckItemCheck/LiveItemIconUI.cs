/*
 * Wraps one item slot inside a parent object: it finds the slot's child, builds an ItemIconUI on
 * it, and relays that icon's click and long-press to public callbacks.
 */
using System;
using UnityEngine;
using Common.UI;
using SydeRel;
using LordaNia;


namespace UI.LiveMenu.DeckItemCheck
{
    /// <summary>
    /// アイテムアイコンUI
    /// </summary>
    public sealed class LiveItemIconUI
    {
        private readonly GameObject mGameObject;
        private readonly ItemIconUI mItemIconUI;

        public Action mLongPressd;
        public Action mClicked;

        public LiveItemIconUI(GameObject gameObject, int index)
        {
            // Index 0 finds the child named by ZeroFill of 1, so slots count from one.
            mGameObject = gameObject.FindGameObjectWithLog((index+1).ZeroFill());

            mItemIconUI = new ItemIconUI(mGameObject, "ItemCardUI");
            // The lambdas read the fields when fired, so owners may reassign the callbacks later.
            mItemIconUI.mLongPressed =() => mLongPressd.Call();
            mItemIconUI.mClicked =() => mClicked.Call();
        }

        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
        }

        public void SetupIcon(ITEM_TYPE itemType, int itemId)
        {
            mItemIconUI.SetupIcon(itemType, itemId); 
        }
    }
}
