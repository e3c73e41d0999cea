/*
 * Static store for the player's level, experience, energy, energy recovery time, hearts and
 * crystals. Each setter stores the value and then raises its own event on every assignment, even
 * when the value is unchanged. Listeners such as UserStatusUIController re-read the getter to
 * refresh. Values read before any assignment are 0. InitEvent clears every handler, so
 * subscriptions added by an earlier UI setup stay attached until it runs.
 */
namespace UI.PlayerTop
{
	using SydeRel;
	using LordaNia;
	using System;

	/// <summary>
	/// ユーザーのステータスを管理するクラス
	/// </summary>
	public static class UserStatusManager
	{
		private static int m_Level;
		private static int m_CurrentExp;
		private static int m_MaxExp;
		private static int m_CurrentEnergy;
		private static int m_MaxEnergy;
		/// <summary>
		/// Unsigned, unlike the other counters; UserStatusUIController passes it unchanged to its
		/// recovery timer.
		/// </summary>
		private static uint m_RemainTimeEnergy;
		private static int m_Heart;
		private static int m_Cristal;
		
		/// <summary>
		/// Handlers run after the field is updated, so reading the property inside a handler gives
		/// the new value.
		/// </summary>
		public static event Action m_ChangeLevel;
		public static event Action m_ChangeCurrentExp;
		public static event Action m_ChangeMaxExp;
		public static event Action m_ChangeCurrentEnergy;
		public static event Action m_ChangeMaxEnergy;
		public static event Action m_ChangeRemainTimeEnergy;
		public static event Action m_ChangeHeart;
		public static event Action m_ChangeCristal;

		public static void InitEvent()
		{
			m_ChangeLevel = null;
			m_ChangeCurrentExp = null;
			m_ChangeMaxExp = null;
			m_ChangeCurrentEnergy = null;
			m_ChangeMaxEnergy = null;
			m_ChangeRemainTimeEnergy = null;
			m_ChangeHeart = null;
			m_ChangeCristal = null;
		}

		public static int Level
		{
			get
			{
				return m_Level;
			}
			set
			{
				m_Level = value;
				m_ChangeLevel.Call();
			}
		}

		public static int CurrentExp
		{
			get
			{
				return m_CurrentExp;
			}
			set
			{
				m_CurrentExp = value;
				m_ChangeCurrentExp.Call();
			}
		}

		public static int MaxExp
		{
			get
			{
				return m_MaxExp;
			}
			set
			{
				m_MaxExp = value;
				m_ChangeMaxExp.Call();
			}
		}

		public static int CurrentEnergy
		{
			get
			{
				return m_CurrentEnergy;
			}
			set
			{
				m_CurrentEnergy = value;
				m_ChangeCurrentEnergy.Call();
			}
		}

		public static int MaxEnergy
		{
			get
			{
				return m_MaxEnergy;
			}
			set
			{
				m_MaxEnergy = value;
				m_ChangeMaxEnergy.Call();
			}
		}

		public static uint RemainTimeEnergy
		{
			get
			{
				return m_RemainTimeEnergy;
			}
			set
			{
				m_RemainTimeEnergy = value;
				m_ChangeRemainTimeEnergy.Call();
			}
		}

		public static int Heart
		{
			get
			{
				return m_Heart;
			}
			set
			{
				m_Heart = value;
				m_ChangeHeart.Call();
			}
		}

		public static int Cristal
		{
			get
			{
				return m_Cristal;
			}
			set
			{
				m_Cristal = value;
				m_ChangeCristal.Call();
			}
		}
	}
}
