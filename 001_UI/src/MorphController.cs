/*
 * Builds SkinnedMorphTargets morph data from the meshes assigned in the inspector when the object
 * wakes, and exposes its blend weights.
 */
using UnityEngine;
using System.Linq;
using SydeRel;

/// <summary>
/// Morph Controller
/// </summary>
public sealed class MorphController : MonoBehaviour
{
    private const int MAX = 48; // Morph数(+Nomal含む)

    /// <summary>
    /// Drag&Dropでいい感じにしてくれ。数字順に並んでてくれ。
    /// </summary>
    public Mesh[] Mesh;

    /// <summary>
    /// Blend Weights
    /// </summary>
    public float[] Weights
    {
        // Null until Awake has run, since the component is created there.
        get { return _skinnedMorphTarget.blendWeights; }
    }

    // SkinnedMorphTarget
    private SkinnedMorphTargets _skinnedMorphTarget;

    /// <summary>
    /// Awake
    /// </summary>
    private void Awake()
    {
        // Sorted by name with NumCheckStringComparer, so morph index i maps to the i-th mesh in
        // that order.
        Mesh = Mesh.OrderBy(c => c.name, new SydeRel.NumCheckStringComparer()).ToArray();

        _skinnedMorphTarget = gameObject.AddComponent<SkinnedMorphTargets>();
        _skinnedMorphTarget.morphTargets = new SkinnedMorphTargets.MeshArray[MAX];
        
        // Reads Mesh[0] through Mesh[MAX - 1], so fewer than 48 meshes makes this throw.
        _skinnedMorphTarget.morphTargets.Length.Times(i =>
        {
            _skinnedMorphTarget.morphTargets[i] = new SkinnedMorphTargets.MeshArray
            {
                submeshes = Mesh[i].ToOneArray()
            };
        });

        // Both weight arrays are sized to match the 48 targets before Load is called.
        _skinnedMorphTarget.blendWeights = new float[MAX];
        _skinnedMorphTarget.lastBlendWeights = new float[MAX];
        _skinnedMorphTarget.Load ();
    }
}
