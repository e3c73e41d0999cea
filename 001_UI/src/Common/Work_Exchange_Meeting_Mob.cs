/*
 * Wraps one LWF animation asset, loaded from PATH, whose labels name start and end transitions
 * between positions, plus a "roop" label. Fixed labels have their own play methods, and formatted
 * methods build the same kind of name from parts, so one animation can be chosen from runtime
 * values. Create only wraps an LwfUI; the static Load overloads wrap it and start a plain or
 * texture-replacing load. Both instance loads register an END_EVENT handler that forwards to
 * mEndEvent, which DoDispose clears.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// LWF Work_Exchange_Meeting_Mob
	/// </summary>
	public class Work_Exchange_Meeting_Mob : LWFBase, IDisposable
	{
		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Work_Exchange_Meeting_Mob";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Work/Work_Exchange_Meeting_Mob.lwfdata/Work_Exchange_Meeting_Mob";

		/// <summary>
		/// ROOP: roop
		/// </summary>
		public const string ROOP = "roop";

		/// <summary>
		/// LABEL: Label_Center_Front_End
		/// </summary>
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";

		/// <summary>
		/// LABEL: Label_Center_Front_Start
		/// </summary>
		public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";

		/// <summary>
		/// LABEL: Label_Front_Group_End
		/// </summary>
		public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";

		/// <summary>
		/// LABEL: Label_Group_Front_Start
		/// </summary>
		public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";

		/// <summary>
		/// LABEL: XX
		/// </summary>
		public const string XX = "{0}";

		/// <summary>
		/// LABEL: Label_Center_Front_XX
		/// </summary>
		public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";

		/// <summary>
		/// LABEL: Label_XX_XX_End
		/// </summary>
		public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";

		/// <summary>
		/// LABEL: Label_XX_Front_XX
		/// </summary>
		public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";

		/// <summary>
		/// LABEL: Label_XX_XX_XX
		/// </summary>
		public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";

		/// <summary>
		/// LABEL: Label_XX_Front_Start
		/// </summary>
		public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";

		// Events

		/// <summary>
		/// EVENT: EndEvent
		/// </summary>
		public const string END_EVENT = "EndEvent";

		/// <summary>EndEvent</summary>
		public Action mEndEvent { private get; set; }

		#region LWFBase Impelements

		/// <summary>
		/// The constructors forward straight to LWFBase; the static factories use the LwfUI
		/// overload.
		/// </summary>
		public Work_Exchange_Meeting_Mob(GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Exchange_Meeting_Mob(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Exchange_Meeting_Mob(LwfUI lwfUI) : base(lwfUI)
		{
		}

		protected override void DoDispose()
		{
			// Releases the caller's end callback; the END_EVENT handler reads the property when it
			// fires, so it no longer reaches the old delegate.
			mEndEvent = null;
		}

		#endregion

		#region Labels
		/// <summary>
		/// Play: roop
		/// </summary>
		public void roop(bool isDelay = false)
		{
			// Plays the label named "roop" exactly as spelled, through LWFBase.Play with isDelay
			// unchanged.
			Play(ROOP, isDelay);
		}

		/// <summary>
		/// Play: Label_Center_Front_End
		/// </summary>
		public void LabelCenterFrontEnd(bool isDelay = false)
		{
			// Each fixed-label method below sends one constant label name to Play.
			Play(LABEL_CENTER_FRONT_END, isDelay);
		}

		/// <summary>
		/// Play: Label_Center_Front_Start
		/// </summary>
		public void LabelCenterFrontStart(bool isDelay = false)
		{
			Play(LABEL_CENTER_FRONT_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Front_Group_End
		/// </summary>
		public void LabelFrontGroupEnd(bool isDelay = false)
		{
			Play(LABEL_FRONT_GROUP_END, isDelay);
		}

		/// <summary>
		/// Play: Label_Group_Front_Start
		/// </summary>
		public void LabelGroupFrontStart(bool isDelay = false)
		{
			Play(LABEL_GROUP_FRONT_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Center_Front_XX
		/// </summary>
		public void LabelCenterFront(object arg0, bool isDelay = false)
		{
			// Fills the one placeholder: arg0 "End" gives "Label_Center_Front_End", matching
			// LabelCenterFrontEnd, and "Start" gives "Label_Center_Front_Start".
			Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
		}

		/// <summary>
		/// Play: Label_XX_XX_End
		/// </summary>
		public void LabelEnd(object arg0, object arg1, bool isDelay = false)
		{
			// Two placeholders: arg0 "Front", arg1 "Group" gives "Label_Front_Group_End"; arg0
			// "Center", arg1 "Front" gives "Label_Center_Front_End".
			Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
		}

		/// <summary>
		/// Play: Label_XX_Front_XX
		/// </summary>
		public void LabelFront(object arg0, object arg1, bool isDelay = false)
		{
			// arg0 "Group", arg1 "Start" gives "Label_Group_Front_Start"; arg0 "Center", arg1
			// "End" gives "Label_Center_Front_End". Any formatted name the asset lacks is still
			// passed to Play.
			Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
		}

		/// <summary>
		/// Play: Label_XX_XX_XX
		/// </summary>
		public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
		{
			// Three placeholders cover every fixed label: "Front", "Group", "End" gives
			// "Label_Front_Group_End"; "Center", "Front", "Start" gives
			// "Label_Center_Front_Start".
			Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
		}

		/// <summary>
		/// Play: Label_XX_Front_Start
		/// </summary>
		public void LabelFrontStart(object arg0, bool isDelay = false)
		{
			// arg0 "Group" gives "Label_Group_Front_Start" and arg0 "Center" gives
			// "Label_Center_Front_Start".
			Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
		}


		#endregion

		#region Load

		/// <summary>
		/// Load
		/// </summary>
		public override void Load(Action act = null)
		{
			// Passes act to the base loader as its completion callback for PATH.
			Load(PATH, act);

			// Registered after the load request; the lambda reads mEndEvent when the event fires,
			// so the callback can be assigned later.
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
			// Same PATH, loaded through the base texture-replacing loader with the caller's
			// texture and cache flag.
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
		public static Work_Exchange_Meeting_Mob Create(LwfUI lwfUI)
		{
			// Only wraps the LwfUI; no load is started.
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(lwfUI);
			return Work_Exchange_Meeting_Mob_;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static Work_Exchange_Meeting_Mob Create(GameObject gameObject)
		{
			// Uses the LwfUI component found on gameObject itself.
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			return Work_Exchange_Meeting_Mob_;
		}

		///--- LoadMethod ---///
		/// <summary>
		/// Load
		/// </summary>
		public static Work_Exchange_Meeting_Mob Load(LwfUI lwfUI, Action<Work_Exchange_Meeting_Mob> act = null)
		{
			// The returned instance is the one later passed to act when the base loader completes.
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(lwfUI);
			Work_Exchange_Meeting_Mob_.Load(() =>
			{
				act.Call(Work_Exchange_Meeting_Mob_);
			});
			return Work_Exchange_Meeting_Mob_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Exchange_Meeting_Mob Load(GameObject gameObject, Action<Work_Exchange_Meeting_Mob> act = null)
		{
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			Work_Exchange_Meeting_Mob_.Load(() =>
			{
				act.Call(Work_Exchange_Meeting_Mob_);
			});
			return Work_Exchange_Meeting_Mob_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Exchange_Meeting_Mob Load(GameObject gameObject, string name, Action<Work_Exchange_Meeting_Mob> act = null)
		{
			// Searches from gameObject for the object called name and wraps its LwfUI component.
			var target = gameObject.FindGameObjectWithLog(name);
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(target.GetComponentWithLog<LwfUI>());
			Work_Exchange_Meeting_Mob_.Load(() =>
			{
				act.Call(Work_Exchange_Meeting_Mob_);
			});
			return Work_Exchange_Meeting_Mob_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Work_Exchange_Meeting_Mob> onLoaded, Action onCompleted)
		{
			// The instance is not returned; onLoaded gets it first, then onCompleted runs, both
			// inside the load completion callback.
			var target = gameObject.FindGameObjectWithLog(name);
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(target.GetComponentWithLog<LwfUI>());
			Work_Exchange_Meeting_Mob_.Load(() =>
			{
				onLoaded.Call(Work_Exchange_Meeting_Mob_);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Exchange_Meeting_Mob Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Exchange_Meeting_Mob> action = null)
		{
			// Texture overloads differ only in calling ChangeTextureLoad, with texture and
			// isCacheUnLoad passed unchanged.
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(lwfUI);
			Work_Exchange_Meeting_Mob_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Work_Exchange_Meeting_Mob_);
			});
			return Work_Exchange_Meeting_Mob_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Exchange_Meeting_Mob Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Exchange_Meeting_Mob> action = null)
		{
			var Work_Exchange_Meeting_Mob_ = new Work_Exchange_Meeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			Work_Exchange_Meeting_Mob_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Work_Exchange_Meeting_Mob_);
			});
			return Work_Exchange_Meeting_Mob_;
		}
	}
}
