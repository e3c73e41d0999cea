/*
 * Holds a mission id and a list of unsigned ids. The default constructor gives an empty list, the
 * value constructor keeps the caller's array, and the copy constructor makes its own array.
 */
namespace LordaNia
{
	public sealed class MissionClearData
	{
		public uint mission_id;
		public uint[] open_mission_id_list;

		public MissionClearData()
		{
			mission_id = 0;
			open_mission_id_list = new uint[0];
		}
		public MissionClearData(uint mission_id, uint[] open_mission_id_list)
		{
			this.mission_id = mission_id;
			this.open_mission_id_list = open_mission_id_list;
		}
		public MissionClearData(MissionClearData n)
		{
			this.mission_id = n.mission_id;
			this.open_mission_id_list = new uint[n.open_mission_id_list.Length];
			// Values are copied one by one into the fresh array; uint elements need no per-item
			// cloning.
			for (int i = 0; i < this.open_mission_id_list.Length; i++)
				this.open_mission_id_list[i] = n.open_mission_id_list[i];
		}
		
		public int MissionId
		{
			get { return (int)this.mission_id; }
			set { this.mission_id = (uint)value; }
		}
		
		public override string ToString()
		{
			return SydeRel.StringExtensions.ToShiftJis(SydeRel.StringExtensions.Unescape(SydeRel.CJSONDataManager.ToJson<MissionClearData>(this, 4)));
		}
	}
}
