using UnityEngine;
using SydeRel;

/// <summary>
/// Settings asset for the face part: bones are regrouped by name, then spring bones and colliders
/// are applied from _SpringBoneSettings.
/// </summary>
public class FacePartsSettings : PartsBaseSettings {
    public FacePartsSettings () {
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
    /// Runs after every part is instantiated, so names of the form "Name__Parts__BoneName" can
    /// resolve bones inside other parts.
    /// </summary>
    public override void InstanceLateSetting( Avatar.CharaAvatar avatar ) {
        Avatar.PARTS_TYPE thisPartsType = Avatar.PARTS_TYPE.FACE;
        
        // Constrain the chain bones to other Parts instance.
        PearConstrainToOtherParts( avatar, thisPartsType  );
        
        // Instance Late Setting.
        _SpringBoneSettings.InstanceLateSetting( avatar, thisPartsType );
    }
}
