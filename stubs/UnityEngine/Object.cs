// Stand-in of Unity's UnityEngine.Object: the base of every engine object, with Unity's null semantics after Destroy, Instantiate (deep clone) and the Destroy family.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base class of everything the engine owns. A destroyed object compares equal to null.
	/// </summary>
	public class Object
	{
		private static int sNextInstanceId = 1;

		private int mInstanceId = sNextInstanceId++;
		private string mName = string.Empty;

		/// <summary>Set once the object has been destroyed; from then on it compares equal to null.</summary>
		internal bool mDestroyed;

		/// <summary>
		/// The object's name. For components it is the name of their GameObject.
		/// </summary>
		public string name
		{
			get { return GetName(); }
			set { SetName(value); }
		}

		internal virtual string GetName()
		{
			return mName;
		}

		internal virtual void SetName(string value)
		{
			mName = value ?? string.Empty;
		}

		public int GetInstanceID()
		{
			return mInstanceId;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (other != null && o == null)
			{
				return false;
			}
			return this == o;
		}

		public override int GetHashCode()
		{
			return mInstanceId;
		}

		private static bool IsNull(Object o)
		{
			return (object)o == null || o.mDestroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a);
			bool bNull = IsNull(b);
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		/// <summary>
		/// Clones an object. A GameObject or Component is cloned with its whole hierarchy, and
		/// references inside the hierarchy are pointed at the clones.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			if (IsNull(original))
			{
				throw new ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject go = original as GameObject;
			Component component = original as Component;
			if (go == null && component != null)
			{
				go = component.gameObject;
			}
			if (go == null)
			{
				Object copy = (Object)original.MemberwiseClone();
				copy.mInstanceId = sNextInstanceId++;
				copy.mDestroyed = false;
				copy.mName = original.name + "(Clone)";
				return copy;
			}
			Dictionary<object, object> map = ObjectCloner.CloneHierarchy(go);
			GameObject cloneRoot = (GameObject)map[go];
			cloneRoot.name = go.name + "(Clone)";
			ObjectCloner.Activate(cloneRoot);
			if (component != null)
			{
				return (Object)map[component];
			}
			return cloneRoot;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = Instantiate(original);
			Transform t = null;
			if (clone is GameObject)
			{
				t = ((GameObject)clone).transform;
			}
			else if (clone is Component)
			{
				t = ((Component)clone).transform;
			}
			if (t != null)
			{
				t.position = position;
				t.rotation = rotation;
			}
			return clone;
		}

		/// <summary>
		/// Destroys the object at the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (IsNull(obj))
			{
				return;
			}
			EngineLoop.QueueDestroy(obj);
		}

		/// <summary>
		/// Legacy name of Destroy.
		/// </summary>
		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		/// <summary>
		/// Destroys the object now.
		/// </summary>
		public static void DestroyImmediate(Object obj)
		{
			if (IsNull(obj))
			{
				return;
			}
			EngineLoop.DestroyNow(obj);
		}

		/// <summary>
		/// Keeps the object (its GameObject for a component) when a new level is loaded.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			if (IsNull(target))
			{
				return;
			}
			GameObject go = target as GameObject;
			if (go == null && target is Component)
			{
				go = ((Component)target).gameObject;
			}
			if (go != null)
			{
				go.mDontDestroyOnLoad = true;
			}
		}

		/// <summary>
		/// The first active loaded object of type T.
		/// </summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (Object o in EngineLoop.ActiveObjects(typeof(T)))
			{
				return (T)o;
			}
			return null;
		}

		/// <summary>
		/// Every active loaded object of type T.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			List<T> list = new List<T>();
			foreach (Object o in EngineLoop.ActiveObjects(typeof(T)))
			{
				list.Add((T)o);
			}
			return list.ToArray();
		}
	}
}
