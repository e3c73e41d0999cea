using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// Morph targets of the object's skinned mesh: one set of target meshes per weight. The
	/// engine does not rebuild rendering, so the blend is kept as weights only.
	/// </summary>
	public class SkinnedMorphTargets : MonoBehaviour
	{
		/// <summary>The target meshes of one morph (one per submesh).</summary>
		public class MeshArray
		{
			public Mesh[] submeshes;
		}

		/// <summary>The morph targets.</summary>
		public MeshArray[] morphTargets;

		/// <summary>The weight of each morph target.</summary>
		public float[] blendWeights;

		/// <summary>The weights last applied.</summary>
		public float[] lastBlendWeights;

		/// <summary>Records the current weights as applied.</summary>
		public void Load()
		{
			if (blendWeights != null && lastBlendWeights != null)
			{
				System.Array.Copy(blendWeights, lastBlendWeights, System.Math.Min(blendWeights.Length, lastBlendWeights.Length));
			}
		}
	}
}
