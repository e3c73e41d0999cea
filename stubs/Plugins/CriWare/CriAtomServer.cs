// Stand-in of CRI ADX2's CriAtomServer: the library's object, told of application pauses (pauses every source's clock).
using UnityEngine;

/// <summary>
/// The object that receives the application's pause messages. While paused, no
/// <see cref="CriAtomSource"/> time advances.
/// </summary>
public class CriAtomServer : MonoBehaviour
{
	private static CriAtomServer mInstance;

	public static CriAtomServer instance
	{
		get
		{
			if (mInstance == null)
			{
				var go = new GameObject("CRIWARE");
				DontDestroyOnLoad(go);
				mInstance = go.AddComponent<CriAtomServer>();
			}
			return mInstance;
		}
	}

	/// <summary>
	/// True between OnApplicationPause(true) and OnApplicationPause(false).
	/// </summary>
	internal static bool IsPaused { get; private set; }

	private void OnApplicationPause(bool pause)
	{
		IsPaused = pause;
	}
}
