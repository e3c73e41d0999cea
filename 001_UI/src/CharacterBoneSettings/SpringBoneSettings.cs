/*
 * Serializable records for named bone groups, rigid-body curves and spring colliders, each with a
 * static Clone that builds a new object. Bone groups are arrays of bone-name strings, so the
 * rigid-body and collider-attachment records refer to bones by name only. Clone allocates fresh
 * arrays and clones each nested BoneArray, so edits to a copy's arrays or curves don't reach the
 * source.
 */
using UnityEngine;
using System.Xml.Serialization;
using SydeRel;

namespace CharacterBoneSettings {
    /*
     * BoneArraySettings.
     */
    [System.Serializable]
    public class BoneArray {
        public string name;
        public string[] boneNames;
        
        // Clone.
        public static BoneArray Clone( BoneArray source ) {
            // There are no null checks here, so source, source.name and source.boneNames must all
            // be set, since string.Copy and .Length throw on null. An empty boneNames gives an
            // empty array.
            BoneArray target = new BoneArray();
            
            target.name = string.Copy( source.name );
            
            int bn_length = source.boneNames.Length;
            target.boneNames = new string[bn_length];
            for( int i = 0; i < bn_length; ++i ) {
                target.boneNames[i] = string.Copy( source.boneNames[i] );
            }
            return target;
        }
    }

    /*
     * SpringBoneRigidBodySettings.
     */
    [System.Serializable]
    public class SpringBoneRigidBodySettings {
        public string name;
        public BoneArray[] boneArray;
        /// <summary>
        /// Both defaults are flat over 0..1, so hardness evaluates to 0.09 and friction to 1
        /// everywhere.
        /// </summary>
        public AnimationCurve hardnessCurve = AnimationCurve.Linear(0, 0.09f, 1, 0.09f);
        public AnimationCurve frictionCurve = AnimationCurve.Linear(0, 1, 1, 1);
        
        // Clone.
        public static SpringBoneRigidBodySettings Clone( SpringBoneRigidBodySettings source ) {
            // The new object starts with the default curves, so a null curve on source leaves the
            // flat default on the target rather than null. A null name or boneArray stays null.
            SpringBoneRigidBodySettings target = new SpringBoneRigidBodySettings();
            if( source.name != null ) {
                target.name = string.Copy( source.name );
            }
            
            if( source.boneArray != null ) {
                int ba_length = source.boneArray.Length;
                target.boneArray = new BoneArray[ba_length];
                for( int i = 0; i < ba_length; ++i ) {
                    target.boneArray[i] = BoneArray.Clone( source.boneArray[i] );
                }
            }
            
            if( source.hardnessCurve != null ) {
                // keys returns a copy of the keyframes, so the rebuilt curve is independent of the
                // source curve.
                target.hardnessCurve = new AnimationCurve( source.hardnessCurve.keys );
            }
            if( source.frictionCurve != null ) {
                target.frictionCurve = new AnimationCurve( source.frictionCurve.keys );
            }
            return target;
        }
    }

    /*
     * SpringColliderAttachments.
     */
    [System.Serializable]
    public class SpringColliderAttachments {
        public string name;
        public BoneArray[] boneArray;
        public string[] colliders;
        
        // Clone.
        public static SpringColliderAttachments Clone( SpringColliderAttachments source ) {
            SpringColliderAttachments target = new SpringColliderAttachments();
            
            if( source.name != null ) {
                target.name = string.Copy( source.name );
            }
            if( source.boneArray != null ) {
                int ba_length = source.boneArray.Length;
                target.boneArray = new BoneArray[ba_length];
                for( int i = 0; i < ba_length; ++i ) {
                    target.boneArray[i] = BoneArray.Clone( source.boneArray[i] );
                }
            }
            
            // Each collider name is copied in turn, and a null entry would make string.Copy throw.
            if( source.colliders != null ) {
                int c_length = source.colliders.Length;
                target.colliders = new string[c_length];
                for( int i = 0; i < c_length; ++i ) {
                    target.colliders[i] = string.Copy( source.colliders[i] );
                }
            }

            return target;
        }
    }

    /*
     * SpringColliderSettings.
     */
    [System.Serializable]
    public class SpringColliderSettings {
        public string name;
        public Vector3 offsetPos;
        public float radius;
        public bool visible;
        
        // Clone.
        public static SpringColliderSettings Clone( SpringColliderSettings source ) {
            // A shallow copy is enough here because the fields are an immutable string and the
            // value types Vector3, float and bool.
            SpringColliderSettings target = (SpringColliderSettings)source.MemberwiseClone();
            
            return target;
        }
    }
    
    /*
     * SpringColliderAppend.
     */
    [System.Serializable] 
    public class SpringColliderAppend {
        public string name;
        public string parent;
        public Vector3 offsetPos;
        public float radius;
        public bool visible;
        
        // Clone.
        public static SpringColliderAppend Clone( SpringColliderAppend source ) {
            // This is the same shallow copy as SpringColliderSettings, and the extra parent field
            // is also an immutable string.
            SpringColliderAppend target = (SpringColliderAppend)source.MemberwiseClone();
            
            return target;
        }
    }
}
