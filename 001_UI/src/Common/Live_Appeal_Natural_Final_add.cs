/*
 * Wraps one LwfUI animation asset stored at PATH, whose timeline has a single playable label,
 * Label_Start. An instance comes from a constructor or a static Create or Load factory. Load or
 * ChangeTextureLoad then hands PATH to LWFBase and hooks the asset's END_EVENT to the delegate
 * that mEndEvent holds when the event fires. The static Load overloads wrap the caller's typed
 * callback so that it receives the new instance.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
	public class Live_Appeal_Natural_Final_add : LWFBase, IDisposable
	{
		public const string NAME = "Live_Appeal_Natural_Final_add";
		public const string PATH = "2D/LWF/Live/Live_Appeal_Natural_Final_add.lwfdata/Live_Appeal_Natural_Final_add";

		public const string LABEL_START = "Label_Start";

		public const string END_EVENT = "EndEvent";


		public Live_Appeal_Natural_Final_add(GameObject gameObject) : base(gameObject)
		{
		}

		public Live_Appeal_Natural_Final_add(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Live_Appeal_Natural_Final_add(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Callers can assign the end callback but cannot read it back. The END_EVENT lambdas read
		/// it when the event fires, so assigning it either before or after Load takes effect.
		/// </summary>
		public Action mEndEvent { private get; set; }



		protected override void DoDispose()
		{
			// Clearing the delegate on dispose stops this instance from keeping the caller's
			// callback.
			mEndEvent = null;
		}


		public void LabelStart(bool isDelay = false)
		{
			Play(LABEL_START, isDelay);
		}

		public override void Load(Action act = null)
		{
			Load(path: PATH, act: act);
			// This is registered after the base Load call, and the lambda reads mEndEvent only
			// when the event fires rather than capturing its value now.
			SetEvent(name: END_EVENT, act: () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			SetEvent(name: END_EVENT, act: () =>
			{
				mEndEvent.Call();
			});
		}




		/// <summary>
		/// This only constructs the instance and calls neither Load nor ChangeTextureLoad, so the
		/// END_EVENT hook is not attached until one of them runs.
		/// </summary>
		public static Live_Appeal_Natural_Final_add Create(LwfUI lwfUI)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(lwfUI);
			return lwfBase;
		}

		public static Live_Appeal_Natural_Final_add Create(GameObject gameObject)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(gameObject.GetComponentWithLog<LwfUI>());
			return lwfBase;
		}

		public static Live_Appeal_Natural_Final_add Load(LwfUI lwfUI, Action<Live_Appeal_Natural_Final_add> act = null)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(lwfUI);
			// The typed callback is adapted to the untyped Action that instance Load takes, and it
			// is passed the same object this method returns.
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Live_Appeal_Natural_Final_add Load(GameObject gameObject, Action<Live_Appeal_Natural_Final_add> act = null)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(gameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Live_Appeal_Natural_Final_add Load(GameObject gameObject, string name, Action<Live_Appeal_Natural_Final_add> act = null)
		{
			var targetGameObject = gameObject.FindGameObjectWithLog(name: name);
			var lwfBase = new Live_Appeal_Natural_Final_add(targetGameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		/// <summary>
		/// It returns nothing, so onLoaded is the caller's only handle on the instance. onCompleted
		/// runs right after it inside the same load callback.
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Live_Appeal_Natural_Final_add> onLoaded,
			Action onCompleted)
		{
			var targetGameObject = gameObject.FindGameObjectWithLog(name: name);
			var lwfBase = new Live_Appeal_Natural_Final_add(targetGameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				onLoaded.Call(lwfBase);
				onCompleted.Call();
			});
		}


		public static Live_Appeal_Natural_Final_add Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Natural_Final_add> action = null)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(lwfUI);
			// This loads through the texture-swapping path instead of plain Load, and the instance
			// ChangeTextureLoad still attaches the END_EVENT hook.
			lwfBase.ChangeTextureLoad(texture: texture, isCacheUnLoad: isCacheUnLoad, action: () =>
			{
				action.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Live_Appeal_Natural_Final_add Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Appeal_Natural_Final_add> action = null)
		{
			var lwfBase = new Live_Appeal_Natural_Final_add(gameObject.GetComponentWithLog<LwfUI>());
			lwfBase.ChangeTextureLoad(texture: texture, isCacheUnLoad: isCacheUnLoad, action: () =>
			{
				action.Call(lwfBase);
			});
			return lwfBase;
		}


	}


}
