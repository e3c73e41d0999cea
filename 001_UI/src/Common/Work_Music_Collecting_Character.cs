/*
 * Wraps one LWF animation asset, loaded from PATH, whose labels play character reactions such as
 * Cool, Good, Great and Miss, plus back and center transitions. Fixed labels have their own play
 * methods, and two formatted methods build label names from runtime values. Create only wraps an
 * LwfUI, while the static Load overloads also start a plain load or a texture-replacing load. Each
 * instance load registers an END_EVENT handler forwarding to mEndEvent, and DoDispose clears that
 * callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// LWF Work_Music_Collecting_Character
	/// </summary>
	public class Work_Music_Collecting_Character : LWFBase, IDisposable
	{
		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Work_Music_Collecting_Character";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Work/Work_Music_Collecting_Character.lwfdata/Work_Music_Collecting_Character";

		/// <summary>
		/// LABEL: Label_Back_Start
		/// </summary>
		public const string LABEL_BACK_START = "Label_Back_Start";

		/// <summary>
		/// LABEL: Label_Center_Front_End
		/// </summary>
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";

		/// <summary>
		/// LABEL: Label_Cool_Start
		/// </summary>
		public const string LABEL_COOL_START = "Label_Cool_Start";

		/// <summary>
		/// LABEL: Label_Good_Start
		/// </summary>
		public const string LABEL_GOOD_START = "Label_Good_Start";

		/// <summary>
		/// LABEL: Label_Great_Start
		/// </summary>
		public const string LABEL_GREAT_START = "Label_Great_Start";

		/// <summary>
		/// LABEL: Label_Miss_Start
		/// </summary>
		public const string LABEL_MISS_START = "Label_Miss_Start";

		/// <summary>
		/// LABEL: Label_XX_XX
		/// </summary>
		public const string LABEL_XX_XX = "Label_{0}_{1}";

		/// <summary>
		/// LABEL: Label_XX_Start
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";

		// Events

		/// <summary>
		/// EVENT: EndEvent
		/// </summary>
		public const string END_EVENT = "EndEvent";

		/// <summary>EndEvent</summary>
		public Action mEndEvent { private get; set; }

		#region LWFBase Impelements

		/// <summary>
		/// All three constructors hand their argument to LWFBase; the static factories build
		/// through the LwfUI one.
		/// </summary>
		public Work_Music_Collecting_Character(GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Music_Collecting_Character(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Music_Collecting_Character(LwfUI lwfUI) : base(lwfUI)
		{
		}

		protected override void DoDispose()
		{
			// Drops the caller's end callback; the END_EVENT handler reads this property when it
			// fires, so it stops reaching the old delegate.
			mEndEvent = null;
		}

		#endregion

		#region Labels
		/// <summary>
		/// Play: Label_Back_Start
		/// </summary>
		public void LabelBackStart(bool isDelay = false)
		{
			// Each fixed-label method sends its constant name and the isDelay flag to
			// LWFBase.Play.
			Play(LABEL_BACK_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Center_Front_End
		/// </summary>
		public void LabelCenterFrontEnd(bool isDelay = false)
		{
			Play(LABEL_CENTER_FRONT_END, isDelay);
		}

		/// <summary>
		/// Play: Label_Cool_Start
		/// </summary>
		public void LabelCoolStart(bool isDelay = false)
		{
			Play(LABEL_COOL_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Good_Start
		/// </summary>
		public void LabelGoodStart(bool isDelay = false)
		{
			Play(LABEL_GOOD_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Great_Start
		/// </summary>
		public void LabelGreatStart(bool isDelay = false)
		{
			Play(LABEL_GREAT_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Miss_Start
		/// </summary>
		public void LabelMissStart(bool isDelay = false)
		{
			Play(LABEL_MISS_START, isDelay);
		}

		/// <summary>
		/// Play: Label_XX_XX
		/// </summary>
		public void Label(object arg0, object arg1, bool isDelay = false)
		{
			// Two placeholders: arg0 "Center_Front", arg1 "End" gives "Label_Center_Front_End",
			// and arg0 "Back", arg1 "Start" gives "Label_Back_Start".
			Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}

		/// <summary>
		/// Play: Label_XX_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// One placeholder: arg0 "Great" gives "Label_Great_Start", the same label
			// LabelGreatStart plays. A value naming no label in the asset is still passed to Play.
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}


		#endregion

		#region Load

		/// <summary>
		/// Load
		/// </summary>
		public override void Load(Action act = null)
		{
			// Requests the load of PATH, with act given to the base loader as its completion
			// callback.
			Load(PATH, act);

			// Registered after the load request; the lambda looks up mEndEvent at fire time, so a
			// callback set after Load still receives the event.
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
			// Same PATH through the base texture-replacing loader, followed by the same END_EVENT
			// forwarding.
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
		public static Work_Music_Collecting_Character Create(LwfUI lwfUI)
		{
			// Wraps the LwfUI without loading anything; a load call must follow before labels can
			// play.
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(lwfUI);
			return Work_Music_Collecting_Character_;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static Work_Music_Collecting_Character Create(GameObject gameObject)
		{
			// Takes the LwfUI component on gameObject itself rather than using the GameObject
			// constructor.
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			return Work_Music_Collecting_Character_;
		}

		///--- LoadMethod ---///
		/// <summary>
		/// Load
		/// </summary>
		public static Work_Music_Collecting_Character Load(LwfUI lwfUI, Action<Work_Music_Collecting_Character> act = null)
		{
			// Returned as soon as the load is requested; act receives this same instance when the
			// base loader reports completion.
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(lwfUI);
			Work_Music_Collecting_Character_.Load(() =>
			{
				act.Call(Work_Music_Collecting_Character_);
			});
			return Work_Music_Collecting_Character_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Music_Collecting_Character Load(GameObject gameObject, Action<Work_Music_Collecting_Character> act = null)
		{
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			Work_Music_Collecting_Character_.Load(() =>
			{
				act.Call(Work_Music_Collecting_Character_);
			});
			return Work_Music_Collecting_Character_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Music_Collecting_Character Load(GameObject gameObject, string name, Action<Work_Music_Collecting_Character> act = null)
		{
			// name picks an object searched from gameObject, and its LwfUI component is what gets
			// wrapped.
			var target = gameObject.FindGameObjectWithLog(name);
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(target.GetComponentWithLog<LwfUI>());
			Work_Music_Collecting_Character_.Load(() =>
			{
				act.Call(Work_Music_Collecting_Character_);
			});
			return Work_Music_Collecting_Character_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Work_Music_Collecting_Character> onLoaded, Action onCompleted)
		{
			// Returns nothing, so onLoaded is the only way to get the instance; it runs before
			// onCompleted in the same completion callback.
			var target = gameObject.FindGameObjectWithLog(name);
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(target.GetComponentWithLog<LwfUI>());
			Work_Music_Collecting_Character_.Load(() =>
			{
				onLoaded.Call(Work_Music_Collecting_Character_);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Music_Collecting_Character Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Music_Collecting_Character> action = null)
		{
			// Texture overloads call ChangeTextureLoad instead of Load, forwarding texture and
			// isCacheUnLoad as given.
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(lwfUI);
			Work_Music_Collecting_Character_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Work_Music_Collecting_Character_);
			});
			return Work_Music_Collecting_Character_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Work_Music_Collecting_Character Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Music_Collecting_Character> action = null)
		{
			var Work_Music_Collecting_Character_ = new Work_Music_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			Work_Music_Collecting_Character_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Work_Music_Collecting_Character_);
			});
			return Work_Music_Collecting_Character_;
		}
	}
}
