/*
 * Builds and tunes skirt physics on a character. TelvanixSkirtSetting runs on the prefab: it finds
 * osage_skirt, adds a SkirtController linked to the thigh and knee bones, and puts a
 * PhysicsObjectPlaneSkirt on each direct skirt child that has children. It then creates a spine
 * collider and two thigh colliders, and registers a SpringBone on each deeper skirt bone in a
 * SpringManager. InsertTelvanixSkirtSetting writes the global parameters into every controller,
 * plane and averaging object under an instance, then lets per-name entries override the planes.
 */
using UnityEngine;
using SydeRel;

// Skirt Bone Settings.
public class TelvanixSkirtBoneSettings {
    /// <summary>
    /// This is a per-bone override matched by exact object name against _Name. Its defaults differ
    /// from the globals, so an entry left at _SkirtLength 0.13 gives a shorter plane than the
    /// global 0.2.
    /// </summary>
    public string _Name;
    public float _KneeRadius = 0.09f;
    public float _SkirtLength = 0.13f;
    public float _SkirtWidth = 0.13f;
    public float _MoveAngle = 180f;
    
    public TelvanixSkirtBoneSettings() {
    }
}

/*
 * Skirt Parts Setting.
 */
[System.Serializable] 
public class SkirtPartsSettings {
    const string SPRING_BONE_TERM_OBJECT_STR = "SpringBoneTermObject(Auto)";
    const string SKIRT_BONE_ROOT_STR = "osage_skirt";
    
    const string LEFT_THIGH_BONE_STR = "Bone_LeftUpLeg";
    const string RIGHT_THIGH_BONE_STR = "Bone_RightUpLeg";
    const string LEFT_KNEE_BONE_STR = "Bone_LeftLegRoll";
    const string RIGHT_KNEE_BONE_STR = "Bone_RightLegRoll";
    
    const string EXT_LEFT_THIGH_BONE_STR = "ExtLeftUpLeg(Auto)";
    const string EXT_RIGHT_THIGH_BONE_STR = "ExtRightUpLeg(Auto)";
    /// <summary>
    /// These are the local Y offsets of the leg colliders under each thigh bone: -0.1 on the left
    /// and +0.1 on the right.
    /// </summary>
    const float EXT_LEFT_THIGH_BONE_OFFSET = -0.1f;
    const float EXT_RIGHT_THIGH_BONE_OFFSET = 0.1f;
    
    // Skirt Param.
    public float _KneeRadius = 0.09f;
    public float _SkirtLength = 0.2f;
    public float _SkirtWidth = 0.13f;
    public float _MoveAngle = 180f;
    /// <summary>
    /// This value is copied to SkirtController._LegAngleCoefficient. _LegAvrgOffsetPos goes to
    /// every AveragePositionObject's _offset, including the one on the skirt collider.
    /// </summary>
    public float _SyncLegRotatePar = 0.066f;
    public Vector3 _LegAvrgOffsetPos = new Vector3( 0f, 0f, 0f );
    
    // Per Skirt Settings.
    public TelvanixSkirtBoneSettings[] _ExtTelvanixSkirtSetting;

    public void TelvanixSkirtSetting( CharacterBoneSettings.SpringBoneSettings _SpringBoneSettings, GameObject go ) {
        // Search Bone root.
        GameObject bone_root = PartsBaseSettings.SearchGameObject( go, SKIRT_BONE_ROOT_STR );
        // Without osage_skirt nothing is added. The controller's bone fields come from name
        // searches and stay null for any bone not found.
        if( bone_root == null ) { return; }

        // Add - Skirt Controller.
        SkirtController skirtController = bone_root.AddComponent( typeof( SkirtController ) ) as SkirtController;
        skirtController.m_ThighBoneL = PartsBaseSettings.SearchGameObject( go, LEFT_THIGH_BONE_STR );
        skirtController.m_KneeBoneL  = PartsBaseSettings.SearchGameObject( go, LEFT_KNEE_BONE_STR );
        skirtController.m_ThighBoneR = PartsBaseSettings.SearchGameObject( go, RIGHT_THIGH_BONE_STR );
        skirtController.m_KneeBoneR  = PartsBaseSettings.SearchGameObject( go, RIGHT_KNEE_BONE_STR );

        // Add - PhysicsObjectPlaneSkirt.
        System.Action<GameObject> actionAddPhysicsObjectPlaneSkirt = ( childObject ) => {
            if( childObject == null ) { return; }
            // Leaves are skipped. A bone gets a plane only when its parent has the SkirtController
            // but no plane, which selects the direct children of osage_skirt. The controller is
            // added before this walk so the test can see it.
            if( !childObject.HasChild() ) { return; }
            
            Transform parentT = childObject.GetParent();
            if( parentT != null ) {
                PhysicsObjectPlaneSkirt po = parentT.GetComponent<PhysicsObjectPlaneSkirt>();
                SkirtController sc = parentT.GetComponent<SkirtController>();
                if( po != null ) {
                    // First search is skirt tops.
                    return;
                }
                else {
                    if( sc == null ) {
                        return;
                    }
                }
            }
            
            // First spring - skirt tops.
            PhysicsObjectPlaneSkirt pops = childObject.AddComponent<PhysicsObjectPlaneSkirt>();
            // These are only starting sizes; InsertTelvanixSkirtSetting later overwrites widths,
            // length, angle and knee radius on every plane it reaches.
            pops.m_Inside.m_Width = EXT_RIGHT_THIGH_BONE_OFFSET;
            pops.m_Outside.m_Width = 0.13f;
            pops.m_Length = 0.2f;
            pops.m_MoveAngle = 180f;
        };
        
        // All childObjects.
        Transform[] allChild = bone_root.transform.GetAllChild();
        PartsBaseSettings.ForEachChildAction( allChild, actionAddPhysicsObjectPlaneSkirt );
        
        // Add SpringBone.
        SpringManager springMgr = bone_root.AddComponent( typeof( SpringManager ) ) as SpringManager;
        // The array starts at 40 slots, grows by 40 when full, and is trimmed at the end. With 45
        // bones, the 41st entry finds 40 <= 40 and grows the array to 80, and the final resize
        // cuts it to 45.
        springMgr.springBones = new SpringBone[40];
        
        // SpringBone Action.
        int springCount = 0;
        System.Action<SpringBone> entrySpringBone = ( sb ) => {
            int oldLength = springMgr.springBones.Length;
            if( oldLength <= springCount ) {
                System.Array.Resize( ref springMgr.springBones, oldLength + 40 );
            }
            springMgr.springBones[springCount++] = sb;
            return;
        };
        
        // SpringBone resize.
        System.Action resizeSpringBone = () => {
            // Trimming leaves no empty slots, and with no registered bones the array ends up
            // empty.
            System.Array.Resize( ref springMgr.springBones, springCount );
            return;
        };
        
        // Add SpringColliders.
        SpringCollider[] colliders = AddSpringBoneCollider( go );

        // Add SpringBones On All childObject.
        System.Action<GameObject> actionAddSpringBones = ( childObject ) => {
            if( childObject == null ) { return; }
            // Colliders, planes, the controller and leaves get no SpringBone. The direct skirt
            // children holding planes get none, and only the bones below them receive one.
            if( childObject.GetComponent<SpringCollider>() != null ) { return; }
            if( childObject.GetComponent<PhysicsObjectPlaneSkirt>() != null ) { return; }
            if( childObject.GetComponent<SkirtController>() != null ) { return; }
            if( !childObject.HasChild() ) { return; }
            
            // Add component SpringBone.
            UnityEngine.Component tmp_compo = childObject.AddComponent(typeof(SpringBone));
            SpringBone springBone           = tmp_compo as SpringBone;
            springBone.radius               = 0.05f;
            springBone.stiffnessForce       = 0.053f;       // Rigidity of the spring.
            springBone.dragForce            = 1f;
            springBone.boneAxis             = new Vector3(-1.0f, 0.0f, 0.0f);
            springBone.springForce          = new Vector3(0.0f, 0.0f, 0.0f);
            // colliders is the empty array from AddSpringBoneCollider, or null if a thigh bone was
            // missing. When it is null, the component is still added and configured but is neither
            // registered nor given a child.
            springBone.colliders            = colliders;
            if( colliders == null ) { return; }
            
            // Set springBone to array.
            entrySpringBone.Invoke( springBone );

            // HasChild was checked above, so GetChild(0) exists.
            springBone.child = springBone.transform.GetChild(0);
            
            return;
        };
        
        // ForEach all childObject.
        allChild = bone_root.transform.GetAllChild();
        PartsBaseSettings.ForEachChildAction( allChild, actionAddSpringBones );
        
        // Resize array.
        resizeSpringBone.Invoke();
    }

    // Telvanix Setting.
    public void InsertTelvanixSkirtSetting( GameObject go ) {
        // Edit InstantiatedObect.
        System.Action<GameObject> instanceSetting = ( childObject ) => {
            // SkirtController.
            SkirtController skirtController = childObject.GetComponent<SkirtController>();
            // Each component type is checked on its own, at any depth under go, so one object can
            // receive several of these settings.
            if( skirtController != null ) {
                skirtController.m_KneeRadius = _KneeRadius;
                skirtController._LegAngleCoefficient = _SyncLegRotatePar;
            }
            
            // PhysicsObjectPlaneSkirt.
            PhysicsObjectPlaneSkirt plane = childObject.GetComponent<PhysicsObjectPlaneSkirt>();
            if( plane != null ) {
                plane.m_KneeRadius = _KneeRadius;
                plane.m_MoveAngle = _MoveAngle;
                plane.m_Inside.m_Width = _SkirtWidth;
                // The single _SkirtWidth sets both widths, replacing the different starting widths
                // of 0.1 and 0.13.
                plane.m_Outside.m_Width = _SkirtWidth;
                plane.m_Length = _SkirtLength;
            }
            
            // AveragePositionObject.
            AveragePositionObject avg = childObject.GetComponent<AveragePositionObject>();
            if( avg != null ) {
                avg._offset = _LegAvrgOffsetPos;
            }
        };
        
        // All childObject.
        PartsBaseSettings.ForEachChildAction( go.transform.GetAllChild(), instanceSetting );
        
        // Skirt bone each settings.
        TelvanixSkirtInstanceSetting( go );
    }
    /// <summary>
    /// This must run after the global pass, as InsertTelvanixSkirtSetting does, or the globals
    /// would overwrite these values. A null or empty list leaves the planes unchanged.
    /// </summary>
    public void TelvanixSkirtInstanceSetting( GameObject go ) {
        if( _ExtTelvanixSkirtSetting == null ) { return; }
        if( _ExtTelvanixSkirtSetting.Length <= 0 ) { return; }
        
        // Per skirt Setting.
        System.Action<GameObject> perSkirtSetting = ( childObject ) => {
            // PhysicsObjectPlaneSkirt.
            PhysicsObjectPlaneSkirt plane = childObject.GetComponent<PhysicsObjectPlaneSkirt>();
            if( plane == null ) { return; }
            
            foreach( var skirt in _ExtTelvanixSkirtSetting ) {
                // The first entry whose _Name matches the object's name wins, and later duplicates
                // are ignored. Planes with no entry keep the global values.
                if( skirt._Name == childObject.name ) {
                    plane.m_KneeRadius = skirt._KneeRadius;
                    plane.m_MoveAngle = skirt._MoveAngle;
                    plane.m_Inside.m_Width = skirt._SkirtWidth;
                    plane.m_Outside.m_Width = skirt._SkirtWidth;
                    plane.m_Length = skirt._SkirtLength;
                    return;
                }
            }
        };
        
        // Per skirt.
        PartsBaseSettings.ForEachChildAction( go.transform.GetAllChild(), perSkirtSetting );
    }

    // Parts - SpringBoneCollider.
    protected SpringCollider[] AddSpringBoneCollider( GameObject go ) {
        // Search Spine Object.
        GameObject spineObj = PartsBaseSettings.SearchGameObject( go, "Bone_Spine" );

        // Create new Skirt-bone->Thighbone Collider.
        GameObject bone3Obj = new GameObject("SkirtCollider(Auto)");
        bone3Obj.SetParent( spineObj );
        // The skirt collider sits 0.27 below Bone_Spine along its local Y, with radius 0.2.
        bone3Obj.transform.localPosition = new Vector3( 0f, -0.27f, 0f );
        
        // SpringCollider Component.
        System.Object tmp_compo = bone3Obj.AddComponent( typeof( SpringCollider ) );
        SpringCollider scSkirtSize = tmp_compo as SpringCollider;
        scSkirtSize.radius = 0.2f;

        // AveragePositionObject Component.
        AveragePositionObject avg = bone3Obj.AddComponent( typeof( AveragePositionObject ) ) as AveragePositionObject;
        // This holds the two thigh and two knee bones found with FindDeep. The zero offset is
        // replaced with _LegAvrgOffsetPos when InsertTelvanixSkirtSetting runs.
        avg._objects = new GameObject[4];
        avg._objects[0] = go.FindDeep( LEFT_THIGH_BONE_STR, false );
        avg._objects[1] = go.FindDeep( LEFT_KNEE_BONE_STR, false );
        avg._objects[2] = go.FindDeep( RIGHT_THIGH_BONE_STR, false );
        avg._objects[3] = go.FindDeep( RIGHT_KNEE_BONE_STR, false );
        avg._offset = new Vector3( 0f, 0f, 0f );

        // Search LeftThigh-bone.
        GameObject go_lethigh00 = PartsBaseSettings.SearchGameObject( go, LEFT_THIGH_BONE_STR );
        // A missing left thigh returns null before any leg collider is made, and a missing right
        // thigh returns null after the left one already exists. Either null stops spring bone
        // registration in TelvanixSkirtSetting.
        if( go_lethigh00 == null ) { return null; }

        // Create ExtensionLeftThighBone & ThighBoneCollider.
        GameObject extLeftUpLeg = new GameObject("LegColliderLeft(Auto)");
        extLeftUpLeg.SetParent( go_lethigh00 );
        extLeftUpLeg.transform.localPosition = new Vector3( 0, EXT_LEFT_THIGH_BONE_OFFSET, 0f);
        
        // SpringCollider Component.
        System.Object tmp_compo_l = extLeftUpLeg.AddComponent( typeof( SpringCollider ) );
        SpringCollider scThighBoneLeft = tmp_compo_l as SpringCollider;
        // Both leg colliders take _KneeRadius as it stands at this call, which is 0.09 by default.
        scThighBoneLeft.radius = _KneeRadius;
        
        // Search RightThighBone.
        GameObject go_rhthigh00 = PartsBaseSettings.SearchGameObject( go, RIGHT_THIGH_BONE_STR );
        if( go_rhthigh00 == null ) { return null; }
        
        // Create ExtensionRightThighBone & ThighBoneCollider.
        GameObject extRightUpLeg = new GameObject("LegColliderRight(Auto)");
        extRightUpLeg.SetParent( go_rhthigh00 );
        extRightUpLeg.transform.localPosition = new Vector3( 0, EXT_RIGHT_THIGH_BONE_OFFSET, 0f);
        
        // SpringCollider Component.
        System.Object tmp_compo_r = extRightUpLeg.AddComponent( typeof( SpringCollider ) );
        SpringCollider scThighBoneRight = tmp_compo_r as SpringCollider;
        scThighBoneRight.radius = _KneeRadius;
        
        // On success the returned array is empty, so the SpringBones get an empty colliders list,
        // and the colliders created here are not passed through it.
        return new SpringCollider[0];
    }
}
