namespace AnimationOrTween
{
	/// <summary>
	/// Objects can be conditionally activated depending on the direction of the tweening operation.
	/// Note that if an object is already in its final state, it will always get re-enabled before
	/// it's contents gets tweened.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// With 0 the object keeps its state. With 1 it is enabled first and then played.
		/// </summary>
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
