/*
 * Carries a uuid and device type for a login, with the same constructors, int view and
 * CJSONDataManager-based ToString as Authentication.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class Login
	{
		public string uuid;
		public uint device_type;
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Login()
		{
			uuid = string.Empty;
			device_type = 0u;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Login(string uuid, uint device_type)
		{
			this.uuid = uuid;
			this.device_type = device_type;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Login(Login n)
		{
			uuid = n.uuid;
			device_type = n.device_type;
		}
	
		public int DeviceType
		{
			get
			{
				// Unchecked cast: a device_type of 3000000000 reads back as -1294967296, and
				// setting -1 stores 4294967295.
				return (int)device_type;
			}
			set
			{
				device_type = (uint)value;
			}
		}
	
		/// <summary>
		/// 文字列化.
		/// </summary>
		public override string ToString()
		{
			return SydeRel.CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	}
}
