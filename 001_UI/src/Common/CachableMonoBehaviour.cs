using UnityEngine;

namespace Common
{
	/// <summary>
	/// MonoBehaviour whose transform and gameObject are looked up once and then kept, so code that
	/// reads them every frame does not pay for the engine lookup each time.
	/// </summary>
	public class CachableMonoBehaviour : MonoBehaviour
	{
		Transform mTransform;
		GameObject mGameObject;

		public new Transform transform
		{
			get
			{
				if (ReferenceEquals(mTransform, null))
				{
					mTransform = base.transform;
				}
				return mTransform;
			}
		}

		public new GameObject gameObject
		{
			get
			{
				if (ReferenceEquals(mGameObject, null))
				{
					mGameObject = base.gameObject;
				}
				return mGameObject;
			}
		}
	}
}
