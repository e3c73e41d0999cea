/*
 * Serializable settings for a window animation: duration, start delay, easing, and whether the X
 * and Y scales are animated. The values are fixed once constructed or set in the inspector.
 */
using System;
using System.Text;
using UnityEngine;

[Serializable]
public sealed class WindowAnimData
{
	[SerializeField]
	private float mTime;	// [秒]アニメーション時間
	
	[SerializeField]
	private float mDelay;	// [秒]アニメーション開始までの待ち時間
	
	[SerializeField]
	private iTween.EaseType mEaseType;	// イージングのタイプ
	
	[SerializeField]
	private bool mEnableScaleX;
	
	[SerializeField]
	private bool mEnableScaleY;

	public WindowAnimData()
	{		
	}

	public WindowAnimData(float time, float delay, iTween.EaseType easeType, bool enableScaleX, bool enableScaleY)
	{
		mTime = time;
		mDelay = delay;
		mEaseType = easeType;
		mEnableScaleX = enableScaleX;
		mEnableScaleY = enableScaleY;
	}

	public float Time
	{
		get { return mTime; }
	}

	public float Delay
	{
		get { return mDelay; }
	}

	public iTween.EaseType EaseType
	{
		get { return mEaseType; }
	}

	public bool EnableScaleX
	{
		get { return mEnableScaleX; }
	}

	public bool EnableScaleY
	{
		get { return mEnableScaleY; }
	}
	
	/// <summary>
	/// Builds a JSON-like string of all five fields and drops the trailing ", " before the closing
	/// brace, e.g. {"mTime":0.2, "mDelay":0, "mEaseType":linear, "mEnableScaleX":True,
	/// "mEnableScaleY":False}.
	/// </summary>
	public override string ToString()
	{
		var stringBuilder = new StringBuilder();
		stringBuilder.Append("{");
		stringBuilder.AppendFormat("\"mTime\":{0}, ", mTime);
		stringBuilder.AppendFormat("\"mDelay\":{0}, ", mDelay);
		stringBuilder.AppendFormat("\"mEaseType\":{0}, ", mEaseType);
		stringBuilder.AppendFormat("\"mEnableScaleX\":{0}, ", mEnableScaleX);
		stringBuilder.AppendFormat("\"mEnableScaleY\":{0}, ", mEnableScaleY);
		stringBuilder.Remove(stringBuilder.Length - 2, 2);
		stringBuilder.Append("}");
		return stringBuilder.ToString();
	}
}
