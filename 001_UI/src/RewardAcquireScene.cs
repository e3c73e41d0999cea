/*
 * Scene that, on awake, creates the reward-acquire UI root object.
 */
using UI;

public sealed class RewardAcquireScene : Common.UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<RewardAcquireUIRoot>();
	}
}
