// Stand-in of CRI ADX2's CriAtomCueSheet: the name and ACB of a cue sheet added to CriAtom.
/// <summary>
/// A cue sheet added with <see cref="CriAtom.AddCueSheet"/>.
/// </summary>
public class CriAtomCueSheet
{
	public string name;
	public CriAtomExAcb acb;

	public CriAtomCueSheet(string name, CriAtomExAcb acb)
	{
		this.name = name;
		this.acb = acb;
	}
}
