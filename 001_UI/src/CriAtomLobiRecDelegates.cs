/*
 * Hooks capture events so that CRI audio recording starts before video capture begins and stops
 * only after it has ended.
 */
using UnityEngine;
using Kayac.Lobi.SDK;

public class CriAtomLobiRecDelegates : ILobiRecDelegates
{
	public void BeforeStartCapturingDelegate()
	{
		CriAtomBridgeLobiRec.StartRecording();
	}
	
	public void AfterStartCapturingDelegate()
	{
		// なにもしない
	}
	
	public void BeforeStopCapturingDelegate()
	{
		// なにもしない
	}
	
	public void AfterStopCapturingDelegate()
	{
		CriAtomBridgeLobiRec.StopRecording();
	}
}
