// Stand-in of Unity's object cloning (part of Object.Instantiate): copies a GameObject hierarchy and its components' fields by reflection, pointing references inside the hierarchy at the clones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	/// <summary>
	/// Deep clone of a GameObject hierarchy. Fields are copied as Unity serializes them: values,
	/// engine object references (remapped into the clone), arrays and lists of those, and
	/// [Serializable] classes (copied); other references (delegates, dictionaries...) and
	/// [NonSerialized] or readonly fields keep what the clone's constructor gave them.
	/// </summary>
	internal static class ObjectCloner
	{
		private const BindingFlags kFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		/// <summary>Clones the hierarchy without lifecycle calls; returns the map from originals to clones.</summary>
		internal static Dictionary<object, object> CloneHierarchy(GameObject source)
		{
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			CloneObject(source, null, map, pairs);
			foreach (KeyValuePair<Component, Component> pair in pairs)
			{
				CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map);
			}
			return map;
		}

		private static void CloneObject(GameObject source, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject clone = new GameObject(source.name, false, source.mIsPlaceholder);
			if (parent != null)
			{
				clone.mTransform.AttachRaw(parent);
				EngineLoop.RemoveRoot(clone);
			}
			clone.mActiveSelf = source.mActiveSelf;
			clone.layer = source.layer;
			clone.tag = source.tag;
			clone.mTransform.CopyLocalFrom(source.mTransform);
			map[source] = clone;
			map[source.mTransform] = clone.mTransform;
			foreach (Component component in source.mComponents)
			{
				if (component.mDestroyed || component is Transform)
				{
					continue;
				}
				Component copy = GameObject.CreateComponentInstance(component.GetType(), clone);
				Behaviour behaviour = component as Behaviour;
				if (behaviour != null)
				{
					((Behaviour)copy).mEnabled = behaviour.mEnabled;
				}
				clone.mComponents.Add(copy);
				map[component] = copy;
				pairs.Add(new KeyValuePair<Component, Component>(component, copy));
			}
			foreach (Transform child in source.mTransform.mChildren)
			{
				if (!child.mDestroyed)
				{
					CloneObject(child.gameObject, clone.mTransform, map, pairs);
				}
			}
		}

		/// <summary>Registers the clone's scripts with the loop and runs Awake/OnEnable where active.</summary>
		internal static void Activate(GameObject cloneRoot)
		{
			foreach (GameObject go in EngineLoop.Subtree(cloneRoot))
			{
				foreach (Component component in go.mComponents)
				{
					EngineLoop.Register(component);
				}
			}
			EngineLoop.RefreshSubtree(cloneRoot);
		}

		private static bool IsEngineBase(Type type)
		{
			return type == typeof(object) || type == typeof(Object) || type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour) || type == typeof(Transform);
		}

		private static void CopyFields(object source, object target, Type type, Dictionary<object, object> map)
		{
			for (Type t = type; t != null && !IsEngineBase(t); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(kFields))
				{
					if (field.IsInitOnly || field.IsLiteral || field.IsNotSerialized || !IsCopyable(field.FieldType))
					{
						continue;
					}
					field.SetValue(target, CopyValue(field.GetValue(source), map));
				}
			}
		}

		/// <summary>
		/// A loaded asset's serialized fields as Unity's serializer gives them: a [Serializable] class is an instance,
		/// text is "", an array or list is empty (never null).
		/// </summary>
		internal static void FillSerialized(object target, int depth)
		{
			for (Type t = target.GetType(); t != null && !IsEngineBase(t) && t != typeof(ScriptableObject); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(kFields))
				{
					Type type = field.FieldType;
					if (field.IsInitOnly || field.IsLiteral || field.IsNotSerialized || (!field.IsPublic && !field.IsDefined(typeof(SerializeField), false))
						|| field.GetValue(target) != null || typeof(Object).IsAssignableFrom(type) || !IsCopyable(type) || type.IsValueType)
					{
						continue;
					}
					if (type == typeof(string))
					{
						field.SetValue(target, string.Empty);
					}
					else if (type.IsArray)
					{
						field.SetValue(target, Array.CreateInstance(type.GetElementType(), 0));
					}
					else if (depth < 7)
					{
						// Without a parameterless constructor the serializer makes the object as it is, unconstructed.
						object value = type.GetConstructor(kFields, null, Type.EmptyTypes, null) != null ? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
						if (!(value is IList))
						{
							FillSerialized(value, depth + 1);
						}
						field.SetValue(target, value);
					}
				}
			}
		}

		private static bool IsCopyable(Type type)
		{
			if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type.IsValueType)
			{
				return true;
			}
			if (typeof(Object).IsAssignableFrom(type))
			{
				return true;
			}
			if (type.IsArray)
			{
				return type.GetArrayRank() == 1 && IsCopyable(type.GetElementType());
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return IsCopyable(type.GetGenericArguments()[0]);
			}
			if (typeof(Delegate).IsAssignableFrom(type) || type.IsInterface || type.IsAbstract || type == typeof(object))
			{
				return false;
			}
			return type.IsClass && type.IsSerializable && type.Assembly != typeof(object).Assembly;
		}

		private static object CopyValue(object value, Dictionary<object, object> map)
		{
			if (value == null || value is string || value.GetType().IsValueType)
			{
				return value;
			}
			object mapped;
			if (map.TryGetValue(value, out mapped))
			{
				return mapped;
			}
			if (value is Object)
			{
				return value;
			}
			Type type = value.GetType();
			if (type.IsArray)
			{
				Array source = (Array)value;
				Array copy = Array.CreateInstance(type.GetElementType(), source.Length);
				map[value] = copy;
				for (int i = 0; i < source.Length; i++)
				{
					copy.SetValue(CopyValue(source.GetValue(i), map), i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList source = (IList)value;
				IList copy = (IList)Activator.CreateInstance(type, source.Count);
				map[value] = copy;
				foreach (object item in source)
				{
					copy.Add(CopyValue(item, map));
				}
				return copy;
			}
			if (!IsCopyable(type))
			{
				return value;
			}
			object instance;
			try
			{
				instance = Activator.CreateInstance(type, true);
			}
			catch (Exception)
			{
				instance = RuntimeHelpers.GetUninitializedObject(type);
			}
			map[value] = instance;
			CopyFields(value, instance, type, map);
			return instance;
		}
	}
}
