// Stand-in of Unity's serializer as it reads an asset's data (not a Unity API): a ScriptableObject asset takes the field values of a shipped JSON file.
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Sets a loaded asset's serialized fields from its shipped data.
	/// </summary>
	internal static class SerializedFields
	{
		/// <summary>
		/// Sets the fields named in a JSON object (a shipped asset's data) on target; of a list of them, the one at index
		/// (none past its end).
		/// </summary>
		public static void Overwrite(object target, string json, int index = 0)
		{
			using (JsonDocument document = JsonDocument.Parse(json))
			{
				JsonElement values = document.RootElement;
				if (values.ValueKind == JsonValueKind.Array)
				{
					if (index >= values.GetArrayLength())
					{
						return;
					}
					values = values[index];
				}
				foreach (JsonProperty property in values.EnumerateObject())
				{
					FieldInfo field = target.GetType().GetField(property.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (field != null)
					{
						field.SetValue(target, property.Value.Deserialize(field.FieldType, new JsonSerializerOptions { IncludeFields = true }));
					}
				}
			}
		}
	}
}
