/// <summary>
/// Combine_Front.lwfdata/Combine_Front
/// </summary>
using System;
using UnityEngine;
using SydeRel;
namespace Common
{
	/// <summary>
	/// Wraps the Combine_Front animation. It plays the numbered start labels and forwards each
	/// animation event to a callback that game code assigns. Every callback is optional, because an
	/// unset one is simply not called.
	/// </summary>
	public class Combine_Front : LWFBase, IDisposable
	{

	#region 0 Constants

		#region Instance

		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Combine_Front";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Combine/Combine_Front.lwfdata/Combine_Front";

		#region MovieClips

		/// <summary>
		/// Label_01_Start
		/// </summary>
		public const string LABEL_01_START = "Label_01_Start";

		/// <summary>
		/// Label_02_Start
		/// </summary>
		public const string LABEL_02_START = "Label_02_Start";

		/// <summary>
		/// Label_03_Start
		/// </summary>
		public const string LABEL_03_START = "Label_03_Start";

		/// <summary>
		/// Label_04_Start
		/// </summary>
		public const string LABEL_04_START = "Label_04_Start";

		/// <summary>
		/// Label_05_Start
		/// </summary>
		public const string LABEL_05_START = "Label_05_Start";

		/// <summary>
		/// Label_06_Start
		/// </summary>
		public const string LABEL_06_START = "Label_06_Start";

		/// <summary>
		/// Label_07_Start
		/// </summary>
		public const string LABEL_07_START = "Label_07_Start";

		/// <summary>
		/// Label_08_Start
		/// </summary>
		public const string LABEL_08_START = "Label_08_Start";

		/// <summary>
		/// Label_09_Start
		/// </summary>
		public const string LABEL_09_START = "Label_09_Start";

		/// <summary>
		/// Label_10_Start
		/// </summary>
		public const string LABEL_10_START = "Label_10_Start";

		/// <summary>
		/// Label_{0}_Start
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";

		#endregion // MovieClips

		#region Events

		/// <summary>
		/// End_1
		/// </summary>
		public const string END_1 = "End_1";

		/// <summary>
		/// End_10
		/// </summary>
		public const string END_10 = "End_10";

		/// <summary>
		/// End_2
		/// </summary>
		public const string END_2 = "End_2";

		/// <summary>
		/// End_3
		/// </summary>
		public const string END_3 = "End_3";

		/// <summary>
		/// End_4
		/// </summary>
		public const string END_4 = "End_4";

		/// <summary>
		/// End_5
		/// </summary>
		public const string END_5 = "End_5";

		/// <summary>
		/// End_6
		/// </summary>
		public const string END_6 = "End_6";

		/// <summary>
		/// End_7
		/// </summary>
		public const string END_7 = "End_7";

		/// <summary>
		/// End_8
		/// </summary>
		public const string END_8 = "End_8";

		/// <summary>
		/// End_9
		/// </summary>
		public const string END_9 = "End_9";

		/// <summary>
		/// IconDisappear
		/// </summary>
		public const string ICON_DISAPPEAR = "IconDisappear";

		/// <summary>
		/// IconMoveStart
		/// </summary>
		public const string ICON_MOVE_START = "IconMoveStart";

		/// <summary>
		/// Start
		/// </summary>
		public const string START = "Start";

		/// <summary>
		/// se_mix_1Event
		/// </summary>
		public const string SE_MIX_1EVENT = "se_mix_1Event";

		/// <summary>
		/// se_mix_2Event
		/// </summary>
		public const string SE_MIX_2EVENT = "se_mix_2Event";

		/// <summary>
		/// se_mix_3Event
		/// </summary>
		public const string SE_MIX_3EVENT = "se_mix_3Event";

		#endregion // Events

		#endregion // Instance

	#endregion // // 0 Constants

	#region 1 Events

		#region Instance

		/// <summary>
		/// End_1
		/// </summary>
		public System.Action mEnd_1 { private get; set; }

		/// <summary>
		/// End_10
		/// </summary>
		public System.Action mEnd_10 { private get; set; }

		/// <summary>
		/// End_2
		/// </summary>
		public System.Action mEnd_2 { private get; set; }

		/// <summary>
		/// End_3
		/// </summary>
		public System.Action mEnd_3 { private get; set; }

		/// <summary>
		/// End_4
		/// </summary>
		public System.Action mEnd_4 { private get; set; }

		/// <summary>
		/// End_5
		/// </summary>
		public System.Action mEnd_5 { private get; set; }

		/// <summary>
		/// End_6
		/// </summary>
		public System.Action mEnd_6 { private get; set; }

		/// <summary>
		/// End_7
		/// </summary>
		public System.Action mEnd_7 { private get; set; }

		/// <summary>
		/// End_8
		/// </summary>
		public System.Action mEnd_8 { private get; set; }

		/// <summary>
		/// End_9
		/// </summary>
		public System.Action mEnd_9 { private get; set; }

		/// <summary>
		/// IconDisappear
		/// </summary>
		public System.Action mIconDisappear { private get; set; }

		/// <summary>
		/// IconMoveStart
		/// </summary>
		public System.Action mIconMoveStart { private get; set; }

		/// <summary>
		/// Start
		/// </summary>
		public System.Action mStart { private get; set; }

		/// <summary>
		/// se_mix_1Event
		/// </summary>
		public System.Action mse_mix_1Event { private get; set; }

		/// <summary>
		/// se_mix_2Event
		/// </summary>
		public System.Action mse_mix_2Event { private get; set; }

		/// <summary>
		/// se_mix_3Event
		/// </summary>
		public System.Action mse_mix_3Event { private get; set; }

		#endregion // Instance

	#endregion // 1 Events

	#region 2 Constructors

		/// <summary>
		/// These constructors add nothing to LWFBase. The static Create and Load helpers are the
		/// usual entry points, and they resolve the LwfUI component first.
		/// </summary>
		public Combine_Front(GameObject gameObject) : base(gameObject)
		{
		}

		public Combine_Front(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Combine_Front(LwfUI lwfUI) : base(lwfUI)
		{
		}

	#endregion // 2 Constructors

	#region 3 LWFBase members. implement this

		/// <summary>
		/// Clears every event callback so the disposed wrapper no longer holds game code delegates.
		/// Any new event property must be cleared here as well.
		/// </summary>
		protected override void DoDispose()
		{
			mEnd_1 = null;
			mEnd_10 = null;
			mEnd_2 = null;
			mEnd_3 = null;
			mEnd_4 = null;
			mEnd_5 = null;
			mEnd_6 = null;
			mEnd_7 = null;
			mEnd_8 = null;
			mEnd_9 = null;
			mIconDisappear = null;
			mIconMoveStart = null;
			mStart = null;
			mse_mix_1Event = null;
			mse_mix_2Event = null;
			mse_mix_3Event = null;
		}

	#endregion // 3 LWFBase members. implement this

	#region 2 MovieClips methods

		/// <summary>
    	/// Label_01_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label01Start(bool isDelay = false)
		{
			// The numbered label methods differ only in the constant they play. isDelay is passed
			// straight to Play.
			Play(LABEL_01_START, isDelay);
		}

		/// <summary>
    	/// Label_02_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label02Start(bool isDelay = false)
		{
			Play(LABEL_02_START, isDelay);
		}

		/// <summary>
    	/// Label_03_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label03Start(bool isDelay = false)
		{
			Play(LABEL_03_START, isDelay);
		}

		/// <summary>
    	/// Label_04_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label04Start(bool isDelay = false)
		{
			Play(LABEL_04_START, isDelay);
		}

		/// <summary>
    	/// Label_05_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label05Start(bool isDelay = false)
		{
			Play(LABEL_05_START, isDelay);
		}

		/// <summary>
    	/// Label_06_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label06Start(bool isDelay = false)
		{
			Play(LABEL_06_START, isDelay);
		}

		/// <summary>
    	/// Label_07_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label07Start(bool isDelay = false)
		{
			Play(LABEL_07_START, isDelay);
		}

		/// <summary>
    	/// Label_08_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label08Start(bool isDelay = false)
		{
			Play(LABEL_08_START, isDelay);
		}

		/// <summary>
    	/// Label_09_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label09Start(bool isDelay = false)
		{
			Play(LABEL_09_START, isDelay);
		}

		/// <summary>
    	/// Label_10_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label10Start(bool isDelay = false)
		{
			Play(LABEL_10_START, isDelay);
		}

		/// <summary>
    	/// Label_{0}_Start
    	/// </summary>
		/// <param name="arg0">0</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			// Formats arg0 into "Label_{0}_Start" as given, so the caller must pass the two-digit
			// form. For example, "01" gives "Label_01_Start", while 1 gives "Label_1_Start", which
			// is not one of the defined labels.
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

	#endregion // 2 MovieClips methods

	#region 3 Load

		/// <summary>
		/// Load.
		/// </summary>
		public override void Load(System.Action act = null)
		{
			// Events are registered after the base Load has been started. Each handler reads its
			// property when the event fires, not when it is registered, so a callback assigned
			// after Load still takes effect.
			this.Load(PATH, act);
			// The event names are End_1 to End_10 and match the end of each numbered label.
			// Registration order does not matter because each event is looked up by name.
			SetEvent(END_1, () => mEnd_1.Call());
			SetEvent(END_10, () => mEnd_10.Call());
			SetEvent(END_2, () => mEnd_2.Call());
			SetEvent(END_3, () => mEnd_3.Call());
			SetEvent(END_4, () => mEnd_4.Call());
			SetEvent(END_5, () => mEnd_5.Call());
			SetEvent(END_6, () => mEnd_6.Call());
			SetEvent(END_7, () => mEnd_7.Call());
			SetEvent(END_8, () => mEnd_8.Call());
			SetEvent(END_9, () => mEnd_9.Call());
			SetEvent(ICON_DISAPPEAR, () => mIconDisappear.Call());
			SetEvent(ICON_MOVE_START, () => mIconMoveStart.Call());
			SetEvent(START, () => mStart.Call());
			SetEvent(SE_MIX_1EVENT, () => mse_mix_1Event.Call());
			SetEvent(SE_MIX_2EVENT, () => mse_mix_2Event.Call());
			SetEvent(SE_MIX_3EVENT, () => mse_mix_3Event.Call());
		}

		/// <summary>
		/// Same as Load, but the animation is loaded with a replacement texture. The same event set
		/// must be registered here too, otherwise callbacks would not fire on this path.
		/// </summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// isCacheUnLoad and action are passed on unchanged to the base overload.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// This list mirrors the one in Load. Keep the two in step when an event is added or
			// removed.
			SetEvent(END_1, () => mEnd_1.Call());
			SetEvent(END_10, () => mEnd_10.Call());
			SetEvent(END_2, () => mEnd_2.Call());
			SetEvent(END_3, () => mEnd_3.Call());
			SetEvent(END_4, () => mEnd_4.Call());
			SetEvent(END_5, () => mEnd_5.Call());
			SetEvent(END_6, () => mEnd_6.Call());
			SetEvent(END_7, () => mEnd_7.Call());
			SetEvent(END_8, () => mEnd_8.Call());
			SetEvent(END_9, () => mEnd_9.Call());
			SetEvent(ICON_DISAPPEAR, () => mIconDisappear.Call());
			SetEvent(ICON_MOVE_START, () => mIconMoveStart.Call());
			SetEvent(START, () => mStart.Call());
			SetEvent(SE_MIX_1EVENT, () => mse_mix_1Event.Call());
			SetEvent(SE_MIX_2EVENT, () => mse_mix_2Event.Call());
			SetEvent(SE_MIX_3EVENT, () => mse_mix_3Event.Call());
		}

	#endregion // 3 Load

	#region Create & Load

		/// <summary>
		/// Create the specified lwfUI.
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		public static Combine_Front Create(LwfUI lwfUI)
		{
			Combine_Front lwfObj = new Combine_Front(lwfUI);
			return lwfObj;
		}

		/// <summary>
		/// Create the specified gameObject.
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		public static Combine_Front Create(GameObject gameObject)
		{
			// GetComponentWithLog is called on gameObject directly, so the LwfUI component must
			// sit on that object itself.
			Combine_Front lwfObj = new Combine_Front(gameObject.GetComponentWithLog<LwfUI>());
			return lwfObj;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		/// <param name="act">Act.</param>
		public static Combine_Front Load (LwfUI lwfUI, System.Action<Combine_Front> act = null)
		{
			var result = new Combine_Front(lwfUI);
			// The wrapper's parameterless callback is turned into one that receives the instance.
			// An act of null is passed to Call unchanged.
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="act">Act.</param>
		public static Combine_Front Load (GameObject gameObject, System.Action<Combine_Front> act = null)
		{
			var result = new Combine_Front(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="name">name</param>
		/// <param name="act">Act.</param>
		public static Combine_Front Load (GameObject gameObject, string name, System.Action<Combine_Front> act = null)
		{
			// The named child is looked up first, and the LwfUI component is taken from that child
			// rather than from gameObject.
			GameObject go = gameObject.FindGameObjectWithLog(name);
			var result = new Combine_Front(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Unlike the other helpers, this overload returns nothing. The instance reaches the caller
		/// only through onLoaded, and onLoaded always runs before onCompleted.
		/// </summary>
		public static void Load(GameObject gameObject, string name, System.Action<Combine_Front> onLoaded, System.Action onCompleted)
		{
			GameObject go = gameObject.FindGameObjectWithLog(name);
			var result = new Combine_Front(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>{onLoaded.Call(result); onCompleted.Call();});
		}

		public static Combine_Front Load (LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Front> action = null)
		{
			var result = new Combine_Front(lwfUI);
			// Load with a texture goes through ChangeTextureLoad, so the events are registered the
			// same way as on the plain Load path.
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

		public static Combine_Front Load (GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Combine_Front> action = null)
		{
			var result = new Combine_Front(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

	#endregion // 3 Load
	}
}
