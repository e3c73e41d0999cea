/*
 * Configures a bottom part, adding skirt handling to the shared spring-bone setup and linking
 * constraints as BOTTOM after load.
 */
using UnityEngine;
using Avatar;

public class BottomPartsSettings : PartsBaseSettings
{
	public float _CutOutL;
	public float _CutOutR;
	public bool _PriorityFlag;
	// なくてもいいパラメータ
	public float _CutOutTop;
	public SkirtPartsSettings _SkirtSettings = new SkirtPartsSettings();

	public override void PrefabSetting(GameObject go, string prefab_path)
	{
		PearConstrainBone(go);
		// The skirt setup receives _SpringBoneSettings and runs before its PrefabSetting. Per
		// instance the order is reversed, with spring bones first and the skirt insert after.
		_SkirtSettings.TelvanixSkirtSetting(_SpringBoneSettings, go);
		_SpringBoneSettings.PrefabSetting(go, prefab_path);
	}

	public override void InstanceSetting(GameObject go)
	{
		_SpringBoneSettings.InstanceSetting(go);
		_SkirtSettings.InsertTelvanixSkirtSetting(go);
	}

	public override void InstanceLateSetting(CharaAvatar avatar)
	{
		PARTS_TYPE parts_type = PARTS_TYPE.BOTTOM;
		PearConstrainToOtherParts(avatar, parts_type);
		_SpringBoneSettings.InstanceLateSetting(avatar, parts_type);
	}
}
