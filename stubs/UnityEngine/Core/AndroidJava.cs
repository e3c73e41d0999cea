// Stand-in of Unity's AndroidJavaObject/AndroidJavaClass: there is no Java VM here, so the two Java plugin classes the game calls are answered in process (shared preferences kept in a plain file under UNITY_DATA_PATH; a billing helper whose store answers unpaid). Answers come back as UnitySendMessage does: a message to the named GameObject on the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// A Java object.
	/// </summary>
	public class AndroidJavaObject
	{
		internal readonly string mClassName;

		internal AndroidJavaObject(string className)
		{
			mClassName = className;
		}

		/// <summary>
		/// Calls a static Java method of this class.
		/// </summary>
		public void CallStatic(string methodName, params object[] args)
		{
			args = args ?? new object[0];
			if (mClassName.EndsWith(".SharedPreferencesCommon"))
			{
				SharedPreferences.Call(methodName, args);
			}
			else if (mClassName.EndsWith(".BillingHelper"))
			{
				BillingHelper.Call(methodName, args);
			}
			else
			{
				Debug.LogWarning("AndroidJavaObject: no Java class " + mClassName + " (" + methodName + ")");
			}
		}

		/// <summary>Forgets the Java side's state (a new run reads the preferences of the data folder again).</summary>
		internal static void Reset()
		{
			SharedPreferences.Reset();
		}

		/// <summary>UnitySendMessage: the message reaches the named object on the next frame.</summary>
		internal static void SendMessageToObject(string objectName, string methodName, string message)
		{
			EngineLoop.QueueOnMainThread(() =>
			{
				GameObject target = GameObject.Find(objectName);
				if (target == null)
				{
					Debug.LogWarning("UnitySendMessage: no object " + objectName + " for " + methodName);
					return;
				}
				target.SendMessage(methodName, message);
			});
		}

		/// <summary>
		/// The shared preferences plugin: Init(objectName), Save(key, value), Load(callback, key).
		/// </summary>
		private static class SharedPreferences
		{
			private const string kFileName = "SharedPreferences.txt";
			private static Dictionary<string, string> sValues;
			private static string sObjectName;

			public static void Reset()
			{
				sValues = null;
				sObjectName = null;
			}

			public static void Call(string methodName, object[] args)
			{
				Read();
				switch (methodName)
				{
				case "Init":
					sObjectName = Convert.ToString(args[0]);
					break;
				case "Save":
					sValues[Convert.ToString(args[0])] = Convert.ToString(args[1]);
					Write();
					break;
				case "Load":
					string value;
					sValues.TryGetValue(Convert.ToString(args[1]), out value);
					SendMessageToObject(sObjectName, Convert.ToString(args[0]), value ?? string.Empty);
					break;
				default:
					Debug.LogWarning("SharedPreferencesCommon: no method " + methodName);
					break;
				}
			}

			private static void Read()
			{
				if (sValues != null)
				{
					return;
				}
				sValues = new Dictionary<string, string>();
				string path = Path.Combine(Application.DataFolder, kFileName);
				if (!File.Exists(path))
				{
					return;
				}
				foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
				{
					int tab = line.IndexOf('\t');
					if (tab > 0)
					{
						sValues[Unescape(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
					}
				}
			}

			private static void Write()
			{
				StringBuilder builder = new StringBuilder();
				foreach (KeyValuePair<string, string> pair in sValues)
				{
					builder.Append(Escape(pair.Key)).Append('\t').Append(Escape(pair.Value)).Append('\n');
				}
				File.WriteAllText(Path.Combine(Application.DataFolder, kFileName), builder.ToString(), new UTF8Encoding(false));
			}

			private static string Escape(string s)
			{
				return (s ?? string.Empty).Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
			}

			private static string Unescape(string s)
			{
				StringBuilder builder = new StringBuilder();
				for (int i = 0; i < s.Length; i++)
				{
					if (s[i] == '\\' && i + 1 < s.Length)
					{
						i++;
						builder.Append(s[i] == 't' ? '\t' : s[i] == 'r' ? '\r' : s[i] == 'n' ? '\n' : s[i]);
					}
					else
					{
						builder.Append(s[i]);
					}
				}
				return builder.ToString();
			}
		}

		/// <summary>
		/// The billing plugin: it starts up and knows the products asked for, but every purchase ends cancelled (unpaid).
		/// </summary>
		private static class BillingHelper
		{
			private const string kObjectName = "BillingGameObject_Instance";

			public static void Call(string methodName, object[] args)
			{
				switch (methodName)
				{
				case "Init":
					SendMessageToObject(kObjectName, "OnInitSuccess", "init");
					break;
				case "GetDetail":
					// Each product asked for is known: "id|title|price|description|type".
					foreach (string id in Convert.ToString(args[0]).Split(','))
					{
						SendMessageToObject(kObjectName, "OnGetDetailSuccess", id + "||||inapp");
					}
					break;
				case "Buy":
					SendMessageToObject(kObjectName, "OnBuyCancel", "unpaid: no store");
					break;
				default:
					Debug.LogWarning("BillingHelper: no method " + methodName);
					break;
				}
			}
		}
	}

	/// <summary>
	/// A Java class, for its static methods.
	/// </summary>
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
