// Stand-in of Unity's GameObject: holds components and a Transform, active state, component lookup (built on demand for placeholder prefabs), Find and SendMessage by reflection.
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	/// <summary>
	/// An object in the scene: a Transform plus the components added to it.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal readonly List<Component> mComponents = new List<Component>();
		internal Transform mTransform;
		internal bool mActiveSelf = true;
		internal bool mDontDestroyOnLoad;
		/// <summary>A blank stand-in of a loaded prefab: Find makes missing children and GetComponent adds missing components.</summary>
		internal bool mIsPlaceholder;
		/// <summary>Scene content built on demand by Find: where the scene has it is unknown until the code asks.</summary>
		internal bool mIsSceneContent;

		/// <summary>The stand-in's own: a placeholder prefab's object (built on demand), not one the code made.</summary>
		public bool isPlaceholder
		{
			get { return mIsPlaceholder; }
		}
		/// <summary>A loaded asset (prefab), not part of the scene: it gets no lifecycle calls.</summary>
		internal bool mIsAsset;
		private int mLayer;
		private string mTag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, false, false)
		{
		}

		internal GameObject(string name, bool isAsset, bool isPlaceholder)
		{
			this.name = name;
			mIsAsset = isAsset;
			mIsPlaceholder = isPlaceholder;
			mTransform = (Transform)CreateComponentInstance(typeof(Transform), this);
			mComponents.Add(mTransform);
			if (!isAsset)
			{
				EngineLoop.AddRoot(this);
			}
		}

		public Transform transform
		{
			get { return mTransform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public int layer
		{
			get { return mLayer; }
			set { mLayer = value; }
		}

		public string tag
		{
			get { return mTag; }
			set { mTag = value; }
		}

		public bool activeSelf
		{
			get { return mActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (!mActiveSelf || mDestroyed)
				{
					return false;
				}
				Transform parent = mTransform.mParent;
				return parent == null || parent.gameObject.activeInHierarchy;
			}
		}

		/// <summary>True while the object is in the scene and active, so its behaviours run.</summary>
		internal bool IsLive
		{
			get { return !mIsAsset && activeInHierarchy; }
		}

		public void SetActive(bool value)
		{
			if (mDestroyed || mActiveSelf == value)
			{
				return;
			}
			mActiveSelf = value;
			EngineLoop.RefreshSubtree(this);
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			if (mDestroyed)
			{
				return null;
			}
			if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract || componentType == typeof(Transform) || componentType.ContainsGenericParameters)
			{
				Debug.LogError("AddComponent: cannot add " + componentType + " to " + name);
				return null;
			}
			foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type required in new Type[] { require.m_Type0, require.m_Type1, require.m_Type2 })
				{
					if (required != null && !required.IsAbstract && FindComponent(required) == null)
					{
						AddComponent(required);
					}
				}
			}
			Component component = CreateComponentInstance(componentType, this);
			if (mIsPlaceholder)
			{
				ObjectCloner.FillSerialized(component, 0);
				// Values that the scene or prefab gave this object's component, where a job needs them, ship as
				// data: Placeholders/<hierarchy path>/<component class>.json (the n-th entry of a list for the n-th
				// component of the class).
				Resources.OverwriteFromShipped(component, ShippedPath(componentType), mComponents.FindAll(c => c.GetType() == componentType).Count);
			}
			mComponents.Add(component);
			if (mIsPlaceholder && component is MonoBehaviour)
			{
				WireSerialized(component);
			}
			EngineLoop.Register(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null)
			{
				behaviour.RefreshState(IsLive);
			}
			return component;
		}

		/// <summary>
		/// Makes a component with its gameObject already set, then runs its constructor
		/// (field initializers), as the engine does.
		/// </summary>
		internal static Component CreateComponentInstance(Type type, GameObject owner)
		{
			Component component = (Component)RuntimeHelpers.GetUninitializedObject(type);
			component.mGameObject = owner;
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor != null)
			{
				try
				{
					ctor.Invoke(component, null);
				}
				catch (TargetInvocationException e)
				{
					Debug.LogException(e.InnerException ?? e);
				}
			}
			else if (component is Behaviour)
			{
				((Behaviour)component).mEnabled = true;
			}
			component.mGameObject = owner;
			return component;
		}

		internal Component FindComponent(Type type)
		{
			foreach (Component c in mComponents)
			{
				if (!c.mDestroyed && type.IsInstanceOfType(c))
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// A placeholder prefab's script has its inspector references wired: each [SerializeField] field of a
		/// component or GameObject type left unset points at a child named after the field, built on demand.
		/// </summary>
		private void WireSerialized(Component component)
		{
			for (Type t = component.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					Type type = field.FieldType;
					if (!field.IsDefined(typeof(SerializeField), false) || field.GetValue(component) != null || (type != typeof(GameObject) && !CanBuildOnDemand(type)))
					{
						continue;
					}
					GameObject child = mTransform.Find(field.Name).gameObject;
					field.SetValue(component, type == typeof(GameObject) ? child : child.GetComponent(type));
				}
			}
		}

		/// <summary>Where the values a placeholder's component of this class takes ship (see AddComponent).</summary>
		private string ShippedPath(Type type)
		{
			string path = name;
			for (Transform parent = mTransform.mParent; parent != null; parent = parent.mParent)
			{
				path = parent.name + "/" + path;
			}
			return "Placeholders/" + path + "/" + type.Name;
		}

		private static bool CanBuildOnDemand(Type type)
		{
			return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface && type != typeof(Transform) && !type.ContainsGenericParameters;
		}

		public Component GetComponent(Type type)
		{
			Component c = FindComponent(type);
			if (c == null && mIsPlaceholder && !mDestroyed && type.IsAbstract && typeof(Component).IsAssignableFrom(type))
			{
				// An abstract script class: the prefab holds one of its subclasses, the one the object is named after
				// ("RhythmMarker_HoldBack" holds a RhythmMarker_Hold).
				type = type.Assembly.GetTypes().Where(t => type.IsAssignableFrom(t) && CanBuildOnDemand(t) && name.StartsWith(t.Name))
					.OrderByDescending(t => t.Name.Length).FirstOrDefault() ?? type;
			}
			if (c == null && mIsPlaceholder && !mDestroyed && CanBuildOnDemand(type))
			{
				c = AddComponent(type);
			}
			return c;
		}

		public T GetComponent<T>()
		{
			object c = GetComponent(typeof(T));
			return c is T ? (T)c : default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			CollectComponents(list);
			// A placeholder prefab holds the several Ts its code reads where their values ship as a list, one each.
			if (list.Count == 0 && mIsPlaceholder && !mDestroyed && CanBuildOnDemand(typeof(T)))
			{
				for (int i = Resources.ShippedCount(ShippedPath(typeof(T))); i > 0; i--)
				{
					list.Add((T)(object)AddComponent(typeof(T)));
				}
			}
			return list.ToArray();
		}

		private void CollectComponents<T>(List<T> list)
		{
			foreach (Component c in mComponents)
			{
				if (!c.mDestroyed && c is T)
				{
					list.Add((T)(object)c);
				}
			}
		}

		public T GetComponentInChildren<T>()
		{
			foreach (GameObject go in EngineLoop.Subtree(this))
			{
				if (!go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.mComponents)
				{
					if (!c.mDestroyed && c is T)
					{
						return (T)(object)c;
					}
				}
			}
			// A placeholder prefab holds what its code looks for: the missing T is built on it.
			return mIsPlaceholder && activeInHierarchy ? GetComponent<T>() : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			foreach (GameObject go in EngineLoop.Subtree(this))
			{
				if (includeInactive || go.activeInHierarchy)
				{
					go.CollectComponents(list);
				}
			}
			return list.ToArray();
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = mTransform; t != null; t = t.parent)
			{
				GameObject go = t.gameObject;
				if (!go.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in go.mComponents)
				{
					if (!c.mDestroyed && c is T)
					{
						return (T)(object)c;
					}
				}
			}
			return default(T);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		/// <summary>
		/// Calls the method named methodName (with 0 or 1 argument) on every MonoBehaviour of this object.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			if (!Deliver(methodName, value))
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}

		public void BroadcastMessage(string methodName)
		{
			BroadcastMessage(methodName, null);
		}

		/// <summary>
		/// Calls the method named methodName on every MonoBehaviour of this object and of its active children.
		/// </summary>
		public void BroadcastMessage(string methodName, object value)
		{
			bool received = false;
			foreach (GameObject go in EngineLoop.Subtree(this))
			{
				if (go == this || go.activeInHierarchy)
				{
					received |= go.Deliver(methodName, value);
				}
			}
			if (!received)
			{
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
			}
		}

		internal bool Deliver(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in mComponents.ToArray())
			{
				MonoBehaviour behaviour = c as MonoBehaviour;
				if (behaviour == null || behaviour.mDestroyed)
				{
					continue;
				}
				MethodInfo method = EngineLoop.FindMessageMethod(behaviour.GetType(), methodName, value != null);
				if (method == null)
				{
					continue;
				}
				received = true;
				object[] args = null;
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length == 1)
				{
					object arg = value;
					if (arg == null && parameters[0].ParameterType.IsValueType)
					{
						arg = Activator.CreateInstance(parameters[0].ParameterType);
					}
					args = new object[] { arg };
				}
				EngineLoop.Call(behaviour, method, args);
			}
			return received;
		}

		/// <summary>
		/// The active object with this name, or at this path ("a/b/c", "/root/child").
		/// </summary>
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}
			bool fromRoot = name.StartsWith("/");
			string path = fromRoot ? name.Substring(1) : name;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			string rest = slash < 0 ? null : path.Substring(slash + 1);
			List<KeyValuePair<GameObject, GameObject>> placeholders = new List<KeyValuePair<GameObject, GameObject>>();
			foreach (GameObject root in EngineLoop.RootsSnapshot())
			{
				foreach (GameObject go in EngineLoop.Subtree(root))
				{
					if (fromRoot && go != root)
					{
						break;
					}
					if (go.name != first || !go.activeInHierarchy)
					{
						continue;
					}
					if (rest == null)
					{
						return go;
					}
					Transform found = go.mTransform.FindExisting(rest);
					if (found != null && found.gameObject.activeInHierarchy)
					{
						return found.gameObject;
					}
					if (go.mIsPlaceholder)
					{
						placeholders.Add(new KeyValuePair<GameObject, GameObject>(root, go));
					}
				}
			}
			// The rest of the path in a placeholder's hierarchy is built on demand there: in the screen of the script
			// that asks, else in the screen loaded last, else in the first found.
			Transform asker = EngineLoop.sRunning != null ? EngineLoop.sRunning.mGameObject.mTransform : null;
			while (asker != null && asker.mParent != null)
			{
				asker = asker.mParent;
			}
			GameObject placeholder = placeholders.Where(p => asker != null && ReferenceEquals(p.Key, asker.gameObject))
				.Concat(placeholders.Where(p => ReferenceEquals(p.Key, EngineLoop.sSceneRoot))).Concat(placeholders)
				.Select(p => p.Value).FirstOrDefault();
			if (placeholder != null)
			{
				return placeholder.mTransform.Find(rest).gameObject;
			}
			// Scene content is not written: a loaded level's missing object is built on demand, as a placeholder root.
			if (string.IsNullOrEmpty(Application.loadedLevelName))
			{
				return null;
			}
			// One that a placeholder screen kept over loads asks for is its own (the next load would take a root away), and so is
			// one that a screen whose content ships as Placeholders files asks for (not content built on demand itself).
			if (asker != null && asker.gameObject.mIsPlaceholder && (asker.gameObject.mDontDestroyOnLoad || !asker.gameObject.mIsSceneContent && Resources.Ships("Placeholders/" + asker.name)))
			{
				return asker.Find(path).gameObject;
			}
			GameObject built = new GameObject(first, false, true);
			built.mIsSceneContent = true;
			// The scripts the scene gave it that no code asks for (its touch handlers) ship as its Placeholders files.
			foreach (string script in Resources.ShippedNames("Placeholders/" + first))
			{
				Type type = EngineLoop.FindType(script);
				if (type != null && built.FindComponent(type) == null)
				{
					built.AddComponent(type);
				}
			}
			return rest == null ? built : built.mTransform.Find(rest).gameObject;
		}
	}
}
