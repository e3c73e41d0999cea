/*
 * Scrolls its own label horizontally with iTween, looping from x 512 until the label is past the
 * left edge by its own width. StartTelop does nothing until Ready has been called.
 */
namespace UI.PlayerTop
{
	using Common;
	using Common.UI;
	using SydeRel;
	using UnityEngine;

	public sealed class TelopMoveController: CachableMonoBehaviour
	{
		private LabelUI mLable;
		private bool mIsReady;

		public TelopMoveController()
		{
		}

		private void Awake()
		{
			mLable = new LabelUI(gameObject);
		}

		public void StartTelop(float telopMoveSpeed)
		{
			if (mIsReady == false)
			{
				return;
			}

			var START = 512f;
			// For a label 200 wide the end is -712, so the text fully leaves before the loop
			// restarts.
			var END = -(512f + mLable.Width);

			// Removing existing tweens keeps repeated starts from stacking.
			gameObject.RemoveComponents<iTween>();
			iTween.ValueTo(this.gameObject, iTween.Hash("from", START, "to", END, "speed", telopMoveSpeed, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "onupdate", "OnUpdateMove"));
		}

		public void Ready()
		{
			mIsReady = true;
		}

		/// <summary>
		/// iTween calls this through the "onupdate" name string, so renaming it breaks the scroll.
		/// </summary>
		private void OnUpdateMove(float value)
		{
			gameObject.SetLocalPositionX(value);
		}
	}
}
