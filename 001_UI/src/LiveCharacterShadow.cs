/*
 * Keeps a shadow under its Target on the X and Z axes and fades it out as the target rises,
 * reaching full transparency at GlobalSettings.ShadowDisappearY.
 */
using UnityEngine;
using SydeRel;
using Common;
using Common.Settings;

public sealed class LiveCharacterShadow : CachableMonoBehaviour
{
	public GameObject Target;
	private Material mMaterial;
	private Color mShadowColor;
	public int m_RenderQueue = 5000;

	void Awake()
	{
		// Accessing renderer.material gives this renderer its own material instance, so colour and
		// queue changes do not affect other shadows.
		mMaterial = renderer.material;
		mShadowColor = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		mMaterial.renderQueue = m_RenderQueue;
	}

	void LateUpdate()
	{
		// 上に乗っているメッシュのy座標をみて消す
		transform.SetPositionX( Target.GetPositionX() );
		transform.SetPositionZ( Target.GetPositionZ() );

		// Alpha falls linearly with height, e.g. half of ShadowDisappearY gives 0.5, and clamping
		// keeps it at 1 below zero and at 0 above that height.
		mShadowColor.a = Mathf.Lerp( 1.0f, 0.0f, Mathf.Clamp( Target.GetPositionY() / GlobalSettings.ShadowDisappearY, 0.0f, 1.0f ) );
		mMaterial.SetColor( "_MainTexColor", mShadowColor );
	}
}
