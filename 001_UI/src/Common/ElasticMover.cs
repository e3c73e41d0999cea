/*
 * Drives Scale toward TargetScale as a damped spring: each Update adds the remaining gap to
 * Amplitude, moves Scale by Amplitude times Friction, then damps Amplitude by Deceleration.
 */
using UnityEngine;


namespace Common
{
	public sealed class ElasticMover
	{
		public ElasticMover(float deceleration, float friction, float targetScale, float scale)
		{
			Deceleration = deceleration;
			Friction = friction;

			TargetScale = targetScale;

			Scale = scale;
		}


		public float Amplitude
		{
			get;
			set;
		}

		public float Deceleration
		{
			get;
			set;
		}

		public float Friction
		{
			get;
			set;
		}

		public float TargetScale
		{
			get;
			set;
		}

		public float Scale
		{
			get;
			set;
		}


		/// <summary>
		/// Example: Scale 0, TargetScale 1, Friction 0.5, Deceleration 0.8 gives Amplitude 1, Scale
		/// 0.5, then Amplitude 0.8 after one call.
		/// </summary>
		public void Update()
		{
			// 揺れ幅に反映
			Amplitude += TargetScale - Scale;

			// スケールを現在と目標のディレクションに進める
			Scale += Amplitude * Friction;

			// 揺れ幅を減衰する
			Amplitude *= Deceleration;

			// 十分に目標スケールに到達したら終了
			if (Mathf.Abs(TargetScale - Scale) < 0.005f && Mathf.Abs(Amplitude) < 0.001f)
			{
				Scale = TargetScale;
			}
		}
	}
}
