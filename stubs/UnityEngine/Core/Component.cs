// Stand-in of Unity's Component and Behaviour: a part attached to a GameObject; lookups and messages go through its GameObject.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Base class of everything attached to a GameObject.
	/// </summary>
	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject
		{
			get { return mGameObject; }
		}

		public Transform transform
		{
			get { return mGameObject != null ? mGameObject.mTransform : null; }
		}

		internal override string GetName()
		{
			return mGameObject != null ? mGameObject.name : base.GetName();
		}

		internal override void SetName(string value)
		{
			if (mGameObject != null)
			{
				mGameObject.name = value;
			}
			else
			{
				base.SetName(value);
			}
		}

		public string tag
		{
			get { return mGameObject.tag; }
			set { mGameObject.tag = value; }
		}

		public Renderer renderer
		{
			get { return mGameObject.renderer; }
		}

		public Camera camera
		{
			get { return mGameObject.camera; }
		}

		public T GetComponent<T>()
		{
			return mGameObject.GetComponent<T>();
		}

		public T[] GetComponents<T>()
		{
			return mGameObject.GetComponents<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return mGameObject.GetComponentInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>()
		{
			return mGameObject.GetComponentsInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return mGameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public void SendMessage(string methodName, object value)
		{
			mGameObject.SendMessage(methodName, value);
		}
	}

	/// <summary>
	/// A component that can be enabled and disabled.
	/// </summary>
	public class Behaviour : Component
	{
		internal bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value)
				{
					return;
				}
				mEnabled = value;
				MonoBehaviour behaviour = this as MonoBehaviour;
				if (behaviour != null && mGameObject != null)
				{
					behaviour.RefreshState(mGameObject.IsLive);
				}
			}
		}
	}
}
