/*
 * Holds the five values of one authentication record in public fields, gives int views over the
 * two unsigned ones, and serializes the whole object through CJSONDataManager in ToString.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class Authentication
	{
		public string uuid;
		public uint device_type;
		public string invite_code;
		public string user_name;
		public uint address_id;
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Authentication()
		{
			// Strings start empty rather than null, so a default instance serializes with no null
			// fields.
			uuid = string.Empty;
			device_type = 0u;
			invite_code = string.Empty;
			user_name = string.Empty;
			address_id = 0u;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Authentication(string uuid, uint device_type, string invite_code, string user_name, uint address_id)
		{
			this.uuid = uuid;
			this.device_type = device_type;
			this.invite_code = invite_code;
			this.user_name = user_name;
			this.address_id = address_id;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public Authentication(Authentication n)
		{
			// Throws NullReferenceException when n is null; the string fields end up sharing the
			// same immutable instances.
			uuid = n.uuid;
			device_type = n.device_type;
			invite_code = n.invite_code;
			user_name = n.user_name;
			address_id = n.address_id;
		}
	
		public int DeviceType
		{
			get
			{
				// In an unchecked context a device_type above int.MaxValue reads back negative.
				return (int)device_type;
			}
			set
			{
				device_type = (uint)value;
			}
		}

		public int AddressId
		{
			get
			{
				return (int)address_id;
			}
			set
			{
				address_id = (uint)value;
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
