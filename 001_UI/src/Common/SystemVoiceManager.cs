using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace Common
{
	/// <summary>
	/// Plays a character's system voice. Each character has a sheet "VOICE_GAMES_SYST_{id:00}_0001"
	/// whose cue names carry a three-digit number for the situation (SYST_01_0001_010_01_HN is the
	/// first variant of 010, the voice before work); when a situation has several variants one is
	/// picked at random. The "LOCL" sheets hold the few voices shipped with the app, played before
	/// anything is downloaded.
	/// </summary>
	public static class SystemVoiceManager
	{
		/// <summary>
		/// 場面ごとのキュー番号。RESULT と GACHA は番号が降順に並ぶ。
		/// </summary>
		private static readonly Dictionary<SystemVoiceType, string> mCueNumberTable = new Dictionary<SystemVoiceType, string>()
		{
			{ SystemVoiceType.WORK_BEFORE,				"_010_" },
			{ SystemVoiceType.LIVE_BEFORE,				"_020_" },
			{ SystemVoiceType.RESULT_S,					"_035_" },
			{ SystemVoiceType.RESULT_A,					"_034_" },
			{ SystemVoiceType.RESULT_B,					"_033_" },
			{ SystemVoiceType.RESULT_C,					"_032_" },
			{ SystemVoiceType.RESULT_D,					"_031_" },
			{ SystemVoiceType.RESULT_E,					"_030_" },
			{ SystemVoiceType.LEVEL_UP,					"_040_" },
			{ SystemVoiceType.RANK_UP,					"_050_" },
			{ SystemVoiceType.MISSION_CLEAR,			"_060_" },
			{ SystemVoiceType.GACHA_GET_UR,				"_075_" },
			{ SystemVoiceType.GACHA_GET_SS,				"_074_" },
			{ SystemVoiceType.GACHA_GET_SR,				"_073_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_N,		"_080_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_R,		"_081_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_HR,	"_082_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_SR,	"_083_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_SSR,	"_084_" },
			{ SystemVoiceType.EVOLUTION_COMPLETE_UR,	"_085_" },
			{ SystemVoiceType.ENHANCEMENT_SUCCESS,		"_090_01_" },
			{ SystemVoiceType.ENHANCEMENT_BIG_SUCCESS,	"_090_02_" },
			{ SystemVoiceType.CI,						"_100_" },
			{ SystemVoiceType.GAME_TITLE,				"_110_" },
			{ SystemVoiceType.LOGIN_BONUS,				"_120_" },
			{ SystemVoiceType.CAMPAIGN,					"_130_" },
			{ SystemVoiceType.THANK_YOU,				"_140_" },
			{ SystemVoiceType.DANCE_RANK_UP,			"_150_" },
			{ SystemVoiceType.EVENT,					"_160_" },
			{ SystemVoiceType.MAINTENANCE,				"_170_" },
			{ SystemVoiceType.CENTER_CHARACTER_SELECT,	"_180_" },
		};

		/// <summary>
		/// センターキャラのボイスを再生
		/// </summary>
		public static void PlayAtCenterChar(SystemVoiceType type)
		{
			Play(type, CenterCharId);
		}

		/// <summary>
		/// 指定キャラのボイスを再生
		/// </summary>
		public static void Play(SystemVoiceType type, int charId)
		{
			Play(string.Format("VOICE_GAMES_SYST_{0:00}_0001", charId), type);
		}

		/// <summary>
		/// アプリ内蔵のボイスを再生（センターキャラ、未設定なら1番）
		/// </summary>
		public static void PlayFromLocal(SystemVoiceType type)
		{
			Play(string.Format("VOICE_GAMES_LOCL_{0:00}_0001", CenterCharId), type);
		}

		/// <summary>
		/// ボイスを停止
		/// </summary>
		public static void Stop()
		{
			SoundManager.StopVoice();
		}

		private static int CenterCharId
		{
			get
			{
				var groupData = GroupDataManager.GroupData;
				int charId = groupData != null ? groupData.CenterCharId : 0;
				return charId > 0 ? charId : 1;
			}
		}

		private static void Play(string cueSheetName, SystemVoiceType type)
		{
			string[] cueNames;
			string number;
			if (!CueName.Table.TryGetValue(cueSheetName, out cueNames) || !mCueNumberTable.TryGetValue(type, out number))
			{
				return;
			}

			var candidates = cueNames.Where(c => c.Contains(number)).ToArray();
			if (candidates.Length <= 0)
			{
				return;
			}

			SoundManager.PlayVoice(candidates[UnityEngine.Random.Range(0, candidates.Length)], cueSheetName);
		}
	}
}
