// Stand-in of CRI ADX2's CriAtomExAcb: a loaded ACB whose cues all have one fixed length (no ACB data is read).
/// <summary>
/// The ACB of a cue sheet. Without cue data every cue is taken to exist and to last
/// <see cref="CUE_LENGTH"/> milliseconds.
/// </summary>
public class CriAtomExAcb
{
	/// <summary>
	/// Length in milliseconds given to every cue: a minute, the scale of a live's song (a live ends when its
	/// song does, so the song outlasts the score's markers).
	/// </summary>
	public const long CUE_LENGTH = 60000L;

	public bool GetCueInfo(string cueName, out CriAtomEx.CueInfo info)
	{
		info = new CriAtomEx.CueInfo();
		info.length = CUE_LENGTH;
		return true;
	}
}
