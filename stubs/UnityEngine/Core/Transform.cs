// Stand-in of Unity's Transform: the position, rotation and scale of a GameObject and its place in the hierarchy; world values are computed through the parent chain.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Position, rotation, scale and the parent/children of a GameObject.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		private Vector3 mLocalPosition = Vector3.zero;
		private Quaternion mLocalRotation = Quaternion.identity;
		private Vector3 mLocalScale = Vector3.one;
		internal Transform mParent;
		internal readonly List<Transform> mChildren = new List<Transform>();

		internal Transform()
		{
		}

		public Vector3 localPosition
		{
			get { return mLocalPosition; }
			set { mLocalPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return mLocalRotation; }
			set { mLocalRotation = value; }
		}

		public Vector3 localScale
		{
			get { return mLocalScale; }
			set { mLocalScale = value; }
		}

		public Vector3 localEulerAngles
		{
			get { return mLocalRotation.eulerAngles; }
			set { mLocalRotation = Quaternion.Euler(value); }
		}

		public Vector3 position
		{
			get { return mParent == null ? mLocalPosition : mParent.TransformPoint(mLocalPosition); }
			set { mLocalPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return mParent == null ? mLocalRotation : mParent.rotation * mLocalRotation; }
			set { mLocalRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		/// <summary>
		/// The world scale (exact without rotation and skew, as in Unity an approximation otherwise).
		/// </summary>
		public Vector3 lossyScale
		{
			get { return mParent == null ? mLocalScale : Vector3.Scale(mParent.lossyScale, mLocalScale); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
		}

		public Vector3 right
		{
			get { return rotation * Vector3.right; }
		}

		public Vector3 up
		{
			get { return rotation * Vector3.up; }
		}

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(mLocalPosition, mLocalRotation, mLocalScale);
				return mParent == null ? local : mParent.localToWorldMatrix * local;
			}
		}

		public Vector3 TransformPoint(Vector3 point)
		{
			Vector3 p = mLocalRotation * Vector3.Scale(mLocalScale, point) + mLocalPosition;
			return mParent == null ? p : mParent.TransformPoint(p);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 p = mParent == null ? point : mParent.InverseTransformPoint(point);
			p = Quaternion.Inverse(mLocalRotation) * (p - mLocalPosition);
			return new Vector3(Divide(p.x, mLocalScale.x), Divide(p.y, mLocalScale.y), Divide(p.z, mLocalScale.z));
		}

		private static float Divide(float value, float scale)
		{
			return scale == 0f ? 0f : value / scale;
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}

		public void Rotate(Vector3 eulerAngles, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(eulerAngles);
			if (relativeTo == Space.World)
			{
				rotation = q * rotation;
			}
			else
			{
				mLocalRotation = mLocalRotation * q;
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
		}

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 direction = worldPosition - position;
			if (direction != Vector3.zero)
			{
				rotation = Quaternion.LookRotation(direction, worldUp);
			}
		}

		/// <summary>The topmost transform of this one's hierarchy (itself when it has no parent).</summary>
		public Transform root
		{
			get
			{
				Transform top = this;
				while (top.mParent != null)
				{
					top = top.mParent;
				}
				return top;
			}
		}

		/// <summary>
		/// The parent; setting it keeps the world position, rotation and scale.
		/// </summary>
		public Transform parent
		{
			get
			{
				// Scene content built on demand sits under the parent its code looks for: a placeholder built now.
				if (mParent == null && mGameObject.mIsSceneContent)
				{
					GameObject holder = new GameObject(mGameObject.name + "Parent", false, true);
					holder.mIsSceneContent = true;
					SetParent(holder.mTransform, false);
				}
				return mParent;
			}
			set { SetParent(value, true); }
		}

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (parent == mParent)
			{
				return;
			}
			for (Transform t = parent; t != null; t = t.mParent)
			{
				if (t == this)
				{
					Debug.LogError("SetParent: a transform cannot be its own ancestor (" + name + ")");
					return;
				}
			}
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			Vector3 worldScale = lossyScale;
			if (mParent != null)
			{
				EngineLoop.RemoveReference(mParent.mChildren, this);
			}
			else
			{
				EngineLoop.RemoveRoot(gameObject);
			}
			mParent = parent;
			if (parent != null)
			{
				parent.mChildren.Add(this);
			}
			else if (!gameObject.mIsAsset)
			{
				EngineLoop.AddRoot(gameObject);
			}
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
				Vector3 parentScale = parent == null ? Vector3.one : parent.lossyScale;
				mLocalScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
			}
			EngineLoop.RefreshSubtree(gameObject);
		}

		/// <summary>Puts this transform under a parent without touching local values or lifecycle (used while cloning).</summary>
		internal void AttachRaw(Transform parent)
		{
			mParent = parent;
			parent.mChildren.Add(this);
		}

		/// <summary>Takes this transform out of its parent's children (used when it is destroyed).</summary>
		internal void DetachRaw()
		{
			if (mParent != null)
			{
				EngineLoop.RemoveReference(mParent.mChildren, this);
				mParent = null;
			}
		}

		internal void CopyLocalFrom(Transform source)
		{
			mLocalPosition = source.mLocalPosition;
			mLocalRotation = source.mLocalRotation;
			mLocalScale = source.mLocalScale;
		}

		public int childCount
		{
			get { return mChildren.Count; }
		}

		public Transform GetChild(int index)
		{
			if (index < 0 || index >= mChildren.Count)
			{
				throw new ArgumentOutOfRangeException("index", "Transform child out of bounds");
			}
			return mChildren[index];
		}

		/// <summary>
		/// The child at this path ("a/b/c"). On a placeholder prefab a missing path is made.
		/// </summary>
		public Transform Find(string name)
		{
			if (name == null)
			{
				return null;
			}
			Transform found = FindExisting(name);
			if (found != null || !gameObject.mIsPlaceholder || gameObject.mDestroyed)
			{
				return found;
			}
			Transform current = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0)
				{
					continue;
				}
				Transform next = current.FindDirectChild(part);
				if (next == null)
				{
					GameObject child = new GameObject(part, current.gameObject.mIsAsset, true);
					child.transform.AttachRaw(current);
					EngineLoop.RemoveRoot(child);
					child.layer = current.gameObject.layer;
					next = child.transform;
					AddShippedScripts(child);
				}
				current = next;
			}
			return current;
		}

		/// <summary>
		/// The scripts that the scene or prefab gave an object built on demand and that no code asks for ship as its
		/// Placeholders files (Placeholders/&lt;hierarchy path&gt;/&lt;script class&gt;.json): the engine adds them. Its
		/// children there (folders of their own: what code searches for rather than finds by name) are built with it.
		/// </summary>
		internal static void AddShippedScripts(GameObject built)
		{
			string path = built.name;
			for (Transform parent = built.transform.mParent; parent != null; parent = parent.mParent)
			{
				path = parent.name + "/" + path;
			}
			foreach (string script in Resources.ShippedNames("Placeholders/" + path))
			{
				Type type = EngineLoop.FindType(script);
				// A list holds the values of several scripts of one class, one an entry.
				for (int i = Math.Max(1, Resources.ShippedCount("Placeholders/" + path + "/" + script)); type != null && i > 0; i--)
				{
					built.AddComponent(type);
				}
			}
			foreach (string child in Resources.ShippedNames("Placeholders/" + path, true))
			{
				built.transform.Find(child);
			}
		}

		/// <summary>The child at this path, never making one.</summary>
		internal Transform FindExisting(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				if (part.Length == 0)
				{
					continue;
				}
				current = current.FindDirectChild(part);
				if (current == null)
				{
					return null;
				}
			}
			return current;
		}

		private Transform FindDirectChild(string childName)
		{
			foreach (Transform child in mChildren)
			{
				if (!child.mDestroyed && child.name == childName)
				{
					return child;
				}
			}
			return null;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(mChildren).GetEnumerator();
		}
	}
}
