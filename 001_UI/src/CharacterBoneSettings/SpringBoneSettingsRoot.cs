using System.Collections.Generic;
using UnityEngine;
using Avatar;

namespace CharacterBoneSettings {
    /// <summary>
    /// Spring physics of one costume part: the bone chains that swing (rigidBodies), the colliders
    /// they must not pass through (colliders on existing bones, colliderAppends as new objects) and
    /// which chains take which colliders (colliderAttachments). PrefabSetting builds the components
    /// on the prefab; the instance steps link the colliders, from the same part first and then, once
    /// the whole avatar exists, from every part.
    /// </summary>
    [System.Serializable]
    public class SpringBoneSettings {
        public SpringBoneRigidBodySettings[] rigidBodies;
        public SpringColliderSettings[] colliders;
        public SpringColliderAppend[] colliderAppends;
        public SpringColliderAttachments[] colliderAttachments;

        // Prefab Setting.
        public void PrefabSetting( GameObject go, string prefab_path ) {
            if( go == null ) { return; }

            // Colliders placed on bones of the part.
            if( colliders != null ) {
                foreach( var c in colliders ) {
                    PartsBaseSettings.AddSpringCollider( go, c.name, c.name + "Collider(Auto)", c.offsetPos, c.radius, c.visible );
                }
            }
            // Colliders added under a named parent bone.
            if( colliderAppends != null ) {
                foreach( var c in colliderAppends ) {
                    PartsBaseSettings.AddSpringCollider( go, c.parent, c.name, c.offsetPos, c.radius, c.visible );
                }
            }

            // SpringBones along each chain: hardness and friction are read from the curves at the
            // bone's place in the chain (0 at the root, 1 at the last bone that has a child).
            if( rigidBodies == null ) { return; }
            var springBones = new List<SpringBone>();
            foreach( var rb in rigidBodies ) {
                if( rb.boneArray == null ) { continue; }
                foreach( var chain in rb.boneArray ) {
                    if( chain.boneNames == null ) { continue; }
                    int last = chain.boneNames.Length - 1;
                    for( int i = 0; i < last; ++i ) {
                        GameObject bone = PartsBaseSettings.SearchGameObject( go, chain.boneNames[i] );
                        GameObject next = PartsBaseSettings.SearchGameObject( go, chain.boneNames[i + 1] );
                        if( bone == null || next == null ) { continue; }

                        float t = last <= 1 ? 0.0f : (float)i / ( last - 1 );
                        SpringBone sb = bone.AddComponent<SpringBone>();
                        sb.child = next.transform;
                        sb.stiffnessForce = rb.hardnessCurve != null ? rb.hardnessCurve.Evaluate( t ) : 0.09f;
                        sb.dragForce = rb.frictionCurve != null ? rb.frictionCurve.Evaluate( t ) : 1.0f;
                        springBones.Add( sb );
                    }
                }
            }
            if( springBones.Count <= 0 ) { return; }
            SpringManager springMgr = go.AddComponent<SpringManager>();
            springMgr.springBones = springBones.ToArray();
        }

        // Instance.
        public void InstanceSetting( GameObject go ) {
            AttachColliders( go, new GameObject[] { go } );
        }

        // Instance Late Setting.
        public void InstanceLateSetting( CharaAvatar avatar, PARTS_TYPE parts_type ) {
            if( avatar == null ) { return; }
            AttachColliders( avatar.GetParts( parts_type ), avatar.Parts );
        }

        /// <summary>
        /// Gives each attached chain the colliders named in its attachment, searched in the given
        /// parts (in order; the first found of each name is used).
        /// </summary>
        private void AttachColliders( GameObject go, GameObject[] searchParts ) {
            if( go == null || colliderAttachments == null ) { return; }
            foreach( var attachment in colliderAttachments ) {
                if( attachment.boneArray == null || attachment.colliders == null ) { continue; }

                var found = new List<SpringCollider>();
                foreach( var colliderName in attachment.colliders ) {
                    foreach( var part in searchParts ) {
                        GameObject obj = PartsBaseSettings.SearchGameObject( part, colliderName );
                        SpringCollider sc = obj != null ? obj.GetComponent<SpringCollider>() : null;
                        if( sc != null ) {
                            found.Add( sc );
                            break;
                        }
                    }
                }

                foreach( var chain in attachment.boneArray ) {
                    if( chain.boneNames == null ) { continue; }
                    foreach( var boneName in chain.boneNames ) {
                        GameObject bone = PartsBaseSettings.SearchGameObject( go, boneName );
                        SpringBone sb = bone != null ? bone.GetComponent<SpringBone>() : null;
                        if( sb != null ) {
                            sb.colliders = found.ToArray();
                        }
                    }
                }
            }
        }
    }
}
