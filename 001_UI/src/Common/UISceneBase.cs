/*
 * Base class for scene components; its Awake forwards to the overridable DoAwake hook.
 */
using UnityEngine;
using SydeRel;
using Common;
using NGUILibrary;

namespace Common
{
	public abstract class UISceneBase : CachableMonoBehaviour
	{
		protected UISceneBase()
		{
		}

		protected virtual void DoAwake()
		{
		}

		void Awake()
		{
			DoAwake();
		}
	}
}
