/// <summary>
/// Live_Result_Clear_Bonus.lwfdata/Live_Result_Clear_Bonus
/// </summary>
using System;
using UnityEngine;
using SydeRel;
namespace Common
{
	/// <summary>
	/// Wraps one LWF animation asset at PATH. The static Create and Load factories build an
	/// instance around an LwfUI, taken directly, from a GameObject or from the object found by
	/// name. The Load factories then start loading the asset, optionally with a replacement
	/// texture, and hand the caller's typed callback the instance through a wrapper closure. After
	/// loading starts, the animation's "EndEvent" is routed to mEndEvent, which callers assign.
	/// LabelStart plays the "Label_Start" clip, and DoDispose clears the handler.
	/// </summary>
	public class Live_Result_Clear_Bonus : LWFBase, IDisposable
	{

	#region 0 Constants

		#region Instance

		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Live_Result_Clear_Bonus";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Live/Live_Result_Clear_Bonus.lwfdata/Live_Result_Clear_Bonus";

		#region MovieClips

		/// <summary>
		/// Label_Start
		/// </summary>
		public const string LABEL_START = "Label_Start";

		#endregion // MovieClips

		#region Events

		/// <summary>
		/// EndEvent
		/// </summary>
		public const string END_EVENT = "EndEvent";

		#endregion // Events

		#endregion // Instance

	#endregion // // 0 Constants

	#region 1 Events

		#region Instance

		/// <summary>
		/// EndEvent
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		#endregion // Instance

	#endregion // 1 Events

	#region 2 Constructors

		public Live_Result_Clear_Bonus(GameObject gameObject) : base(gameObject)
		{
		}

		public Live_Result_Clear_Bonus(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Live_Result_Clear_Bonus(LwfUI lwfUI) : base(lwfUI)
		{
		}

	#endregion // 2 Constructors

	#region 3 LWFBase members. implement this

		protected override void DoDispose()
		{
			// Clears the caller's handler so this instance keeps no reference to it after
			// disposal; the lambda registered in Load reads this property each time the event
			// fires.
			mEndEvent = null;
		}

	#endregion // 3 LWFBase members. implement this

	#region 4 MovieClips methods

		/// <summary>
    	/// Label_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelStart(bool isDelay = false)
		{
			// isDelay is passed unchanged to the base Play.
			Play(LABEL_START, isDelay);
		}

	#endregion // 4 MovieClips methods

	#region 5 Load

		/// <summary>
		/// Load.
		/// </summary>
		public override void Load(System.Action act = null)
		{
			this.Load(PATH, act);
			// The lambda reads mEndEvent when the event fires, not when it is registered, so a
			// handler assigned after Load is still reached.
			SetEvent(END_EVENT, () => mEndEvent.Call());
		}

		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// Same event wiring as Load, repeated because this path loads through the
			// texture-swapping base method instead of Load(PATH, act).
			SetEvent(END_EVENT, () => mEndEvent.Call());
		}

	#endregion // 5 Load

	#region Create & Load

		/// <summary>
		/// Create the specified lwfUI.
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		public static Live_Result_Clear_Bonus Create(LwfUI lwfUI)
		{
			Live_Result_Clear_Bonus lwfObj = new Live_Result_Clear_Bonus(lwfUI);
			return lwfObj;
		}

		/// <summary>
		/// Create the specified gameObject.
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		public static Live_Result_Clear_Bonus Create(GameObject gameObject)
		{
			Live_Result_Clear_Bonus lwfObj = new Live_Result_Clear_Bonus(gameObject.GetComponentWithLog<LwfUI>());
			// Create only builds the wrapper; nothing is loaded and no event is wired until Load
			// or ChangeTextureLoad is called on it.
			return lwfObj;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		/// <param name="act">Act.</param>
		public static Live_Result_Clear_Bonus Load (LwfUI lwfUI, System.Action<Live_Result_Clear_Bonus> act = null)
		{
			var result = new Live_Result_Clear_Bonus(lwfUI);
			// The closure captures result so the caller's typed callback receives this instance;
			// the instance is also returned right away, independent of when the callback runs.
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="act">Act.</param>
		public static Live_Result_Clear_Bonus Load (GameObject gameObject, System.Action<Live_Result_Clear_Bonus> act = null)
		{
			var result = new Live_Result_Clear_Bonus(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="name">name</param>
		/// <param name="act">Act.</param>
		public static Live_Result_Clear_Bonus Load (GameObject gameObject, string name, System.Action<Live_Result_Clear_Bonus> act = null)
		{
			// The object named name is looked up from gameObject first, and its LwfUI component is
			// then wrapped.
			GameObject go = gameObject.FindGameObjectWithLog(name);
			var result = new Live_Result_Clear_Bonus(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Unlike the other overloads this returns nothing, so the instance is reachable only
		/// through onLoaded; onCompleted runs after onLoaded within the same completion callback.
		/// </summary>
		public static void Load(GameObject gameObject, string name, System.Action<Live_Result_Clear_Bonus> onLoaded, System.Action onCompleted)
		{
			GameObject go = gameObject.FindGameObjectWithLog(name);
			var result = new Live_Result_Clear_Bonus(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>{onLoaded.Call(result); onCompleted.Call();});
		}

		public static Live_Result_Clear_Bonus Load (LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Clear_Bonus> action = null)
		{
			var result = new Live_Result_Clear_Bonus(lwfUI);
			// texture and isCacheUnLoad go to the instance ChangeTextureLoad, which loads PATH
			// with that texture and wires EndEvent the same way Load does.
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

		public static Live_Result_Clear_Bonus Load (GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Clear_Bonus> action = null)
		{
			var result = new Live_Result_Clear_Bonus(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

	#endregion // 5 Load
	}
}
