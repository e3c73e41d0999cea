// Stand-in of CRI ADX2's CriAtomConfig: audio settings (the output sampling rate; 0 = the platform's own).
using System;

[Serializable]
public class CriAtomConfig
{
	public int outputSamplingRate = 0;
}
