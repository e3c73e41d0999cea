/*
 * Stores a login bonus id with chain and total counts in unsigned fields. Each is exposed as an
 * int property that casts on get and on set, and ToString serializes the object through
 * CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class LoginBonusData
	{
		public uint login_bonus_id;
		public uint chain_count;
		public uint total_count;
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public LoginBonusData()
		{
			login_bonus_id = 0u;
			chain_count = 0u;
			total_count = 0u;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public LoginBonusData(uint login_bonus_id, uint chain_count, uint total_count)
		{
			this.login_bonus_id = login_bonus_id;
			this.chain_count = chain_count;
			this.total_count = total_count;
		}
	
		/// <summary>
		/// 初期化.
		/// </summary>
		public LoginBonusData(LoginBonusData n)
		{
			// Copies the three values field by field; a null n throws NullReferenceException.
			login_bonus_id = n.login_bonus_id;
			chain_count = n.chain_count;
			total_count = n.total_count;
		}
	
		public int LoginBonusId
		{
			get
			{
				return (int)login_bonus_id;
			}
			set
			{
				login_bonus_id = (uint)value;
			}
		}
	
		public int ChainCount
		{
			get
			{
				// Counts above int.MaxValue come back negative through the cast, and a negative
				// value set here becomes a large unsigned count.
				return (int)chain_count;
			}
			set
			{
				chain_count = (uint)value;
			}
		}
	
		public int TotalCount
		{
			get
			{
				return (int)total_count;
			}
			set
			{
				total_count = (uint)value;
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
