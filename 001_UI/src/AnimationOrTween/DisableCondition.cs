namespace AnimationOrTween
{
	/// <summary>
	/// Condition that must be met in order for the game object to be disabled after a Play() action.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// The sign matches Direction, so -1 disables after a backward play.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
