// Stand-in of Unity's ScriptableObject: a data asset; CreateInstance runs its field initializers, then Awake and OnEnable if it has them.
using System;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A data object that is not attached to a GameObject.
	/// </summary>
	public class ScriptableObject : Object
	{
		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject instance = (ScriptableObject)Activator.CreateInstance(type, true);
			foreach (string message in new string[] { "Awake", "OnEnable" })
			{
				MethodInfo method = EngineLoop.FindMethod(type, message, 0);
				if (method != null)
				{
					EngineLoop.Call(instance, method, null);
				}
			}
			return instance;
		}
	}
}
