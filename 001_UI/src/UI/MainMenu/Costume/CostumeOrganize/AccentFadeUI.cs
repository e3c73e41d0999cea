namespace UI.MainMenu.Costume.CostumeOrganize
{
	using Common.Settings;
	using SydeRel;
	using UnityEngine;

	/// <summary>
	///   Accent fade UI.
	/// </summary>
	public sealed class AccentFadeUI
	{
		private readonly GameObject mGameObject;
		private readonly FadeAnimBehaviour mFadeAnimBehaviour;

		/// <summary>
		///   Initializes a new instance of the <see cref="AccentFadeUI"/> class.
		/// </summary>
		/// <param name="gameObject">Game object.</param>
		public AccentFadeUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject
				.FindGameObjectWithLog(name: name);
			mFadeAnimBehaviour = mGameObject.GetComponentWithLog<FadeAnimBehaviour>();
			// The fade never rises above half opacity.
			mFadeAnimBehaviour.MaxAlpha = 0.5f;
		}

		/// <summary>
		///   Active this instance.
		/// </summary>
		public void Active()
		{
			// Active and Deactive use the same CostumeUISettings.FadeSpeed, and neither passes a
			// completion callback.
			mFadeAnimBehaviour.FadeOut(CostumeUISettings.FadeSpeed, null);
		}

		/// <summary>
		///   Deactivate this instance.
		/// </summary>
		public void Deactive()
		{
			mFadeAnimBehaviour.FadeIn(CostumeUISettings.FadeSpeed, null);
		}
	}
}
