/*
 * Base asset for per-part settings. Subclasses override three virtual hooks that run at prefab
 * setup, at instance creation and after all of an avatar's parts exist. This class supplies the
 * helpers those hooks call: a depth-first name search, a walk over every descendant with an
 * action, reparenting of objects whose names encode a target bone, and creation of named sphere
 * colliders. Two-part names resolve within one part, while three-part names point into another
 * avatar part and need the assembled avatar.
 */
using UnityEngine;
using SydeRel;

/*
 * PartsBaseSetting.
 */ 
public class PartsBaseSettings : ScriptableObject {
    /// <summary>
    /// Subclasses forward their hooks to this object, so it must be assigned on the asset before
    /// those hooks run.
    /// </summary>
    public CharacterBoneSettings.SpringBoneSettings _SpringBoneSettings;

    public PartsBaseSettings () {
    }

    public virtual void PrefabSetting( GameObject go, string prefab_path ) {
    }

    public virtual void InstanceSetting( GameObject go ) {
    }
    
    public virtual void InstanceLateSetting( Avatar.CharaAvatar avatar ) {
    }

    // Pear Constrain
    public void PearConstrainBone( GameObject go ) {
        // Action.
        System.Action<GameObject> actionSplitChilds = ( childObject ) => {
            if( childObject == null ) { return; }
            
            // "Name__BoneName".
            string[] name_datas = childObject.name.Split( "__" );
            // A name like "Ribbon__Bone_Neck" moves the object under the first Bone_Neck found
            // below go and renames it "Ribbon". Names with any other number of parts are skipped,
            // which leaves three-part names to PearConstrainToOtherParts.
            if( name_datas.Length != 2 ) { return; }
            
            // Get datas.
            string thisName     = name_datas[0];
            string targetName   = name_datas[1];
            
            // SearchObject.
            GameObject connectBone = SearchGameObject( go, targetName );
            if( connectBone == null ) { return; }
            
            // Contract targetBone.
            childObject.SetParent( connectBone );
            childObject.name = thisName;
        };
            
        // All childObjects.
        Transform[] allChild = go.transform.GetAllChild();
        
        // ForEach childObject.
        ForEachChildAction( allChild, actionSplitChilds );
    }
    
    // PearConstrain
    public void PearConstrainToOtherParts( Avatar.CharaAvatar avatar, Avatar.PARTS_TYPE thisPartsType ) {
        // Only this part's own instance is scanned, and each match is moved into whichever part
        // its name gives.
        GameObject go_this_target = avatar.Parts[ (int)thisPartsType ];
    
        // Action.
        System.Action<GameObject> actionSplitChilds = ( childObject ) => {
            if( childObject == null ) { return; }
            
            // "Name__Parts__BoneName".
            string[] name_datas = childObject.name.Split( "__" );
            if( name_datas.Length != 3 ) { return; }
            
            // Get datas.
            string thisName     = name_datas[0];
            // Part names are compared case-insensitively with the PARTS_TYPE names, and BOTTOM is
            // redirected to TOP. "Pin__Hair__Bone_Head" goes under the first Bone_Head in the HAIR
            // part and is renamed "Pin". An unknown part leaves targetHead null, SearchGameObject
            // then returns null, and the object is skipped.
            string targetParts  = name_datas[1];
            string targetName   = name_datas[2];
            
            // UpperCase -> LowerCase.
            if( targetParts.ToLower() == Avatar.PARTS_TYPE.BOTTOM.ToString().ToLower() ) {
                // Special setting "Bottom" to "top".
                targetParts = Avatar.PARTS_TYPE.TOP.ToString().ToLower();
            }

            // Parts - SearchObject.
            GameObject targetHead = null;
            foreach( Avatar.PARTS_TYPE pt in System.Enum.GetValues(typeof(Avatar.PARTS_TYPE)) ) {
                if( pt.ToString().ToLower() == targetParts.ToLower() ) {
                    targetHead = avatar.GetParts( pt );
                    break;
                }
            }
            
            // SearchObject.
            GameObject connectBone = SearchGameObject( targetHead, targetName );
            if( connectBone == null ) { return; }
            
            // Contract targetBone.
            childObject.SetParent( connectBone );
            // Unlike PearConstrainBone, this path also calls ResetLocalPosition after reparenting.
            childObject.ResetLocalPosition();
            childObject.name = thisName;
        };
            
        // All childObjects.
        Transform[] allChild = go_this_target.transform.GetAllChild();
        
        // ForEach childObject.
        ForEachChildAction( allChild, actionSplitChilds );
    }
    
    // Add SpringCollider.
    public static SpringCollider AddSpringCollider( GameObject go,
                    string parentObjectName,
                    string createColliderName,
                    UnityEngine.Vector3 offset,
                    float radius,
                    bool isVisible = false ) {
        // Search SpringColliderRoot.
        GameObject go_springnColliderRoot = PartsBaseSettings.SearchGameObject( go, parentObjectName );
        // When the parent bone isn't found, this returns null and creates nothing.
        if( go_springnColliderRoot == null ) { return null; }
        GameObject springObject = null;
        
        // Create ColliderObject.
        string springObjectName = createColliderName; 
        
        // Create New SpringCollider.
        springObject = new GameObject(springObjectName);
        springObject.SetParent( go_springnColliderRoot );
        springObject.transform.localPosition = offset;
        
        // SpringCollider Component.
        UnityEngine.Component tmp_component = springObject.AddComponent( typeof( SpringCollider ) );
        SpringCollider sc = tmp_component as SpringCollider;
        sc.radius = radius;
        sc.isDebug( isVisible );
        
        return sc;
    }
    
    // Search GameObject.
    public static GameObject SearchGameObject( GameObject obj, string name ) {
        if( obj == null ) { return null; }
        // A null object, or a null, empty or whitespace name, gives null. The search begins at
        // obj's children, so obj's own name is never matched.
        if( name.IsNullOrWhiteSpace() ) { return null; }
        
        Transform t = __SearchChildren( obj.transform, name );
        if( t == null ) { return null; }
        return t.gameObject;
    }
    
    // Search All Children GameObject.
    public static Transform __SearchChildren( Transform t, string name ) {
        // The search is depth-first preorder: each child is tested, then its whole subtree, before
        // the next sibling. With duplicate names, the first one in that order wins.
        Transform[] allChild = t.GetAllChild();
        foreach( Transform childTrans in allChild ) {
            if( childTrans.name == name ) {
                return childTrans;
            }
            
            if( childTrans.HasChild() ) {    // ChildrenObject.
                Transform reTrans = __SearchChildren( childTrans, name );
                if( reTrans != null ) {
                    return reTrans;
                }
            }
        }
        return null;
    }
    
    /// <summary>
    /// The action runs on each node before that node's children are fetched, so components it adds
    /// are already there when the descendants are visited.
    /// </summary>
    public static void ForEachChildAction( Transform[] children, System.Action<GameObject> eachAction ) {
        foreach( Transform childTrans in children ) {
            // Action.
            eachAction.Invoke( childTrans.gameObject );
            
            if( childTrans.HasChild() ) {    // ChildrenObject.
                ForEachChildAction( childTrans.GetAllChild(), eachAction );
            }
        }
    }
}
