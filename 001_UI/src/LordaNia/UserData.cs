/*
 * Holds a native user id, a birth_year_month string, cesa_limit_age and an invite code. It offers
 * int properties over the two numeric fields and a ToString that serializes through
 * CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class UserData
	{
		public ulong native_user_id;
		public string birth_year_month;
		public uint cesa_limit_age;
		public string invite_code;
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public UserData()
		{
			native_user_id = 0ul;
			// birth_year_month defaults to an empty string, not null.
			birth_year_month = string.Empty;
			cesa_limit_age = 0u;
			invite_code = string.Empty;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public UserData(ulong native_user_id, string birth_year_month, uint cesa_limit_age, string invite_code)
		{
			this.native_user_id = native_user_id;
			this.birth_year_month = birth_year_month;
			this.cesa_limit_age = cesa_limit_age;
			this.invite_code = invite_code;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public UserData(UserData n)
		{
			// A null n throws NullReferenceException.
			native_user_id = n.native_user_id;
			birth_year_month = n.birth_year_month;
			cesa_limit_age = n.cesa_limit_age;
			invite_code = n.invite_code;
		}
	
		public int NativeUserId
		{
			get
			{
				// The ulong id is narrowed to int, which keeps only its low 32 bits: 4294967297
				// reads as 1, and setting -1 stores 18446744073709551615.
				return (int)native_user_id;
			}
			set
			{
				native_user_id = (ulong)value;
			}
		}
	
		public int CesaLimitAge
		{
			get
			{
				return (int)cesa_limit_age;
			}
			set
			{
				cesa_limit_age = (uint)value;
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
