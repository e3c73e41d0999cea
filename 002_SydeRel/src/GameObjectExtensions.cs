using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// Short forms on <see cref="GameObject"/>: finding children and components (the WithLog forms
	/// log an error when nothing is found), parenting, transform values, activity and lifetime.
	/// </summary>
	public static partial class GameObjectExtensions
	{
		//=========================================================================================
		// 検索
		//=========================================================================================
		/// <summary>The child at <paramref name="path"/> ("A/B/C"), or null.</summary>
		public static GameObject FindGameObject(this GameObject self, string path)
		{
			PlaceBuiltDeep(self.transform, path);
			var child = self.transform.Find(path);
			return child != null ? child.gameObject : null;
		}

		/// <summary>
		/// What a deep find built on demand in a placeholder (see <see cref="FindDeep(GameObject, string, bool)"/>), where
		/// the prefab's place of it was not known: each stays one object, moved where a path names it first.
		/// </summary>
		private static readonly List<Transform> mBuiltDeep = new List<Transform>();

		/// <summary>
		/// A path whose end is missing under <paramref name="self"/> while a deep find built an object of that name under
		/// the same root: that object is moved to the path's place (the one object the prefab holds there).
		/// </summary>
		private static void PlaceBuiltDeep(Transform self, string path)
		{
			int slash = path.LastIndexOf('/');
			if (slash <= 0 || mBuiltDeep.Count == 0)
			{
				return;
			}
			mBuiltDeep.RemoveAll(t => t == null);
			var built = mBuiltDeep.Find(t => t.name == path.Substring(slash + 1) && t.root == self.root);
			if (built == null || Existing(self, path) != null)
			{
				return;
			}
			mBuiltDeep.Remove(built);
			built.SetParent(self.Find(path.Substring(0, slash)), false);
		}

		/// <summary>The child at <paramref name="path"/> as it stands (nothing built on demand), or null.</summary>
		private static Transform Existing(Transform self, string path)
		{
			foreach (var name in path.Split('/'))
			{
				Transform next = null;
				for (int i = 0; i < self.childCount && next == null; i++)
				{
					next = self.GetChild(i).name == name ? self.GetChild(i) : null;
				}
				if (next == null)
				{
					return null;
				}
				self = next;
			}
			return self;
		}

		/// <summary>The child at <paramref name="name"/> (a path "A/B/C"), or null with an error log.</summary>
		public static GameObject FindGameObjectWithLog(this GameObject self, string name)
		{
			var child = FindGameObject(self, name);
			if (child == null)
			{
				Debug.LogError("FindGameObjectWithLog: \"" + name + "\" is not found under \"" + self.name + "\"");
			}
			return child;
		}

		/// <summary>The child transform at <paramref name="path"/>, or null with an error log.</summary>
		public static Transform FindWithLog(this GameObject self, string path)
		{
			return self.transform.FindWithLog(path);
		}

		/// <summary>
		/// The first descendant named <paramref name="name"/> at any depth (depth first), or null.
		/// Inactive descendants are searched only when <paramref name="includeInactive"/> is set.
		/// </summary>
		public static GameObject FindDeep(this GameObject self, string name, bool includeInactive = true)
		{
			var found = FindDeep(self.transform, name, includeInactive);
			if (found == null)
			{
				// Not in the hierarchy: the first placeholder prefab in it (depth first) builds it on demand
				// (Transform.Find); objects the code made give null.
				found = BuildDeep(self.transform, name, includeInactive);
				if (found != null)
				{
					mBuiltDeep.Add(found);
				}
			}
			return found != null ? found.gameObject : null;
		}

		/// <summary><see cref="FindDeep(GameObject, string, bool)"/> with an error log when nothing is found.</summary>
		public static GameObject FindDeepWithLog(this GameObject self, string name, bool includeInactive = true)
		{
			var found = FindDeep(self, name, includeInactive);
			if (found == null)
			{
				Debug.LogError("FindDeepWithLog: \"" + name + "\" is not found under \"" + self.name + "\"");
			}
			return found;
		}

		private static Transform BuildDeep(Transform parent, string name, bool includeInactive)
		{
			var built = parent.Find(name);
			if (built != null && (includeInactive || built.gameObject.activeSelf))
			{
				return built;
			}
			for (int i = 0; i < parent.childCount; i++)
			{
				var child = parent.GetChild(i);
				if (!includeInactive && !child.gameObject.activeSelf)
				{
					continue;
				}
				built = BuildDeep(child, name, includeInactive);
				if (built != null)
				{
					return built;
				}
			}
			return null;
		}

		private static Transform FindDeep(Transform parent, string name, bool includeInactive)
		{
			for (int i = 0; i < parent.childCount; i++)
			{
				var child = parent.GetChild(i);
				if (!includeInactive && !child.gameObject.activeSelf)
				{
					continue;
				}
				if (child.name == name)
				{
					return child;
				}
				var found = FindDeep(child, name, includeInactive);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		/// <summary>The <typeparamref name="T"/> on the child at <paramref name="path"/>, or null.</summary>
		public static T FindComponent<T>(this GameObject self, string path) where T : Component
		{
			var child = FindGameObject(self, path);
			return child != null ? child.GetComponent<T>() : null;
		}

		/// <summary>The <typeparamref name="T"/> on the child at <paramref name="path"/>, or null with an error log.</summary>
		public static T FindComponentWithLog<T>(this GameObject self, string path) where T : Component
		{
			var child = FindGameObjectWithLog(self, path);
			return child != null ? child.GetComponentWithLog<T>() : null;
		}

		/// <summary>The <typeparamref name="T"/> on the child at <paramref name="path"/>, added when missing; null when the child is missing.</summary>
		public static T SafeFindComponent<T>(this GameObject self, string path) where T : Component
		{
			var child = FindGameObjectWithLog(self, path);
			return child != null ? child.SafeGetComponent<T>() : null;
		}

		/// <summary>The <typeparamref name="T"/> on this object, or null with an error log.</summary>
		public static T GetComponentWithLog<T>(this GameObject self) where T : Component
		{
			var component = self.GetComponent<T>();
			if (component == null)
			{
				Debug.LogError("GetComponentWithLog: " + typeof(T).Name + " is not found on \"" + self.name + "\"");
			}
			return component;
		}

		/// <summary>The <typeparamref name="T"/> on this object or a child, or null with an error log.</summary>
		public static T GetComponentInChildrenWithLog<T>(this GameObject self) where T : Component
		{
			var component = self.GetComponentInChildren<T>();
			if (component == null)
			{
				Debug.LogError("GetComponentInChildrenWithLog: " + typeof(T).Name + " is not found under \"" + self.name + "\"");
			}
			return component;
		}

		/// <summary>The <typeparamref name="T"/> on this object, added when missing.</summary>
		public static T SafeGetComponent<T>(this GameObject self) where T : Component
		{
			var component = self.GetComponent<T>();
			if (component == null)
			{
				component = self.AddComponent<T>();
			}
			return component;
		}

		/// <summary>The component of <paramref name="type"/> on this object, added when missing.</summary>
		public static Component SafeGetComponent(this GameObject self, Type type)
		{
			var component = self.GetComponent(type);
			if (component == null)
			{
				component = self.AddComponent(type);
			}
			return component;
		}

		/// <summary>The <typeparamref name="T"/> components of the descendants, not those on this object.</summary>
		public static T[] GetComponentsInChildrenWithoutSelf<T>(this GameObject self, bool includeInactive) where T : Component
		{
			return self.GetComponentsInChildren<T>(includeInactive).Where(c => c.gameObject != self).ToArray();
		}

		/// <summary>The direct children; inactive ones only when <paramref name="includeInactive"/> is set.</summary>
		public static GameObject[] GetChildren(this GameObject self, bool includeInactive)
		{
			var list = new List<GameObject>();
			for (int i = 0; i < self.transform.childCount; i++)
			{
				var child = self.transform.GetChild(i).gameObject;
				if (includeInactive || child.activeSelf)
				{
					list.Add(child);
				}
			}
			return list.ToArray();
		}

		/// <summary>Whether the object has a child.</summary>
		public static bool HasChild(this GameObject self)
		{
			return self.transform.childCount > 0;
		}

		/// <summary>The parent transform, or null at the root.</summary>
		public static Transform GetParent(this GameObject self)
		{
			return self.transform.parent;
		}

		/// <summary>
		/// Every descendant (depth first) that <paramref name="match"/> accepts. Inactive
		/// descendants are searched only when <paramref name="includeInactive"/> is set.
		/// </summary>
		public static GameObject[] SearchDeep(this GameObject self, Func<GameObject, bool> match, bool includeInactive = false)
		{
			var list = new List<GameObject>();
			SearchDeep(self.transform, match, includeInactive, list);
			return list.ToArray();
		}

		private static void SearchDeep(Transform parent, Func<GameObject, bool> match, bool includeInactive, List<GameObject> list)
		{
			for (int i = 0; i < parent.childCount; i++)
			{
				var child = parent.GetChild(i).gameObject;
				if (!includeInactive && !child.activeSelf)
				{
					continue;
				}
				if (match(child))
				{
					list.Add(child);
				}
				SearchDeep(child.transform, match, includeInactive, list);
			}
		}

		/// <summary>Destroys the <typeparamref name="T"/> on the object when there is one.</summary>
		public static void RemoveComponent<T>(this GameObject self) where T : Component
		{
			var component = self.GetComponent<T>();
			if (component != null)
			{
				UnityEngine.Object.Destroy(component);
			}
		}

		/// <summary>Destroys every <typeparamref name="T"/> on the object.</summary>
		public static void RemoveComponents<T>(this GameObject self) where T : Component
		{
			self.transform.RemoveComponents<T>();
		}

		//=========================================================================================
		// 親子
		//=========================================================================================
		/// <summary>Puts the object under <paramref name="parent"/> (its world position is kept).</summary>
		public static void SetParent(this GameObject self, GameObject parent)
		{
			self.transform.parent = parent != null ? parent.transform : null;
		}

		/// <summary>Puts the object under <paramref name="parent"/> (its world position is kept).</summary>
		public static void SetParent(this GameObject self, Component parent)
		{
			self.transform.parent = parent != null ? parent.transform : null;
		}

		/// <summary>
		/// Puts the object under <paramref name="parent"/> keeping its local position, rotation and
		/// scale, and gives it the parent's layer. Does nothing when the object is null.
		/// </summary>
		public static void SafeSetParent(this GameObject self, GameObject parent)
		{
			if (self == null)
			{
				return;
			}
			var transform = self.transform;
			var localPosition = transform.localPosition;
			var localRotation = transform.localRotation;
			var localScale = transform.localScale;
			transform.parent = parent != null ? parent.transform : null;
			transform.localPosition = localPosition;
			transform.localRotation = localRotation;
			transform.localScale = localScale;
			if (parent != null)
			{
				SetLayerRecursively(self, parent.layer);
			}
		}

		/// <summary><see cref="SafeSetParent(GameObject, GameObject)"/> under the component's object.</summary>
		public static void SafeSetParent(this GameObject self, Component parent)
		{
			SafeSetParent(self, parent != null ? parent.gameObject : null);
		}

		/// <summary>Sets the layer of the object and all its descendants.</summary>
		public static void SetLayerRecursively(this GameObject self, int layer)
		{
			self.layer = layer;
			for (int i = 0; i < self.transform.childCount; i++)
			{
				SetLayerRecursively(self.transform.GetChild(i).gameObject, layer);
			}
		}

		//=========================================================================================
		// 座標
		//=========================================================================================
		public static void SetPosition(this GameObject self, Vector3 position)
		{
			self.transform.position = position;
		}

		/// <summary>Sets the world X and Y; Z stays.</summary>
		public static void SetPosition(this GameObject self, float x, float y)
		{
			self.transform.position = new Vector3(x, y, self.transform.position.z);
		}

		public static void SetPositionX(this GameObject self, float x)
		{
			var position = self.transform.position;
			position.x = x;
			self.transform.position = position;
		}

		public static Vector3 GetPosition(this GameObject self)
		{
			return self.transform.position;
		}

		public static float GetPositionX(this GameObject self)
		{
			return self.transform.position.x;
		}

		public static float GetPositionY(this GameObject self)
		{
			return self.transform.position.y;
		}

		public static float GetPositionZ(this GameObject self)
		{
			return self.transform.position.z;
		}

		public static void SetLocalPosition(this GameObject self, Vector3 position)
		{
			self.transform.localPosition = position;
		}

		public static void SetLocalPosition(this GameObject self, float x, float y, float z)
		{
			self.transform.localPosition = new Vector3(x, y, z);
		}

		/// <summary>Sets the local X and Y; Z stays.</summary>
		public static void SetLocalPosition(this GameObject self, float x, float y)
		{
			self.transform.localPosition = new Vector3(x, y, self.transform.localPosition.z);
		}

		public static void SetLocalPositionX(this GameObject self, float x)
		{
			var position = self.transform.localPosition;
			position.x = x;
			self.transform.localPosition = position;
		}

		public static void SetLocalPositionY(this GameObject self, float y)
		{
			var position = self.transform.localPosition;
			position.y = y;
			self.transform.localPosition = position;
		}

		public static Vector3 GetLocalPosition(this GameObject self)
		{
			return self.transform.localPosition;
		}

		public static float GetLocalPositionX(this GameObject self)
		{
			return self.transform.localPosition.x;
		}

		public static float GetLocalPositionY(this GameObject self)
		{
			return self.transform.localPosition.y;
		}

		/// <summary>Moves the object by <paramref name="offset"/> in its parent's space.</summary>
		public static void AddLocalPosition(this GameObject self, Vector3 offset)
		{
			self.transform.localPosition += offset;
		}

		/// <summary>Puts the object at the world origin.</summary>
		public static void ResetPosition(this GameObject self)
		{
			self.transform.position = Vector3.zero;
		}

		/// <summary>Puts the object at its parent's origin.</summary>
		public static void ResetLocalPosition(this GameObject self)
		{
			self.transform.localPosition = Vector3.zero;
		}

		public static void SetLocalScale(this GameObject self, Vector3 scale)
		{
			self.transform.localScale = scale;
		}

		/// <summary>Sets the X and Y scale; Z stays.</summary>
		public static void SetLocalScale(this GameObject self, float x, float y)
		{
			self.transform.localScale = new Vector3(x, y, self.transform.localScale.z);
		}

		public static void SetLocalScaleX(this GameObject self, float x)
		{
			var scale = self.transform.localScale;
			scale.x = x;
			self.transform.localScale = scale;
		}

		public static void SetLocalScaleY(this GameObject self, float y)
		{
			var scale = self.transform.localScale;
			scale.y = y;
			self.transform.localScale = scale;
		}

		public static Vector3 GetLocalScale(this GameObject self)
		{
			return self.transform.localScale;
		}

		public static float GetLocalScaleY(this GameObject self)
		{
			return self.transform.localScale.y;
		}

		/// <summary>Sets the scale back to one.</summary>
		public static void ResetLocalScale(this GameObject self)
		{
			self.transform.localScale = Vector3.one;
		}

		public static void SetLocalEulerAngle(this GameObject self, Vector3 angles)
		{
			self.transform.localEulerAngles = angles;
		}

		public static void SetEulerAngleZ(this GameObject self, float z)
		{
			var angles = self.transform.eulerAngles;
			angles.z = z;
			self.transform.eulerAngles = angles;
		}

		public static Vector3 GetLocalEulerAngles(this GameObject self)
		{
			return self.transform.localEulerAngles;
		}

		/// <summary>Turns the object to face <paramref name="worldPosition"/>.</summary>
		public static void LookAt(this GameObject self, Vector3 worldPosition, Vector3 worldUp)
		{
			self.transform.LookAt(worldPosition, worldUp);
		}

		//=========================================================================================
		// 状態、生成、破棄
		//=========================================================================================
		/// <summary>Activates the path's child when it exists.</summary>
		public static void SafeSetActive(this GameObject self, string path, bool isActive)
		{
			var child = FindGameObject(self, path);
			if (child != null)
			{
				child.SetActive(isActive);
			}
		}

		/// <summary>Whether the object is null (or destroyed) or not active in the hierarchy.</summary>
		public static bool IsNullOrInactive(this GameObject self)
		{
			return self == null || !self.activeInHierarchy;
		}

		/// <summary>Whether the object exists and is active in the hierarchy.</summary>
		public static bool IsNotNullOrInactive(this GameObject self)
		{
			return !IsNullOrInactive(self);
		}

		/// <summary>Activates this object now and deactivates <paramref name="inactiveObject"/> a frame later.</summary>
		public static void ChangeActive(this GameObject self, GameObject inactiveObject)
		{
			if (self != null)
			{
				self.SetActive(true);
			}
			global::Common.CoroutineUtils.CallWaitForOneFrame(() =>
			{
				if (inactiveObject != null)
				{
					inactiveObject.SetActive(false);
				}
			});
		}

		/// <summary>A copy of the object (named with "(Clone)").</summary>
		public static GameObject Instantiate(this GameObject self)
		{
			return GameObjectUtils.Instantiate(self);
		}

		/// <summary>A copy of the object with the original's name, parent and local transform.</summary>
		public static GameObject InstantiateWithoutClone(this GameObject self)
		{
			return GameObjectUtils.InstantiateWithoutClone(self);
		}

		/// <summary>Destroys the object when it exists.</summary>
		public static void DestroyIfNotNull(this UnityEngine.Object self)
		{
			if (self != null)
			{
				UnityEngine.Object.Destroy(self);
			}
		}

		/// <summary>Destroys the object.</summary>
		public static void Destroy(this UnityEngine.Object self)
		{
			UnityEngine.Object.Destroy(self);
		}

		/// <summary>Keeps the object when a new scene is loaded.</summary>
		public static void DontDestroyOnLoad(this UnityEngine.Object self)
		{
			UnityEngine.Object.DontDestroyOnLoad(self);
		}
	}

	/// <summary>
	/// The <see cref="GameObjectExtensions"/> forms on a component (they act on its object).
	/// </summary>
	public static partial class ComponentExtensions
	{
		public static void SetActive(this Component self, bool isActive)
		{
			self.gameObject.SetActive(isActive);
		}

		/// <summary>Activates this component's object now and deactivates <paramref name="inactiveObject"/> a frame later.</summary>
		public static void ChangeActive(this Component self, GameObject inactiveObject)
		{
			self.gameObject.ChangeActive(inactiveObject);
		}

		public static T AddComponent<T>(this Component self) where T : Component
		{
			return self.gameObject.AddComponent<T>();
		}

		/// <summary>Destroys the component's object when the component exists.</summary>
		public static void DestroyGameObjectIfNotNull(this Component self)
		{
			if (self != null)
			{
				UnityEngine.Object.Destroy(self.gameObject);
			}
		}

		/// <summary>Destroys the component's object when the component exists.</summary>
		public static void DestroyGameObjectIfExists(this Component self)
		{
			DestroyGameObjectIfNotNull(self);
		}

		/// <summary>Whether the component has been destroyed (compares as null).</summary>
		public static bool HasBeenDestroyed(this Component self)
		{
			return self == null;
		}

		/// <summary>The child transform at <paramref name="path"/>, or null.</summary>
		public static Transform Find(this Component self, string path)
		{
			return self.transform.Find(path);
		}

		public static GameObject FindGameObject(this Component self, string path)
		{
			return self.gameObject.FindGameObject(path);
		}

		public static GameObject FindDeep(this Component self, string name, bool includeInactive = true)
		{
			return self.gameObject.FindDeep(name, includeInactive);
		}

		public static GameObject FindDeepWithLog(this Component self, string name, bool includeInactive = true)
		{
			return self.gameObject.FindDeepWithLog(name, includeInactive);
		}

		public static T GetComponentWithLog<T>(this Component self) where T : Component
		{
			return self.gameObject.GetComponentWithLog<T>();
		}

		public static T SafeGetComponent<T>(this Component self) where T : Component
		{
			return self.gameObject.SafeGetComponent<T>();
		}

		public static Transform GetParent(this Component self)
		{
			return self.transform.parent;
		}

		/// <summary>The <typeparamref name="T"/> on the child at <paramref name="path"/>, or null with an error log.</summary>
		public static T FindChildComponentWithLog<T>(this Component self, string path) where T : Component
		{
			return self.gameObject.FindComponentWithLog<T>(path);
		}

		public static void SetParent(this Component self, GameObject parent)
		{
			self.gameObject.SetParent(parent);
		}

		public static void SetParent(this Component self, Component parent)
		{
			self.gameObject.SetParent(parent);
		}

		public static void SafeSetParent(this Component self, GameObject parent)
		{
			if (self != null)
			{
				self.gameObject.SafeSetParent(parent);
			}
		}

		public static void SetLayerRecursively(this Component self, int layer)
		{
			self.gameObject.SetLayerRecursively(layer);
		}

		public static void SetPosition(this Component self, Vector3 position)
		{
			self.transform.position = position;
		}

		/// <summary>Sets the world X and Y; Z stays.</summary>
		public static void SetPosition(this Component self, float x, float y)
		{
			self.gameObject.SetPosition(x, y);
		}

		public static void SetPositionX(this Component self, float x)
		{
			self.gameObject.SetPositionX(x);
		}

		public static void SetPositionY(this Component self, float y)
		{
			var position = self.transform.position;
			position.y = y;
			self.transform.position = position;
		}

		public static void SetPositionZ(this Component self, float z)
		{
			var position = self.transform.position;
			position.z = z;
			self.transform.position = position;
		}

		public static float GetPositionZ(this Component self)
		{
			return self.transform.position.z;
		}

		public static Vector3 GetPosition(this Component self)
		{
			return self.transform.position;
		}

		public static float GetPositionX(this Component self)
		{
			return self.transform.position.x;
		}

		public static void SetLocalPosition(this Component self, Vector3 position)
		{
			self.transform.localPosition = position;
		}

		public static void SetLocalPositionX(this Component self, float x)
		{
			self.gameObject.SetLocalPositionX(x);
		}

		public static void SetLocalPositionY(this Component self, float y)
		{
			self.gameObject.SetLocalPositionY(y);
		}

		public static Vector3 GetLocalPosition(this Component self)
		{
			return self.transform.localPosition;
		}

		public static float GetLocalPositionX(this Component self)
		{
			return self.transform.localPosition.x;
		}

		public static float GetLocalPositionY(this Component self)
		{
			return self.transform.localPosition.y;
		}

		public static void SetLocalScale(this Component self, Vector3 scale)
		{
			self.transform.localScale = scale;
		}

		public static float GetLocalScaleY(this Component self)
		{
			return self.transform.localScale.y;
		}

		public static void ResetLocalPosition(this Component self)
		{
			self.transform.localPosition = Vector3.zero;
		}

		public static void SetEulerAngleZ(this Component self, float z)
		{
			self.gameObject.SetEulerAngleZ(z);
		}
	}

	/// <summary>
	/// Short forms on <see cref="Transform"/>.
	/// </summary>
	public static class TransformExtensions
	{
		/// <summary>The child at <paramref name="path"/>, or null with an error log.</summary>
		public static Transform FindWithLog(this Transform self, string path)
		{
			var child = self.Find(path);
			if (child == null)
			{
				Debug.LogError("FindWithLog: \"" + path + "\" is not found under \"" + self.name + "\"");
			}
			return child;
		}

		/// <summary>The direct children, in order.</summary>
		public static Transform[] GetAllChild(this Transform self)
		{
			var children = new Transform[self.childCount];
			for (int i = 0; i < children.Length; i++)
			{
				children[i] = self.GetChild(i);
			}
			return children;
		}

		/// <summary>Whether the transform has a child.</summary>
		public static bool HasChild(this Transform self)
		{
			return self.childCount > 0;
		}

		/// <summary>Destroys every <typeparamref name="T"/> on the object.</summary>
		public static void RemoveComponents<T>(this Transform self) where T : Component
		{
			foreach (var component in self.GetComponents<T>())
			{
				UnityEngine.Object.Destroy(component);
			}
		}

		public static void SetLocalEulerAngleX(this Transform self, float x)
		{
			var angles = self.localEulerAngles;
			angles.x = x;
			self.localEulerAngles = angles;
		}
	}
}
