/*
 * Takes the bone axis from the normalized GetLocalPosition of the child after base setup.
 */
using UnityEngine;

using SydeRel;

public class SpringBone : SpringBoneBase {
	
	protected override void _Start () {
		base._Start();
		boneAxis = CalcBoneAxis(child);
	}

	private Vector3 CalcBoneAxis(Transform childTransform)
	{
		return Vector3.Normalize(childTransform.GetLocalPosition());
	}
}
