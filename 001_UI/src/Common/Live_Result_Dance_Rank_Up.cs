/*
 * Wraps a single LWF animation asset, loaded from PATH, that has one playable label, Label_Start.
 * Callers build an instance with Create, which only wraps an LwfUI, or with a static Load
 * overload, which wraps it and starts a plain load or a texture-replacing load. Whichever instance
 * load runs also registers an END_EVENT handler that forwards to mEndEvent, so setting mEndEvent
 * is how a caller learns the animation has signalled its end; DoDispose clears that callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// LWF Live_Result_Dance_Rank_Up
	/// </summary>
	public class Live_Result_Dance_Rank_Up : LWFBase, IDisposable
	{
		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Live_Result_Dance_Rank_Up";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Live/Live_Result_Dance_Rank_Up.lwfdata/Live_Result_Dance_Rank_Up";

		/// <summary>
		/// LABEL: Label_Start
		/// </summary>
		public const string LABEL_START = "Label_Start";

		// Events

		/// <summary>
		/// EVENT: EndEvent
		/// </summary>
		public const string END_EVENT = "EndEvent";

		/// <summary>EndEvent</summary>
		public Action mEndEvent { private get; set; }

		#region LWFBase Impelements

		/// <summary>
		/// Each constructor passes its argument to LWFBase unchanged; no state is set here.
		/// </summary>
		public Live_Result_Dance_Rank_Up(GameObject gameObject) : base(gameObject)
		{
		}

		public Live_Result_Dance_Rank_Up(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Live_Result_Dance_Rank_Up(LwfUI lwfUI) : base(lwfUI)
		{
		}

		protected override void DoDispose()
		{
			// Drops the caller's end callback, so the END_EVENT handler no longer reaches it after
			// disposal.
			mEndEvent = null;
		}

		#endregion

		#region Labels
		/// <summary>
		/// Play: Label_Start
		/// </summary>
		public void LabelStart(bool isDelay = false)
		{
			// Plays the asset's only label through LWFBase.Play; isDelay is passed through as
			// given.
			Play(LABEL_START, isDelay);
		}

		#endregion

		#region Load

		/// <summary>
		/// Load
		/// </summary>
		public override void Load(Action act = null)
		{
			// Requests the load of PATH and gives act to the base loader as its completion
			// callback.
			Load(PATH, act);

			// The handler reads mEndEvent at fire time, not at registration, so the callback may
			// be set or replaced after Load.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		/// <summary>
		/// ChangeTextureLoad
		/// </summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			// Loads the same PATH through the base texture-replacing loader, then registers the
			// same END_EVENT forwarding as Load.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		#endregion

		///--- Create ---///
		/// <summary>
		/// Create
		/// </summary>
		public static Live_Result_Dance_Rank_Up Create(LwfUI lwfUI)
		{
			// No load is started; the wrapper must be loaded separately before its label is
			// played.
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(lwfUI);
			return Live_Result_Dance_Rank_Up_;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static Live_Result_Dance_Rank_Up Create(GameObject gameObject)
		{
			// Takes the LwfUI component found on gameObject and builds through the LwfUI
			// constructor.
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
			return Live_Result_Dance_Rank_Up_;
		}

		///--- LoadMethod ---///
		/// <summary>
		/// Load
		/// </summary>
		public static Live_Result_Dance_Rank_Up Load(LwfUI lwfUI, Action<Live_Result_Dance_Rank_Up> act = null)
		{
			// Returns the instance right after requesting the load; act gets the same instance
			// once loading completes.
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(lwfUI);
			Live_Result_Dance_Rank_Up_.Load(() =>
			{
				act.Call(Live_Result_Dance_Rank_Up_);
			});
			return Live_Result_Dance_Rank_Up_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Live_Result_Dance_Rank_Up Load(GameObject gameObject, Action<Live_Result_Dance_Rank_Up> act = null)
		{
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
			Live_Result_Dance_Rank_Up_.Load(() =>
			{
				act.Call(Live_Result_Dance_Rank_Up_);
			});
			return Live_Result_Dance_Rank_Up_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Live_Result_Dance_Rank_Up Load(GameObject gameObject, string name, Action<Live_Result_Dance_Rank_Up> act = null)
		{
			// Searches from gameObject for the object called name and wraps that object's LwfUI.
			var target = gameObject.FindGameObjectWithLog(name);
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(target.GetComponentWithLog<LwfUI>());
			Live_Result_Dance_Rank_Up_.Load(() =>
			{
				act.Call(Live_Result_Dance_Rank_Up_);
			});
			return Live_Result_Dance_Rank_Up_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Live_Result_Dance_Rank_Up> onLoaded, Action onCompleted)
		{
			// No return value here; onLoaded receives the instance first, then onCompleted runs,
			// both from the load completion callback.
			var target = gameObject.FindGameObjectWithLog(name);
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(target.GetComponentWithLog<LwfUI>());
			Live_Result_Dance_Rank_Up_.Load(() =>
			{
				onLoaded.Call(Live_Result_Dance_Rank_Up_);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Live_Result_Dance_Rank_Up Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Dance_Rank_Up> action = null)
		{
			// Uses ChangeTextureLoad with the caller's texture and cache flag instead of a plain
			// Load.
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(lwfUI);
			Live_Result_Dance_Rank_Up_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Live_Result_Dance_Rank_Up_);
			});
			return Live_Result_Dance_Rank_Up_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Live_Result_Dance_Rank_Up Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Live_Result_Dance_Rank_Up> action = null)
		{
			var Live_Result_Dance_Rank_Up_ = new Live_Result_Dance_Rank_Up(gameObject.GetComponentWithLog<LwfUI>());
			Live_Result_Dance_Rank_Up_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Live_Result_Dance_Rank_Up_);
			});
			return Live_Result_Dance_Rank_Up_;
		}
	}
}
