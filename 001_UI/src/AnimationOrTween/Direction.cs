namespace AnimationOrTween
{
	/// <summary>
	/// Animation direction affects the behaviour of Activate() function.
	/// </summary>
	
	public enum Direction
	{
		/// <summary>
		/// The sign gives the way of play: -1 plays backward, 0 toggles, 1 plays forward.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
