/*
 * Serializable timing for a slide animation: duration, start delay and easing. The values are set
 * by constructor or in the inspector and are read-only after that.
 */
using System;
using System.Text;
using UnityEngine;

[Serializable]
public sealed class SlideData
{
	[SerializeField]
	private float mTime;	// [秒]アニメーション時間

	[SerializeField]
	private float mDelay;	// [秒]アニメーション開始までの待ち時間

	[SerializeField]
	private iTween.EaseType mEaseType;	// イージングのタイプ

	public SlideData()
	{
	}

	public SlideData(float time, float delay, iTween.EaseType easeType)
	{
		mTime = time;
		mDelay = delay;
		mEaseType = easeType;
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
	
	/// <summary>
	/// Builds a JSON-like string and removes the trailing ", " before the closing brace, e.g.
	/// {"mTime":0.3, "mDelay":0, "mEaseType":linear}.
	/// </summary>
	public override string ToString()
	{
		var stringBuilder = new StringBuilder();
		stringBuilder.Append("{");
		stringBuilder.AppendFormat("\"mTime\":{0}, ", mTime);
		stringBuilder.AppendFormat("\"mDelay\":{0}, ", mDelay);
		stringBuilder.AppendFormat("\"mEaseType\":{0}, ", mEaseType);
		stringBuilder.Remove(stringBuilder.Length - 2, 2);
		stringBuilder.Append("}");
		return stringBuilder.ToString();
	}
}
