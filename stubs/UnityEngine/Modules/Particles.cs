// Stand-in for the engine's particle module: ParticleSystem keeps its playing flag on the frame clock; no particle is simulated.
namespace UnityEngine
{
	/// <summary>
	/// A particle system: Play starts it, and unless it loops it stops after its duration (the engine's default 5 s).
	/// </summary>
	public class ParticleSystem : Component
	{
		private float mDuration = 5f;
		private bool mLoop = true;
		private bool mPlaying;
		private float mStartTime;

		public bool loop { get { return mLoop; } set { mLoop = value; } }

		public bool isPlaying
		{
			get
			{
				if (mPlaying && !mLoop && Time.time - mStartTime >= mDuration)
				{
					mPlaying = false;
				}
				return mPlaying;
			}
		}

		public void Play()
		{
			if (!isPlaying)
			{
				mPlaying = true;
				mStartTime = Time.time;
			}
		}

		public void Stop()
		{
			mPlaying = false;
		}
	}
}
