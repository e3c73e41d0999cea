/*
 * Scene component that creates the rhythm-game debug UI root on Awake.
 */
using Common;

public sealed class RhythmGameDebugScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<RhythmGameDebugUIRoot>();
	}
}
