// Stand-in of CRI ADX2's CriAtomEx: only the cue information structure.
public static class CriAtomEx
{
	/// <summary>
	/// Information on a cue; length is in milliseconds.
	/// </summary>
	public struct CueInfo
	{
		public long length;
	}
}
