/*
 * Base class for UI roots. Each Unity message forwards to a protected virtual Do… hook that
 * subclasses override. Update also calls DoOnEscape when the escape key is detected and CanEscape
 * is set. OnDestroy runs its hook, then unloads unused assets, then invokes mDestroyed.
 */
using System;
using UnityEngine;
using SydeRel;
using NGUILibrary;
using UI;

namespace Common
{
	public abstract class UIRootBase : CachableMonoBehaviour
	{
		public Action mDestroyed
		{
			protected get;
			set;
		}

		public Action mBacked
		{
			protected get;
			set;
		}

		protected UIRootBase()
		{
		}

		protected virtual void DoAwake()
		{
		}

		protected virtual void DoStart()
		{
		}

		protected virtual void DoUpdate()
		{
		}

		protected virtual void DoLateUpdate()
		{
		}

		protected virtual void DoOnDestroy()
		{
		}

		protected virtual void DoOnEnable()
		{
		}

		protected virtual void DoOnDisable()
		{
		}

		protected virtual void DoOnEscape()
		{
		}

		protected void LoadContent()
		{
			DoLoadContent();
		}

		protected virtual void DoLoadContent()
		{
		}

		/// <summary>
		/// An auto-property that defaults to false, so escape handling stays off until a subclass
		/// turns it on.
		/// </summary>
		protected bool CanEscape
		{
			get;
			set;
		}

		private void Awake()
		{
			DoAwake();
		}

		private void Start()
		{
			DoStart();
		}

		private void Update()
		{
			DoUpdate();
			if (IdolUtils.IsClickedEscapeKey && CanEscape)
			{
				DoOnEscape();
			}
		}

		private void LateUpdate()
		{
			DoLateUpdate();
		}

		private void OnDestroy()
		{
			DoOnDestroy();
			Resources.UnloadUnusedAssets();
			mDestroyed.Call();
		}

		private void OnEnable()
		{
			DoOnEnable();
		}

		private void OnDisable()
		{
			DoOnDisable();
		}
	}
}
