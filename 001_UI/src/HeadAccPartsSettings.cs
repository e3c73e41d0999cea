using UnityEngine;
using SydeRel;

/// <summary>
/// Head accessory settings; _HideHairParts is stored here and is not read by the code shown.
/// </summary>
public class HeadAccPartsSettings : PartsBaseSettings {
    public bool _HideHairParts = false;

    public HeadAccPartsSettings () {
    }

    // Prefab Setting.
    public override void PrefabSetting( GameObject go, string prefab_path ) {
        // Constrain the chain bones to instance.
        PearConstrainBone( go );
        
        // Add SpringBone & ColliderSetting.
        _SpringBoneSettings.PrefabSetting( go, prefab_path );
    }
    // Instance.
    public override void InstanceSetting( GameObject go ) {
        _SpringBoneSettings.InstanceSetting( go );
    }

    /// <summary>
    /// Same late step as the other parts, keyed to HEAD_ACC, so its children can attach to bones of
    /// other parts.
    /// </summary>
    public override void InstanceLateSetting( Avatar.CharaAvatar avatar ) {
        Avatar.PARTS_TYPE thisPartsType = Avatar.PARTS_TYPE.HEAD_ACC;
        
        // Constrain the chain bones to other Parts instance.
        PearConstrainToOtherParts( avatar, thisPartsType );
        
        // Instance Late Setting.
        _SpringBoneSettings.InstanceLateSetting( avatar, thisPartsType );
    }
}
