// Stand-in of the game's server: the arcade's energy, kept in the user's record and spent by ACTION_BEGIN_ARCADE_LIVE.
using System;
using LordaNia;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>
		/// The arcade energy's most and the seconds in which one comes back: the client's own rule
		/// (PlayerDataManager.CalcNowArcadeEnergy and SetArcadeEnergy; no master names them).
		/// </summary>
		private const uint ARCADE_ENERGY_MAX = 5;
		private const uint ARCADE_RECOVERY_SECONDS = 3600;

		private static uint NowUnixTime()
		{
			return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		/// <summary>
		/// An arcade live begins: it spends one of the energy the user has now (one back for each whole period since the
		/// recovery time, up to the most), refused with none left or when the client's count after it differs. A full
		/// gauge starts its recovery time from now; otherwise the time moves on by the whole periods counted.
		/// </summary>
		private static RESULT_CODE BeginArcadeLive(UserRecord user, object requestParam)
		{
			uint now = NowUnixTime();
			uint since = user.Player.arcade_recovery_time_ut;
			uint periods = now > since ? (now - since) / ARCADE_RECOVERY_SECONDS : 0;
			uint energy = Math.Min(ARCADE_ENERGY_MAX, user.Player.arcade_energy + periods);
			if (energy == 0)
			{
				return RESULT_CODE.ERROR_UNDER_ENERGY;
			}
			if (Replies.Int(requestParam, "after_arcade_energy") != energy - 1)
			{
				return RESULT_CODE.ERROR_MISMATCH_ARCADE_ENERGY;
			}
			user.Player.arcade_recovery_time_ut = energy == ARCADE_ENERGY_MAX ? now : since + periods * ARCADE_RECOVERY_SECONDS;
			user.Player.arcade_energy = energy - 1;
			return RESULT_CODE.SUCCESS;
		}
	}
}
