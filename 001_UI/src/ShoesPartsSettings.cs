using UnityEngine;
using SydeRel;
using System.IO;

/// <summary>
/// Shoes settings; the socks texture folder comes from the prefab path, e.g. "A/B/shoe.prefab"
/// gives "A/B/Textures".
/// </summary>
public class ShoesPartsSettings : PartsBaseSettings {
    /// <summary>
    /// _CutOutL, _CutOutR and _socks_tex are stored on the asset; the code shown does not read
    /// them.
    /// </summary>
    public float _CutOutL;
    public float _CutOutR;
    public Texture2D _socks_tex = null;

    public ShoesPartsSettings () {
    }

    // Prefab Setting.
    public override void PrefabSetting( GameObject go, string prefab_path ) {
        // socks texture setting.
        SocksTexSetting( Path.GetDirectoryName( prefab_path ) + "/Textures" );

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
    /// Late step keyed to SHOES so socks or laces can attach to bones of other parts.
    /// </summary>
    public override void InstanceLateSetting( Avatar.CharaAvatar avatar ) {
        Avatar.PARTS_TYPE thisPartsType = Avatar.PARTS_TYPE.SHOES;

        // Constrain the chain bones to other Parts instance.
        PearConstrainToOtherParts( avatar, thisPartsType );

        // Instance Late Setting.
        _SpringBoneSettings.InstanceLateSetting( avatar, thisPartsType );
    }

    /// <summary>
    /// Receives the texture folder path; its body is empty, so it changes nothing.
    /// </summary>
    private void SocksTexSetting( string search_path ) {
    }
}
