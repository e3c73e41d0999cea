// Stand-in of Unity's SystemInfo: describes the machine the headless player runs on.
using System.Runtime.InteropServices;

namespace UnityEngine
{
	/// <summary>
	/// Device information.
	/// </summary>
	public sealed class SystemInfo
	{
		public static string operatingSystem
		{
			get { return RuntimeInformation.OSDescription; }
		}

		public static string deviceModel
		{
			get { return "Headless PC"; }
		}
	}
}
