using System;
using UnityEngine;
using Common.UI;
using SydeRel;

namespace EventScript
{
	/// <summary>
	/// The extra (mob) character sprite of the adventure screen: Mob commands pick its sprite and
	/// show it; clearing the text hides it.
	/// </summary>
	public sealed class MobUI : ObjectBase
	{
		readonly SpriteUI mSpriteUI;

		public MobUI(GameObject gameObject, string name)
			: base(gameObject, name)
		{
			mSpriteUI = new SpriteUI(mGameObject);
			mGameObject.SetActive(false);
		}

		public void SetSpriteName(string spriteName)
		{
			mSpriteUI.SetSpriteNameAndSnap(spriteName, null);
			mGameObject.SetActive(true);
		}
	}
}
