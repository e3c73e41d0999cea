/*
 * Wraps one LWF animation asset, loaded from PATH, and exposes methods that play its named emotion
 * labels. Instances come from Create, which only wraps an LwfUI, or from a static Load overload,
 * which wraps it and then starts either a plain load or a texture-replacing load. Both instance
 * load paths register a handler for the asset's END_EVENT that forwards to mEndEvent, so a caller
 * assigns mEndEvent to hear when an animation signals its end. DoDispose drops that callback.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// LWF Adventure_Emotion
	/// </summary>
	public class Adventure_Emotion : LWFBase, IDisposable
	{
		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Adventure_Emotion";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Adventure/Adventure_Emotion.lwfdata/Adventure_Emotion";

		/// <summary>
		/// LABEL: Label_Angry_Start
		/// </summary>
		public const string LABEL_ANGRY_START = "Label_Angry_Start";

		/// <summary>
		/// LABEL: Label_Disappoint_Start
		/// </summary>
		public const string LABEL_DISAPPOINT_START = "Label_Disappoint_Start";

		/// <summary>
		/// LABEL: Label_Enjoy_Start
		/// </summary>
		public const string LABEL_ENJOY_START = "Label_Enjoy_Start";

		/// <summary>
		/// LABEL: Label_Exclamation_Start
		/// </summary>
		public const string LABEL_EXCLAMATION_START = "Label_Exclamation_Start";

		/// <summary>
		/// LABEL: Label_Love_Start
		/// </summary>
		public const string LABEL_LOVE_START = "Label_Love_Start";

		/// <summary>
		/// LABEL: Label_Panic_Start
		/// </summary>
		public const string LABEL_PANIC_START = "Label_Panic_Start";

		/// <summary>
		/// LABEL: Label_Question_Start
		/// </summary>
		public const string LABEL_QUESTION_START = "Label_Question_Start";

		/// <summary>
		/// LABEL: Label_Shock_Start
		/// </summary>
		public const string LABEL_SHOCK_START = "Label_Shock_Start";

		/// <summary>
		/// LABEL: Label_Turn_Start
		/// </summary>
		public const string LABEL_TURN_START = "Label_Turn_Start";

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
		/// The three constructors only forward to LWFBase; the static factories below all go
		/// through the LwfUI one.
		/// </summary>
		public Adventure_Emotion(GameObject gameObject) : base(gameObject)
		{
		}

		public Adventure_Emotion(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Adventure_Emotion(LwfUI lwfUI) : base(lwfUI)
		{
		}

		protected override void DoDispose()
		{
			// Releases the caller's delegate; the END_EVENT handler reads this property each time
			// it fires, so it no longer reaches the old delegate after disposal.
			mEndEvent = null;
		}

		#endregion

		#region Labels
		/// <summary>
		/// Play: Label_Angry_Start
		/// </summary>
		public void LabelAngryStart(bool isDelay = false)
		{
			// Each fixed-label method passes one constant name, with isDelay unchanged, to
			// LWFBase.Play, which decides what the delay flag does.
			Play(LABEL_ANGRY_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Disappoint_Start
		/// </summary>
		public void LabelDisappointStart(bool isDelay = false)
		{
			Play(LABEL_DISAPPOINT_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Enjoy_Start
		/// </summary>
		public void LabelEnjoyStart(bool isDelay = false)
		{
			Play(LABEL_ENJOY_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Exclamation_Start
		/// </summary>
		public void LabelExclamationStart(bool isDelay = false)
		{
			Play(LABEL_EXCLAMATION_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Love_Start
		/// </summary>
		public void LabelLoveStart(bool isDelay = false)
		{
			Play(LABEL_LOVE_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Panic_Start
		/// </summary>
		public void LabelPanicStart(bool isDelay = false)
		{
			Play(LABEL_PANIC_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Question_Start
		/// </summary>
		public void LabelQuestionStart(bool isDelay = false)
		{
			Play(LABEL_QUESTION_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Shock_Start
		/// </summary>
		public void LabelShockStart(bool isDelay = false)
		{
			Play(LABEL_SHOCK_START, isDelay);
		}

		/// <summary>
		/// Play: Label_Turn_Start
		/// </summary>
		public void LabelTurnStart(bool isDelay = false)
		{
			Play(LABEL_TURN_START, isDelay);
		}

		/// <summary>
		/// Play: Label_XX_Start
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// Builds the label from the template: arg0 "Angry" gives "Label_Angry_Start", the same
			// label LabelAngryStart plays. arg0 is formatted with ToString, so a name the asset
			// lacks still reaches Play.
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}


		#endregion

		#region Load

		/// <summary>
		/// Load
		/// </summary>
		public override void Load(Action act = null)
		{
			// Hands act to the base loader as its completion callback for the asset at PATH.
			Load(PATH, act);

			// Registered after the load request; if the base loader runs act synchronously, act
			// runs before this handler exists. The lambda reads mEndEvent when the event fires, so
			// a callback assigned after Load still receives it.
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
			// Same asset path, but loaded through the base texture-replacing loader with the given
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
		public static Adventure_Emotion Create(LwfUI lwfUI)
		{
			// Wraps an LwfUI without starting any load; calling Load or ChangeTextureLoad is left
			// to the caller.
			var Adventure_Emotion_ = new Adventure_Emotion(lwfUI);
			return Adventure_Emotion_;
		}

		/// <summary>
		/// Create
		/// </summary>
		public static Adventure_Emotion Create(GameObject gameObject)
		{
			// Looks up the LwfUI component on gameObject itself and uses the LwfUI constructor,
			// not the GameObject one.
			var Adventure_Emotion_ = new Adventure_Emotion(gameObject.GetComponentWithLog<LwfUI>());
			return Adventure_Emotion_;
		}

		///--- LoadMethod ---///
		/// <summary>
		/// Load
		/// </summary>
		public static Adventure_Emotion Load(LwfUI lwfUI, Action<Adventure_Emotion> act = null)
		{
			// The instance is returned as soon as the load is requested; act receives that same
			// instance when the base loader reports completion.
			var Adventure_Emotion_ = new Adventure_Emotion(lwfUI);
			Adventure_Emotion_.Load(() =>
			{
				act.Call(Adventure_Emotion_);
			});
			return Adventure_Emotion_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Adventure_Emotion Load(GameObject gameObject, Action<Adventure_Emotion> act = null)
		{
			var Adventure_Emotion_ = new Adventure_Emotion(gameObject.GetComponentWithLog<LwfUI>());
			Adventure_Emotion_.Load(() =>
			{
				act.Call(Adventure_Emotion_);
			});
			return Adventure_Emotion_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Adventure_Emotion Load(GameObject gameObject, string name, Action<Adventure_Emotion> act = null)
		{
			// name selects a target object searched from gameObject, and that target's LwfUI
			// component is wrapped.
			var target = gameObject.FindGameObjectWithLog(name);
			var Adventure_Emotion_ = new Adventure_Emotion(target.GetComponentWithLog<LwfUI>());
			Adventure_Emotion_.Load(() =>
			{
				act.Call(Adventure_Emotion_);
			});
			return Adventure_Emotion_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Adventure_Emotion> onLoaded, Action onCompleted)
		{
			// Returns nothing, so the instance reaches the caller only through onLoaded, which
			// runs before onCompleted inside the same completion callback.
			var target = gameObject.FindGameObjectWithLog(name);
			var Adventure_Emotion_ = new Adventure_Emotion(target.GetComponentWithLog<LwfUI>());
			Adventure_Emotion_.Load(() =>
			{
				onLoaded.Call(Adventure_Emotion_);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Adventure_Emotion Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Adventure_Emotion> action = null)
		{
			// Texture variants call ChangeTextureLoad instead of Load, passing texture and
			// isCacheUnLoad straight through.
			var Adventure_Emotion_ = new Adventure_Emotion(lwfUI);
			Adventure_Emotion_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Adventure_Emotion_);
			});
			return Adventure_Emotion_;
		}

		/// <summary>
		/// Load
		/// </summary>
		public static Adventure_Emotion Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Adventure_Emotion> action = null)
		{
			var Adventure_Emotion_ = new Adventure_Emotion(gameObject.GetComponentWithLog<LwfUI>());
			Adventure_Emotion_.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(Adventure_Emotion_);
			});
			return Adventure_Emotion_;
		}
	}
}
