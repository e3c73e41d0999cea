/*
 * Runs a game clock that follows server time. init (device clock) or setServerTime (server reply)
 * fixes a start DateTime. Each process() call then adds the real seconds elapsed since that
 * moment, plus the correction held in mDiffCounter. setSendTime must come before setServerTime so
 * the reply's round trip can be added. resetServerTime then nudges the clock without restarting
 * it, and the static string helpers convert between local and UTC text.
 */
using System;
using UnityEngine;

public static class CTimeManager
{
	/// <summary>
	/// アプリが動き始めた時間.
	/// </summary>	
	private static DateTime mAppStartTime;

	private static DateTime mAppNowTime;

	/// <summary>
	/// スクリプト開始時間.
	/// </summary>	
	private static float mStartTime;

	/// <summary>
	/// 現在経過時間.
	/// </summary>	
	private static float mNowTime;

	/// <summary>
	/// 前回Undateの経過時間.
	/// </summary>	
	private static float mOldTime;

	/// <summary>
	/// 中止していた(アプリを中断などしていた時間).
	/// </summary>	
	private static float mSuspendTime;

	private static float mPauseTime;

	/// <summary>
	/// 送信時に使用しているサーバー時間.
	/// </summary>	
	private static string mSendServerTime;

	/// <summary>
	/// 通信開始の時間.
	/// </summary>	
	private static float mSendTime;

	/// <summary>
	/// サーバー時間を受け取る時間.
	/// </summary>	
	private static float mRecvTime;

	/// <summary>
	/// 一度でもサーバー時間を受け取ったか.
	/// </summary>	
	private static bool mIsRecv;

	/// <summary>
	/// サーバー時間補正.
	/// </summary>	
	private static float mDiffCounter;

	static CTimeManager()
	{
		mSendServerTime = string.Empty;
	}

	public static void init()
	{
		mSendServerTime	= " ";
		
		// 現在時間を取得する
		string _serverTime = getTerminalDateTime();

		// アプリ起動の時間取得
		mAppStartTime = DateTime.Parse(_serverTime);

		// Elapsed time is counted from this realtimeSinceStartup mark, so mNowTime starts again at
		// zero.
		mStartTime		= Time.realtimeSinceStartup;
	    mNowTime		= 0.0f;
   	    mOldTime		= 0.0f;
		mSuspendTime	= 0.0f;
		mIsRecv			= false;
		mDiffCounter	= 0.0f;
	}

	public static void setSendTime()
	{
		mSendTime = Time.realtimeSinceStartup;
	}

	public static string getSendServerTime()
	{
		// サーバー時刻を使っていない.
		if (!mIsRecv)
		{
			return " ";
		}

		mSendServerTime = mAppNowTime.ToString("yyyy/MM/dd HH:mm:ss");

		return mSendServerTime;
	}

	public static void setServerTime(string serverTime)
	{
		// Round-trip seconds since the matching setSendTime call. If none came first, mSendTime is
		// still its default zero and this becomes the whole run time of the app.
		mRecvTime = Time.realtimeSinceStartup - mSendTime;

		// A missing or single-space value, the same placeholder getSendServerTime returns before
		// any reply, falls back to the device clock.
		if(serverTime == null	|| 
			serverTime.Length == 0 || 
			serverTime.Equals(" "))
		{
			serverTime = getTerminalDateTime();
		}

		mAppStartTime	= DateTime.Parse(serverTime);
		// The net effect is adding mRecvTime seconds: a server time of 12:00:00 with a 0.4 s round
		// trip gives a start of 12:00:00.4.
		mAppStartTime	= mAppStartTime.AddSeconds(mAppStartTime.AddSeconds(mRecvTime).Subtract(mAppStartTime).TotalSeconds);
		mStartTime		= Time.realtimeSinceStartup;
	    mNowTime		= 0.0f;
  	    mSuspendTime	= 0.0f;
		mIsRecv			= true;
		mDiffCounter	= 0.0f;

		// mStartTime was just set, so mNowTime is near zero and mAppNowTime holds the corrected
		// server time before the next process().
		mNowTime		= Time.realtimeSinceStartup - mStartTime + mDiffCounter;
		mAppNowTime		= mAppStartTime.AddSeconds(mNowTime);
	}

	public static void resetServerTime(string serverTime)
	{
		if (serverTime == null || 
			serverTime.Length == 0 || 
			serverTime.Equals(" "))
		{
			return ;
		}

		DateTime _serverTime	= DateTime.Parse(serverTime);
		// Adds the gap to the running correction instead of resetting it. If the clock reads
		// 12:00:00 and the server says 12:00:05, mDiffCounter grows by 5 and the next process()
		// jumps 5 s ahead.
		mDiffCounter			+= (float)(_serverTime - mAppNowTime).TotalSeconds;
	}

	/// <summary>
	/// 時間の中止.
	/// </summary>
	public static void suspend()
	{
		// resume subtracts this from freshly computed elapsed time: suspended at 100 s and resumed
		// at 160 s gives getPauseTime() of 60.
		mSuspendTime = mNowTime;
	}

	/// <summary>
	/// 時間再開.
	/// </summary>
	public static void resume()
	{
		// 経過時間をリフレッシュ
		mPauseTime = (Time.realtimeSinceStartup - mStartTime + mDiffCounter) - mSuspendTime;
	}

	/// <summary>
	/// 毎フレーム処理.
	/// </summary>
	public static void process()
	{
		// Keeping the previous value lets callers take getNowTime() - getOldTime() as the step of
		// this frame.
		mOldTime	= mNowTime;
		mNowTime	= Time.realtimeSinceStartup - mStartTime + mDiffCounter;
		mAppNowTime = mAppStartTime.AddSeconds(mNowTime);
	}

	public static float getPauseTime()
	{
		return mPauseTime;
	}

	public static DateTime getNowDateTime()
	{
		return mAppNowTime;
	}

	public static float getNowTime()
	{
		return mNowTime;
	}

	public static float getOldTime()
	{
		return mOldTime;
	}

	public static string getLocalFromUTC(string src)
	{
		//nullが渡ってきたら空白を返す
		if(src == null) return string.Empty;
		
		//過去のイベント作成時に日付に少し誤りがあった(+9時間ズレていた)為、
		//もしかするとtimeに変換出来ない値が入っているかもしれない。
		//Parseが失敗したら空白を返す
		try{
			// Text without an offset parses as an unspecified kind, which ToLocalTime treats as
			// UTC. Any parse failure is caught and yields an empty string.
			DateTime time   = DateTime.Parse(src);
			DateTime ss_con = time.ToLocalTime();
			return ss_con.ToString("yyyy-MM-dd HH:mm:ss");
		}catch(Exception){}
		
		return string.Empty;
	}

	public static string getUTCFromLocal(string src)
	{
		//nullが渡ってきたら空白を返す
		if(src == null) return string.Empty;

		//データが変になっていたら空白を返す
		try{
			DateTime time   = DateTime.Parse(src);
			DateTime ss_con = time.ToUniversalTime();
			return ss_con.ToString("yyyy-MM-dd HH:mm:ss");
		}catch(Exception){}
		
		return string.Empty;
	}

	public static DateTime getDateFromString(string src)
	{
		//データが変になっていたら最小の日付を入れる
		try{
			DateTime time = DateTime.Parse(src);
			return time.ToUniversalTime();
		}catch(Exception){}

		// Null or unparsable input ends here with the zero-tick DateTime.
		return new DateTime(0);
	}

	/// <summary>
	/// 現在の時刻を取得日本リージョン固定
	/// @retval	現在の時刻
	/// </summary>
	private static string getTerminalDateTime()
	{
		// Device UTC shifted forward nine hours, written in the same pattern that init and
		// setServerTime parse.
		return System.DateTime.UtcNow.AddHours(9.0).ToString("yyyy/MM/dd HH:mm:ss");
	}
}
