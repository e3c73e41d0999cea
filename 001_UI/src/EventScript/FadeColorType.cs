namespace EventScript
{
	/// <summary>
	/// BLACK is 0 and WHITE is 1 by order; reordering changes any stored number.
	/// </summary>
	public enum FadeColorType : int
	{
		BLACK,	// 黒
		WHITE,	// 白
	}
}
