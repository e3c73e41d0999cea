/*
 * Sets up hair parts. At prefab time it first moves two-part-named objects under their bones, then
 * adds a fixed set of sphere colliders around the head, shoulders, back, waist, bust and chest,
 * and only then hands the prefab to the shared spring bone settings. At late instance time it
 * reparents three-part-named objects onto bones of other avatar parts before forwarding to the
 * same settings.
 */
using UnityEngine;
using SydeRel;

public class HairPartsSettings : PartsBaseSettings {
    /// <summary>
    /// This root must exist under the prefab, and the head collider is parented directly to it.
    /// </summary>
    const string HAIR_BONE_ROOT_STR = "osage_hair";
    const string PELVIS_BONE_ROOT_STR = "Bone_Pelvis";
    const string SPINE1_BONE_STR = "Bone_Pelvis";
    const string NECK_BONE_STR = "Bone_Neck";
    const string LEFT_BUST_BONE_STR = "Rig_mune_l";
    const string RIGHT_BUST_BONE_STR = "Rig_mune_r";
    const string LEFT_SHOULDER_BONE_STR = "Bone_L_UpperArm";
    const string RIGHT_SHOULDER_BONE_STR = "Bone_R_UpperArm";
    const string BONE_SPINE2_BONE_STR = "Bone_Spine2";

    const string HEAD_COLLIDER_OBJECT_STR = "HeadCollider(Auto)";
    const string LEFT_SHOULDER_COLLIDER_OBJECT_STR = "LeftShoulderCollider(Auto)";
    const string RIGHT_SHOULDER_COLLIDER_OBJECT_STR = "RightShoulderCollider(Auto)";
    const string WAIST_COLLIDER_OBJECT_STR = "WaistCollider(Auto)";
    const string WAIST_COLLIDER_L_OBJECT_STR = "WaistColliderLeft(Auto)";
    const string WAIST_COLLIDER_R_OBJECT_STR = "WaistColliderRight(Auto)";
    const string BACK_COLLIDER_OBJECT_STR = "BackCollider(Auto)";
    const string LEFT_BUST_COLLIDER_OBJECT_STR = "LeftBustCollider(Auto)";
    const string RIGHT_BUST_COLLIDER_OBJECT_STR = "RightBustCollider(Auto)";
    const string BREAST_COLLIDER_OBJECT_STR = "BreastCollider(Auto)";
    const string BREAST_COLLIDER2_OBJECT_STR = "BreastCollider2(Auto)";
    
    public HairPartsSettings () {
    }
    
    // Prefab Setting.
    public override void PrefabSetting( GameObject go, string prefab_path ) {
        // Constrain the chain bones to instance.
        PearConstrainBone( go );
        
        // Add SpringBoneCollider.
        AddHairSpringCollider( go );
        
        // Add SpringBone & ColliderSetting.
        _SpringBoneSettings.PrefabSetting( go, prefab_path );
    }
    // Instance.
    public override void InstanceSetting( GameObject go ) {
        // Plain instance setup is left entirely to _SpringBoneSettings.
        _SpringBoneSettings.InstanceSetting( go );
    }

    public override void InstanceLateSetting( Avatar.CharaAvatar avatar ) {
        // This type selects the hair instance inside PearConstrainToOtherParts, and the same type
        // is passed on to _SpringBoneSettings.
        Avatar.PARTS_TYPE thisPartsType = Avatar.PARTS_TYPE.HAIR;
        
        // Constrain the chain bones to other Parts instance.
        PearConstrainToOtherParts( avatar, thisPartsType  );

        // Instance Late Setting.
        _SpringBoneSettings.InstanceLateSetting( avatar, thisPartsType );
    }

    // Parts - SpringBoneCollider.
    protected SpringCollider[] AddHairSpringCollider( GameObject go ) {
        // Search Bone root.
        GameObject bone_root = SearchGameObject( go, HAIR_BONE_ROOT_STR );
        // Nothing is created unless both osage_hair and Bone_Pelvis are found under go. Each
        // AddSpringCollider call below still looks up its own parent bone and yields null if that
        // bone is absent.
        if( bone_root == null ) { return null; }
        
        GameObject pelbis_bone_root = SearchGameObject( go, PELVIS_BONE_ROOT_STR );
        // Offsets are local to each parent bone. With radius 10 centred 9.98 along Z, the waist
        // sphere's surface passes 0.02 from the pelvis origin. The radius-5 chest spheres are
        // centred about 5.02 and 5.04 from Bone_Spine2, so their surfaces pass roughly 0.02 and
        // 0.04 from it.
        if( pelbis_bone_root == null ) { return null; }
        
        // Add HeadCollider.
        AddSpringCollider( go, HAIR_BONE_ROOT_STR, HEAD_COLLIDER_OBJECT_STR, new Vector3( 0.0f, 0.13f, 0.0f ), 0.105f, false );
        // Add LeftShoulderCollider.
        AddSpringCollider( go, LEFT_SHOULDER_BONE_STR, LEFT_SHOULDER_COLLIDER_OBJECT_STR, new Vector3( -0.03f, 0.0f, 0.0f ), 0.05f, false );
        // Add RightShoulderCollider.
        AddSpringCollider( go, RIGHT_SHOULDER_BONE_STR, RIGHT_SHOULDER_COLLIDER_OBJECT_STR, new Vector3( 0.03f, 0.0f, 0.0f ), 0.05f, false );
        // Add BackCollider.
        AddSpringCollider( go, NECK_BONE_STR, BACK_COLLIDER_OBJECT_STR, new Vector3( 0.0f, 0.0f, 0.0f ), 0.1f, false );
        
        // Add WaistCollider.
        AddSpringCollider( go, PELVIS_BONE_ROOT_STR, WAIST_COLLIDER_OBJECT_STR, new Vector3( 0f, 0f, 9.98f ), 10f, false );
        
        // Add LeftBustCollider.
        SpringCollider sc1 = AddSpringCollider( go, LEFT_BUST_BONE_STR, LEFT_BUST_COLLIDER_OBJECT_STR, new Vector3( -0.03f, 0.0f, 0.0f ), 0.06f, false );
        // Add RightBustCollider.
        SpringCollider sc2 = AddSpringCollider( go, RIGHT_BUST_BONE_STR, RIGHT_BUST_COLLIDER_OBJECT_STR, new Vector3( 0.03f, 0.0f, 0.0f ), 0.06f, false );
        // This gives the right bust collider the same Z as the left one, so the pair sits at one
        // depth whatever the two bones' own Z values are.
        sc2.transform.SetPositionZ( sc1.transform.GetPositionZ() );
        
        // Add BreastCollider.
        AddSpringCollider( go, BONE_SPINE2_BONE_STR, BREAST_COLLIDER_OBJECT_STR, new Vector3( 0.0f, -3.433897f, -3.667006f ), 5f, false );
        // Add BreastCollider2.
        AddSpringCollider( go, BONE_SPINE2_BONE_STR, BREAST_COLLIDER2_OBJECT_STR, new Vector3( 0.0f, 2.143547f, 4.556141f ), 5f, false );
        
        // The returned array is always empty, and PrefabSetting ignores it, so the colliders are
        // reached only as children of their bones.
        return new SpringCollider[0];
    }
}
