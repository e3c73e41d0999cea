/*
 * Configures a face accessory part. At prefab time it sets up PearConstrainBone and the spring
 * bones, per instance it sets up the spring bones, and after load it links constraints as
 * FACE_ACC.
 */
using UnityEngine;
using Avatar;

public class FaceAccPartsSettings : PartsBaseSettings
{
	public override void PrefabSetting(GameObject go, string prefab_path)
	{
		PearConstrainBone(go);

		_SpringBoneSettings.PrefabSetting(go, prefab_path);
	}

	public override void InstanceSetting(GameObject go)
	{
		_SpringBoneSettings.InstanceSetting(go);
	}

	public override void InstanceLateSetting(CharaAvatar avatar)
	{
		PARTS_TYPE parts_type = PARTS_TYPE.FACE_ACC;
		PearConstrainToOtherParts(avatar, parts_type);
		_SpringBoneSettings.InstanceLateSetting(avatar, parts_type);
	}
}
