/*
 * Carries one friend entry: an unsigned id, two byte values, another unsigned value and two nested
 * objects. The default constructor fills the nested objects with new instances, but the copy
 * constructor shares them with its source. The int properties reinterpret the narrower or unsigned
 * fields, and ToString renders the object as JSON text.
 */
namespace LordaNia
{
	public sealed class FriendData
	{
		public uint friend_user_id;
		public byte friend_status;
		public byte disp_flag;
		public uint last_support_ut;
		public PlayerSummaryData player_data;
		public CostumeData accent_costume_data;

		public FriendData()
		{
			friend_user_id = 0;
			friend_status = 0;
			disp_flag = 0;
			last_support_ut = 0;
			player_data = new PlayerSummaryData();
			accent_costume_data = new CostumeData();
		}
		public FriendData(uint friend_user_id, byte friend_status, byte disp_flag, uint last_support_ut, PlayerSummaryData player_data, CostumeData accent_costume_data)
		{
			this.friend_user_id = friend_user_id;
			this.friend_status = friend_status;
			this.disp_flag = disp_flag;
			this.last_support_ut = last_support_ut;
			this.player_data = player_data;
			this.accent_costume_data = accent_costume_data;
		}
		public FriendData(FriendData n)
		{
			this.friend_user_id = n.friend_user_id;
			this.friend_status = n.friend_status;
			this.disp_flag = n.disp_flag;
			this.last_support_ut = n.last_support_ut;
			// Only the references are copied, so the copy and the source share the same
			// PlayerSummaryData and CostumeData, and a change made through either object shows in
			// both.
			this.player_data = n.player_data;
			this.accent_costume_data = n.accent_costume_data;
		}
		
		public int FriendUserId
		{
			get { return (int)this.friend_user_id; }
			set { this.friend_user_id = (uint)value; }
		}
		
		public int FriendStatus
		{
			get { return (int)this.friend_status; }
			set { this.friend_status = (byte)value; }
		}
		
		public int DispFlag
		{
			get { return (int)this.disp_flag; }
			// Casting to byte keeps only the low 8 bits, so setting 256 stores 0 and setting 300
			// stores 44.
			set { this.disp_flag = (byte)value; }
		}
		
		public int LastSupportUt
		{
			get { return (int)this.last_support_ut; }
			set { this.last_support_ut = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<FriendData>(this, 4)));
		}
	}
}
