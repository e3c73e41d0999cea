/*
 * Tilts the skirt about its local X axis in step with the thigh bones found by the base class.
 * Each LateUpdate averages the two thighs' X angles, then scales and squares the result, which
 * drops the sign. A frame whose value jumps more than 25 from the last accepted one reuses the old
 * value instead.
 */
using UnityEngine;

using SydeRel;

public class SkirtController : SkirtControllerBase
{

	Transform _leftThighTransform;
	Transform _rightThighTransform;

	Vector3 _tempVec;

	float _oldRot;
	public float _LegAngleCoefficient = 0.066f;
	public bool _isAxisX = true;
	
	private void LateUpdate()
	{
		if (_isAxisX && _leftThighTransform != null && _rightThighTransform != null)
		{
			LegSyncRotateX();
		}
	}
	protected override void _Start()
	{
		base._Start();

		_leftThighTransform = m_ThighBoneL != null ? m_ThighBoneL.transform : null;
		_rightThighTransform = m_ThighBoneR != null ? m_ThighBoneR.transform : null;

		_tempVec = new Vector3(0, 0, 0);
	}

	void LegSyncRotateX()
	{
		// A left X of 30 gives (30-180)%180 = -150, then -180+150 = -30. A right X of 330 gives
		// (360-330-180)%180 = -150, also -30. The average is -30, times 0.066 is -1.98, and
		// squared is about 3.92.
		float angleLeg = (_leftThighTransform.localRotation.eulerAngles.x - 180) % 180;
		float angleRight = (360 - _rightThighTransform.localRotation.eulerAngles.x - 180) % 180;

		if (angleLeg > 0)
			angleLeg = 180 - angleLeg;
		else if (angleLeg < 0)
			angleLeg = -180 - angleLeg;

		if (angleRight > 0)
			angleRight = 180 - angleRight;
		else if (angleRight < 0)
			angleRight = -180 - angleRight;

		float ang = (angleLeg + angleRight) * 0.5f;
		ang *= _LegAngleCoefficient;
		ang *= ang;

		float diff = ang - _oldRot;
		float absDiff = Mathf.Abs(diff);
		if (absDiff > 25) {
			ang = _oldRot;
		}else{
			_oldRot = ang;
		}

		_tempVec.x = ang;
		this._thisTransform.SetLocalEulerAngleX(Mathf.Clamp(ang, -180, 180) * -1);
	}

}
