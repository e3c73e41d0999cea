namespace EventScript
{
	/// <summary>
	/// フェードのタイプ(フェードイン、フェードアウト)
	/// </summary>
	public enum FadeType : int
	{
		/// <summary>
		/// IN is 0 and OUT is 1, so a stored or sent value depends on this order.
		/// </summary>
		IN,	// フェードイン
		OUT,	// フェードアウト
	}
}
