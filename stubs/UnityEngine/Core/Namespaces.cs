// Stand-in of Unity's namespaces UnityEngine.Assertions, UnityEngine.Diagnostics, UnityEngine.SceneManagement and UnityEngine.SocialPlatforms: the game only imports them, so each holds one small Unity type.
namespace UnityEngine.Assertions
{
	public class AssertionException : System.Exception
	{
	}
}

namespace UnityEngine.Diagnostics
{
	public enum ForcedCrashCategory
	{
		AccessViolation = 0,
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single = 0,
		Additive = 1,
	}
}

namespace UnityEngine.SocialPlatforms
{
	public enum TimeScope
	{
		Today = 0,
		Week = 1,
		AllTime = 2,
	}
}
