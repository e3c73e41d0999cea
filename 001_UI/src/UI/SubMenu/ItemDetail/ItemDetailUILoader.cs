/*
 * Loads the item-detail prefab when constructed, instantiates it, takes its ItemDetailUIRoot and
 * activates it; Open forwards to that root.
 */
using System;

using UnityEngine;

using SydeRel;

namespace UI.SubMenu.ItemDetail
{
	public sealed class ItemDetailUILoader
	{
		ItemDetailUIRoot mUIRoot;
		public ItemDetailUILoader()
		{
			Loader.LoadGameObject<ItemDetailUIRoot>(delegate(GameObject prefab)
			{
				this.mUIRoot = GameObjectExtensions.SafeGetComponent<ItemDetailUIRoot>(GameObjectUtils.InstantiateWithoutClone(prefab));
				this.mUIRoot.SetActive(true);
			});
		}

		/// <summary>
		/// mUIRoot is assigned only in the load callback, so Open needs that callback to have run.
		/// </summary>
		public void Open(LordaNia.ItemDataWithMst mst, Action onComplete = null, Action itemListChangeAct = null)
		{
			this.mUIRoot.Open(mst, onComplete, itemListChangeAct);
		}
	}
}
