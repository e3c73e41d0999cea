/*
 * Stores a money type as a raw int behind MONEY_TYPE, plus two unsigned amounts that their
 * properties show as int. Amounts above 2147483647 read back negative, so 3000000000 reads as
 * -1294967296, and setting a negative int stores a large unsigned value.
 */
namespace LordaNia
{
	public sealed class MoneyData
	{
		public int money_type;
		public uint money;
		public uint use_money;

		public MoneyData()
		{
			money_type = 0;
			money = 0;
			use_money = 0;
		}
		public MoneyData(int money_type, uint money, uint use_money)
		{
			this.money_type = money_type;
			this.money = money;
			this.use_money = use_money;
		}
		public MoneyData(MoneyData n)
		{
			this.money_type = n.money_type;
			this.money = n.money;
			this.use_money = n.use_money;
		}
		
		public MONEY_TYPE MoneyType
		{
			get { return (MONEY_TYPE)this.money_type; }
			set { this.money_type = (int)value; }
		}
		
		public int Money
		{
			get { return (int)this.money; }
			set { this.money = (uint)value; }
		}
		
		public int UseMoney
		{
			get { return (int)this.use_money; }
			set { this.use_money = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<MoneyData>(this, 4)));
		}
	}
}
