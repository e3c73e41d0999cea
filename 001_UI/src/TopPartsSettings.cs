using UnityEngine;
using Avatar;

/// <summary>
/// Top (body) part settings: the chain bones follow the instance and the part's spring bones.
/// </summary>
public class TopPartsSettings : PartsBaseSettings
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
		PARTS_TYPE parts_type = PARTS_TYPE.TOP;
		PearConstrainToOtherParts(avatar, parts_type);
		_SpringBoneSettings.InstanceLateSetting(avatar, parts_type);
	}
}
