/*
 * Wraps a single LWF animation asset stored at PATH, built on LWFBase. The static Create overloads
 * build an instance without loading anything. The static Load overloads build an instance, start
 * the asset load (or a texture-swapping load), and pass the instance to the caller's callback when
 * that load completes. After loading, LabelStart plays the one named label this asset exposes.
 */
using System;
using UnityEngine;
using SydeRel;
namespace Common
{
	public class Live_Appeal_Happy_loop_add : LWFBase, IDisposable 
	{
		public const string NAME = "Live_Appeal_Happy_loop_add";
		public const string PATH = "2D/LWF/Live/Live_Appeal_Happy_loop_add.lwfdata/Live_Appeal_Happy_loop_add";

		/// <summary>ループ再生開始位置  </summary>
		public const string LABEL_START = "Label_Start";

		/// <summary>
		/// Three ways to bind to the LwfUI host, each passed straight to LWFBase: a GameObject, a
		/// GameObject plus a name, or an LwfUI already in hand. The static factories below use only
		/// the LwfUI form.
		/// </summary>
		public Live_Appeal_Happy_loop_add(GameObject gameObject) : base(gameObject) 
		{

		}

		public Live_Appeal_Happy_loop_add(GameObject gameObject, string name) : base(gameObject, name) 
		{

		}

		public Live_Appeal_Happy_loop_add(LwfUI lwfUI) : base(lwfUI) 
		{

		}


        protected override void DoDispose()
        {
        }


        public void LabelStart(bool isDelay = false) 
		{
			// isDelay is passed through unchanged to LWFBase.Play, together with the label name.
			Play(LABEL_START, isDelay);
		}

		public override void Load(Action act = null) 
		{
			// Callers never supply a path, so each instance can load only this class's asset at
			// PATH.
			base.Load(PATH, act);
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			// Loads the same PATH as Load, but with the supplied texture; isCacheUnLoad and action
			// are forwarded as they are.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
        }

		public static Live_Appeal_Happy_loop_add Create(LwfUI lwfUI) 
		{
			// Nothing is loaded here, so Load or ChangeTextureLoad must run before labels are
			// played.
			var factory = new Live_Appeal_Happy_loop_add(lwfUI);
            return factory;
		}

		public static Live_Appeal_Happy_loop_add Create(GameObject gameObject) 
		{
			var factory = new Live_Appeal_Happy_loop_add(gameObject.GetComponentWithLog<LwfUI>());
            return factory;
		}
		public static Live_Appeal_Happy_loop_add Load(LwfUI lwfUI, Action<Live_Appeal_Happy_loop_add> act = null) 
		{
			var factory = new Live_Appeal_Happy_loop_add(lwfUI);
			// The instance is returned as soon as Load has been started, so the caller may hold it
			// before act runs with that same instance.
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Live_Appeal_Happy_loop_add Load(GameObject gameObject, Action<Live_Appeal_Happy_loop_add> act = null) 
		{
			var factory = new Live_Appeal_Happy_loop_add(gameObject.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Live_Appeal_Happy_loop_add Load(GameObject gameObject, string name, Action<Live_Appeal_Happy_loop_add> act = null) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Live_Appeal_Happy_loop_add(go.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static void Load(GameObject gameObject, string name, Action<Live_Appeal_Happy_loop_add> onLoaded, Action onCompleted) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Live_Appeal_Happy_loop_add(go.GetComponentWithLog<LwfUI>());
			// No instance is returned from this overload, so the caller can reach it only through
			// onLoaded; onCompleted runs after onLoaded, inside the same completion callback.
			factory.Load(() => { onLoaded.Call(factory); onCompleted.Call(); });
		}

		public static Live_Appeal_Happy_loop_add Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Happy_loop_add> action = null) 
		{
			var factory = new Live_Appeal_Happy_loop_add(lwfUI);
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
		public static Live_Appeal_Happy_loop_add Load(GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Happy_loop_add> action = null) 
		{
			var factory = new Live_Appeal_Happy_loop_add(gameObject.GetComponentWithLog<LwfUI>());
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
	}
}
