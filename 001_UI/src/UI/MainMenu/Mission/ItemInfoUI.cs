/*
 * Shows one reward row, with an icon, name and count, for a mission item; rows whose type is NON
 * or SIZEOF hide the icon.
 */
using System;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu.Mission
{
	/// <summary>
	/// アイテム情報UI.
	/// </summary>
	public sealed class ItemInfoUI
	{
		private ComplexIconUI mIconUI;
		private LabelUI mTitle;
		private LabelUI mCount;

		public ItemInfoUI(GameObject gameObject, string rootPath) : this(gameObject.FindGameObjectWithLog(rootPath)) { }

		public ItemInfoUI(GameObject root)
		{
			mIconUI = new ComplexIconUI(root);
			mTitle = new LabelUI(root, "TitleBase/Label");
			mCount = new LabelUI(root, "Count");
		}

		/// <summary>
		/// セットアップ.
		/// </summary>
		/// <param name="itemData"></param>
		public void Setup(MissionDataWithMst.ItemData itemData)
		{
			mIconUI.SetActive(true);

			switch (itemData.Type)
			{
				case ITEM_TYPE.NON:
				case ITEM_TYPE.SIZEOF:
					// Hidden rows leave the count and name labels as they were.
					mIconUI.SetActive(false);
					break;

				default:
					// The count is formatted through the HOME_003 system dialog text.
					mCount.SetText(SYSTEM_DIALOG_ID.HOME_003, itemData.Count);
					mTitle.SetText(ItemTypeUtils.ToName(itemData.Type, itemData.Id));
					mIconUI.SetupIcon(itemData.Type, itemData.Id);
					break;
			}

			// Reassigned on each Setup, so a click opens the detail for the latest item only.
			mIconUI.mClicked = () => IdolUtils.OpenDetailDialog(itemData.Type, itemData.Id);
		}
	}
}
