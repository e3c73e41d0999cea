/*
 * Nine emotion kinds, implicitly numbered from EXCLAMATION 0 to TURN 8.
 */
namespace EventScript
{

	public enum EmotionType : int
	{
		EXCLAMATION,
		PANIC,
		QUESTION,
		DISAPPOINT,
		LOVE,
		ENJOY,
		ANGRY,
		SHOCK,
		TURN,
	}
}
