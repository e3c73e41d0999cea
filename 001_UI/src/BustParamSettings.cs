/*
 * Spring presets for bust bones by body size. BustParam holds both bone axes and the spring
 * constants, and GetParamFromSize maps M01, S01 and L01 to fixed static instances.
 */
using UnityEngine;

[System.Serializable]
public class BustParam
{
	public Vector3 boneAxis_L;
	public Vector3 boneAxis_R;
	[SydeRel.Label("バネが戻る力")]
	public float stiffnessForce;
	[SydeRel.Label("力の減衰力")]
	public float dragForce;
	[SydeRel.Label("バネの力")]
	public Vector3 springForce;

	public BustParam() {}
	public BustParam(Vector3 bone_l, Vector3 bone_r, float stiffness_force, float drag_force, Vector3 spring_force)
	{
		boneAxis_L = bone_l;
		boneAxis_R = bone_r;
		stiffnessForce = stiffness_force;
		dragForce = drag_force;
		springForce = spring_force;
	}
}

public static class BustParamSettings
{
	static BustParam Param_m01 = new BustParam(
		new Vector3(-1.0f, 0.0f, 0.0f)
		, new Vector3(-1.0f, 0.0f, 0.0f)
		, 0.5f
		, 1.0f
		, new Vector3(0.0f, 0.0f, -0.05f)
	);

	/// <summary>
	/// Stiffness and drag are both zero for S01. M01 uses 0.5 and 1.0, and L01 uses 0.4 and 1.0
	/// with a larger -0.07 z spring force.
	/// </summary>
	static BustParam Param_s01 = new BustParam(
		new Vector3(-1.0f, 0.0f, 0.0f)
		, new Vector3(-1.0f, 0.0f, 0.0f)
		, 0.0f
		, 0.0f
		, new Vector3(0.0f, 0.0f, -0.05f)
	);

	static BustParam Param_l01 = new BustParam(
		new Vector3(-1.0f, 0.0f, 0.0f)
		, new Vector3(-1.0f, 0.0f, 0.0f)
		, 0.4f
		, 1.0f
		, new Vector3(0.0f, 0.0f, -0.07f)
	);

	/// <summary>
	/// Returns shared instances, so changing a returned param changes it for every later caller;
	/// any other size returns null.
	/// </summary>
	public static BustParam GetParamFromSize(BODY_SIZE_TYPE bodyType)
	{
		switch (bodyType)
		{
			case BODY_SIZE_TYPE.M01:
				return Param_m01;
			case BODY_SIZE_TYPE.S01:
				return Param_s01;
			case BODY_SIZE_TYPE.L01:
				return Param_l01;
		}

		return null;
	}
}
