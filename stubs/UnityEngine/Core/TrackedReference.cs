// Stand-in of Unity's TrackedReference: base of engine-owned handles such as AnimationState.
namespace UnityEngine
{
	public class TrackedReference
	{
	}
}
