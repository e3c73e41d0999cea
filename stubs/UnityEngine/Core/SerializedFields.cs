// Stand-in of Unity's serializer as it fills a loaded asset (not a Unity API): the serialized fields of a placeholder's components and ScriptableObjects get the values Unity would give them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Unity never leaves a serialized field null: a string is "", an array or List is empty and a [Serializable]
	/// class is an instance (nested down to Unity's depth limit); references to engine objects stay null.
	/// </summary>
	internal static class SerializedFields
	{
		private const int kMaxDepth = 7;

		public static void Fill(object target)
		{
			Fill(target, 0);
		}

		/// <summary>Sets the fields named in a JSON object (a shipped asset's data) on target.</summary>
		public static void Overwrite(object target, string json)
		{
			using (JsonDocument document = JsonDocument.Parse(json))
			{
				foreach (JsonProperty property in document.RootElement.EnumerateObject())
				{
					FieldInfo field = target.GetType().GetField(property.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (field != null)
					{
						field.SetValue(target, property.Value.Deserialize(field.FieldType, new JsonSerializerOptions { IncludeFields = true }));
					}
				}
			}
		}

		private static void Fill(object target, int depth)
		{
			if (target == null || depth >= kMaxDepth)
			{
				return;
			}
			for (Type type = target.GetType(); type != null && type != typeof(Object) && type != typeof(object); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (field.IsInitOnly || field.IsNotSerialized || (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true)))
					{
						continue;
					}
					if (field.GetValue(target) != null)
					{
						continue;
					}
					object value = Create(field.FieldType, depth);
					if (value != null)
					{
						field.SetValue(target, value);
					}
				}
			}
		}

		private static object Create(Type type, int depth)
		{
			if (type == typeof(string))
			{
				return string.Empty;
			}
			if (type.IsArray && type.GetArrayRank() == 1)
			{
				return Array.CreateInstance(type.GetElementType(), 0);
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				return Activator.CreateInstance(type);
			}
			if (!type.IsClass || type.IsAbstract || !type.IsSerializable || typeof(Object).IsAssignableFrom(type)
				|| typeof(Delegate).IsAssignableFrom(type) || typeof(IEnumerable).IsAssignableFrom(type) || type.Assembly == typeof(object).Assembly
				|| type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
			{
				return null;
			}
			object instance = Activator.CreateInstance(type, true);
			Fill(instance, depth + 1);
			return instance;
		}
	}
}
