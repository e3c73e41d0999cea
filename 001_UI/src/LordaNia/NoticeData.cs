/*
 * Holds eight byte-sized notice values, one per named area, each exposed as an int property. The
 * default constructor zeroes all eight, the value constructor takes them in declaration order, and
 * the copy constructor copies each byte, so a copy is fully independent. ToString renders the
 * object as JSON text through CJSONDataManager, then Unescape and ToShiftJis.
 */
namespace LordaNia
{
	public sealed class NoticeData
	{
		public byte present;
		public byte friend_request;
		public byte gacha_once;
		public byte gacha_normal;
		public byte memorial_comp;
		public byte mission;
		public byte costume_record;
		public byte special_story;

		public NoticeData()
		{
			present = 0;
			friend_request = 0;
			gacha_once = 0;
			gacha_normal = 0;
			memorial_comp = 0;
			mission = 0;
			costume_record = 0;
			special_story = 0;
		}
		/// <summary>
		/// All eight parameters are bytes passed by position, so swapping two arguments still
		/// compiles; keep the argument order matched to the field list.
		/// </summary>
		public NoticeData(byte present, byte friend_request, byte gacha_once, byte gacha_normal, byte memorial_comp, byte mission, byte costume_record, byte special_story)
		{
			this.present = present;
			this.friend_request = friend_request;
			this.gacha_once = gacha_once;
			this.gacha_normal = gacha_normal;
			this.memorial_comp = memorial_comp;
			this.mission = mission;
			this.costume_record = costume_record;
			this.special_story = special_story;
		}
		public NoticeData(NoticeData n)
		{
			this.present = n.present;
			this.friend_request = n.friend_request;
			this.gacha_once = n.gacha_once;
			this.gacha_normal = n.gacha_normal;
			this.memorial_comp = n.memorial_comp;
			this.mission = n.mission;
			this.costume_record = n.costume_record;
			this.special_story = n.special_story;
		}
		
		public int Present
		{
			get { return (int)this.present; }
			// Each setter here casts to byte and keeps only the low 8 bits: 255 stays 255, 256
			// becomes 0 and -1 becomes 255.
			set { this.present = (byte)value; }
		}
		
		public int FriendRequest
		{
			get { return (int)this.friend_request; }
			set { this.friend_request = (byte)value; }
		}
		
		public int GachaOnce
		{
			get { return (int)this.gacha_once; }
			set { this.gacha_once = (byte)value; }
		}
		
		public int GachaNormal
		{
			get { return (int)this.gacha_normal; }
			set { this.gacha_normal = (byte)value; }
		}
		
		public int MemorialComp
		{
			get { return (int)this.memorial_comp; }
			set { this.memorial_comp = (byte)value; }
		}
		
		public int Mission
		{
			get { return (int)this.mission; }
			set { this.mission = (byte)value; }
		}
		
		public int CostumeRecord
		{
			get { return (int)this.costume_record; }
			set { this.costume_record = (byte)value; }
		}
		
		public int SpecialStory
		{
			get { return (int)this.special_story; }
			set { this.special_story = (byte)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<NoticeData>(this, 4)));
		}
	}
}
