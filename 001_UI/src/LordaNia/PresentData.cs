/*
 * Carries one present entry: a 64-bit unique id, several byte and uint values, and five strings.
 * The default constructor sets every string to string.Empty and every number to zero. The copy
 * constructor copies each field, and because strings are immutable, neither object can change the
 * other's text.
 */
namespace LordaNia
{
	public sealed class PresentData
	{
		public ulong present_uniq_id;
		public byte present_type;
		public string from_name;
		public string title;
		public string message;
		public string message_detail;
		public byte item_type;
		public uint item_id;
		public uint item_count;
		public byte disp_flag;
		public string present_date;

		public PresentData()
		{
			present_uniq_id = 0L;
			present_type = 0;
			from_name = string.Empty;
			title = string.Empty;
			message = string.Empty;
			message_detail = string.Empty;
			item_type = 0;
			item_id = 0;
			item_count = 0;
			disp_flag = 0;
			present_date = string.Empty;
		}
		public PresentData(ulong present_uniq_id, byte present_type, string from_name, string title, string message, string message_detail, byte item_type, uint item_id, uint item_count, byte disp_flag, string present_date)
		{
			this.present_uniq_id = present_uniq_id;
			this.present_type = present_type;
			this.from_name = from_name;
			this.title = title;
			this.message = message;
			this.message_detail = message_detail;
			this.item_type = item_type;
			this.item_id = item_id;
			this.item_count = item_count;
			this.disp_flag = disp_flag;
			this.present_date = present_date;
		}
		public PresentData(PresentData n)
		{
			this.present_uniq_id = n.present_uniq_id;
			this.present_type = n.present_type;
			this.from_name = n.from_name;
			this.title = n.title;
			this.message = n.message;
			this.message_detail = n.message_detail;
			this.item_type = n.item_type;
			this.item_id = n.item_id;
			this.item_count = n.item_count;
			this.disp_flag = n.disp_flag;
			this.present_date = n.present_date;
		}
		
		public int PresentUniqId
		{
			// Casting the 64-bit id to int keeps only its low 32 bits, so 4294967301 (2^32 + 5)
			// reads back as 5, and 2147483648 reads back as -2147483648.
			get { return (int)this.present_uniq_id; }
			// A negative int is sign-extended on the way to ulong, so setting -1 stores
			// 18446744073709551615.
			set { this.present_uniq_id = (ulong)value; }
		}
		
		public int PresentType
		{
			get { return (int)this.present_type; }
			set { this.present_type = (byte)value; }
		}
		
		public int ItemType
		{
			get { return (int)this.item_type; }
			// Only the low 8 bits are kept, as with the other byte fields.
			set { this.item_type = (byte)value; }
		}
		
		public int ItemId
		{
			get { return (int)this.item_id; }
			set { this.item_id = (uint)value; }
		}
		
		public int ItemCount
		{
			get { return (int)this.item_count; }
			set { this.item_count = (uint)value; }
		}
		
		public int DispFlag
		{
			get { return (int)this.disp_flag; }
			set { this.disp_flag = (byte)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<PresentData>(this, 4)));
		}
	}
}
