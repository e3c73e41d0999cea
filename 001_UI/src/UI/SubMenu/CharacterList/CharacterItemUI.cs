/*
 * Scroll item showing a character's standing picture with movement enabled. IsEquals compares
 * GameObject references so that the list can find the item the scroll centered.
 */
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.SubMenu.CharacterList
{
	public sealed class CharacterItemUI
	{
		private readonly GameObject mGameObject;

		private readonly StandingPictureUI mStandingPictureUI;

		public CharacterItemUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;

			this.mStandingPictureUI = new StandingPictureUI(this.mGameObject, "StandingPictureUI");
			this.mStandingPictureUI.SetIsMovement(true);
		}

		public void SetDisp(int charId)
		{
			// No work is done after the picture is set.
			this.mStandingPictureUI.SetDisp(charId, false, () => {});
		}

		public bool IsEquals(GameObject gameObject) { return this.mGameObject == gameObject; }
	}
}
