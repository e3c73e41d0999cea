using UnityEngine;

/// <summary>
/// The live stage camera that renders into several targets for the post effects; the post
/// effect renderers under it can be switched off when the light effects are not wanted.
/// </summary>
public class MultiRenderTargetCamera : MonoBehaviour
{
	/// <summary>
	/// ポストエフェクトを使わない
	/// </summary>
	public void DisablePostEffect()
	{
		foreach (var renderer in GetComponentsInChildren<PostEffectRenderer>(true))
		{
			renderer.enabled = false;
		}
	}
}
