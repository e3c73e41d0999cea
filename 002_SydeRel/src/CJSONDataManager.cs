using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace SydeRel
{
	/// <summary>
	/// JSON text of the data classes (protocol bodies, saved data, log text). An object is written
	/// as its public instance fields and its public read-write properties; enums are numbers. A
	/// text written by <see cref="toJSONData{T}"/> is read back by <see cref="parseJSONData{T}"/>
	/// into the same values.
	/// </summary>
	public static class CJSONDataManager
	{
		/// <summary>Marks a class that is sent or received as JSON.</summary>
		public interface ISerializableJson
		{
		}

		/// <summary>Layout of the text made by <see cref="ToJson{T}(T, JsonType)"/>.</summary>
		public enum JsonType
		{
			/// <summary>One line, no white space.</summary>
			Compact,
			/// <summary>Indented, one member a line.</summary>
			Pretty,
		}

		private static readonly JsonSerializerSettings mSettings = new JsonSerializerSettings
		{
			ContractResolver = new DataContractResolver(),
			ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
			ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
		};

		/// <summary>The object as one-line JSON.</summary>
		public static string toJSONData<T>(this T obj)
		{
			return JsonConvert.SerializeObject(obj, typeof(T), mSettings);
		}

		/// <summary>
		/// The object read from <paramref name="json"/>, or the default value when the text is null,
		/// empty or not valid JSON for <typeparamref name="T"/>.
		/// </summary>
		public static T parseJSONData<T>(this string json)
		{
			if (string.IsNullOrEmpty(json))
			{
				return default(T);
			}
			try
			{
				return JsonConvert.DeserializeObject<T>(json, mSettings);
			}
			catch (JsonException e)
			{
				UnityEngine.Debug.LogError("CJSONDataManager.parseJSONData<" + typeof(T).Name + ">: " + e.Message);
				return default(T);
			}
		}

		/// <summary>The object as one-line JSON.</summary>
		public static string ToJson<T>(this T obj)
		{
			return toJSONData(obj);
		}

		/// <summary>The object as JSON indented by <paramref name="indent"/> spaces a level.</summary>
		public static string ToJson<T>(this T obj, int indent)
		{
			var serializer = JsonSerializer.Create(mSettings);
			var writer = new System.IO.StringWriter();
			using (var jsonWriter = new JsonTextWriter(writer))
			{
				jsonWriter.Formatting = Formatting.Indented;
				jsonWriter.Indentation = indent;
				jsonWriter.IndentChar = ' ';
				serializer.Serialize(jsonWriter, obj, typeof(T));
			}
			return writer.ToString();
		}

		/// <summary>The object as JSON in the <paramref name="type"/> layout.</summary>
		public static string ToJson<T>(this T obj, JsonType type)
		{
			return type == JsonType.Pretty ? ToJson(obj, 4) : toJSONData(obj);
		}

		/// <summary>
		/// Members of a data class: public instance fields (not [NonSerialized]) and public
		/// properties with a public getter and setter. A class without a parameterless constructor
		/// is created empty and then filled.
		/// </summary>
		private sealed class DataContractResolver : DefaultContractResolver
		{
			protected override List<MemberInfo> GetSerializableMembers(Type objectType)
			{
				var members = new List<MemberInfo>();
				foreach (var field in objectType.GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (!field.IsDefined(typeof(NonSerializedAttribute), false))
					{
						members.Add(field);
					}
				}
				foreach (var property in objectType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (property.GetIndexParameters().Length == 0
						&& property.GetGetMethod() != null
						&& property.GetSetMethod() != null)
					{
						members.Add(property);
					}
				}
				return members;
			}

			protected override JsonObjectContract CreateObjectContract(Type objectType)
			{
				var contract = base.CreateObjectContract(objectType);
				bool hasDefaultConstructor = objectType.IsValueType
					|| objectType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) != null;
				if (!hasDefaultConstructor && !objectType.IsAbstract && !objectType.IsInterface)
				{
					contract.DefaultCreator = () => RuntimeHelpers.GetUninitializedObject(objectType);
					contract.DefaultCreatorNonPublic = false;
					contract.OverrideCreator = null;
				}
				return contract;
			}

			protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
			{
				var property = base.CreateProperty(member, memberSerialization);
				property.Readable = true;
				property.Writable = true;
				return property;
			}
		}
	}
}
