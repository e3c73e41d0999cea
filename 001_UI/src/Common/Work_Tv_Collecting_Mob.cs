/// <summary>
/// Work_Tv_Collecting_Mob.lwfdata/Work_Tv_Collecting_Mob
/// </summary>
using System;
using UnityEngine;
using SydeRel;
namespace Common
{
	/// <summary>
	/// Wraps the Work_Tv_Collecting_Mob animation. It plays fixed and formatted labels and forwards
	/// the single EndEvent to mEndEvent.
	/// </summary>
	public class Work_Tv_Collecting_Mob : LWFBase, IDisposable
	{

	#region 0 Constants

		#region Instance

		/// <summary>
		/// NAME
		/// </summary>
		public const string NAME = "Work_Tv_Collecting_Mob";

		/// <summary>
		/// PATH
		/// </summary>
		public const string PATH = "2D/LWF/Work/Work_Tv_Collecting_Mob.lwfdata/Work_Tv_Collecting_Mob";

		#region MovieClips

		/// <summary>
		/// roop
		/// </summary>
		public const string ROOP = "roop";

		/// <summary>
		/// Label_Center_Front_End
		/// </summary>
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";

		/// <summary>
		/// Label_Center_Front_Start
		/// </summary>
		public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";

		/// <summary>
		/// Label_Front_Group_End
		/// </summary>
		public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";

		/// <summary>
		/// Label_Group_Front_Start
		/// </summary>
		public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";

		/// <summary>
		/// {0}
		/// </summary>
		public const string XX = "{0}";

		/// <summary>
		/// Label_Center_Front_{0}
		/// </summary>
		public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";

		/// <summary>
		/// Label_{0}_{1}_End
		/// </summary>
		public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";

		/// <summary>
		/// Label_{0}_Front_{1}
		/// </summary>
		public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";

		/// <summary>
		/// Label_{0}_{1}_{2}
		/// </summary>
		public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";

		/// <summary>
		/// Label_{0}_Front_Start
		/// </summary>
		public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";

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

		public Work_Tv_Collecting_Mob(GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Tv_Collecting_Mob(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Tv_Collecting_Mob(LwfUI lwfUI) : base(lwfUI)
		{
		}

	#endregion // 2 Constructors

	#region 3 LWFBase members. implement this

		/// <summary>
		/// Releases the only event callback held by this wrapper.
		/// </summary>
		protected override void DoDispose()
		{
			mEndEvent = null;
		}

	#endregion // 3 LWFBase members. implement this

	#region 4 MovieClips methods

		/// <summary>
    	/// roop
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void roop(bool isDelay = false)
		{
			// The method and constant keep the label's own spelling, "roop", because Play looks
			// the label up by that exact name.
			Play(ROOP, isDelay);
		}

		/// <summary>
    	/// Label_Center_Front_End
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelCenterFrontEnd(bool isDelay = false)
		{
			Play(LABEL_CENTER_FRONT_END, isDelay);
		}

		/// <summary>
    	/// Label_Center_Front_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelCenterFrontStart(bool isDelay = false)
		{
			Play(LABEL_CENTER_FRONT_START, isDelay);
		}

		/// <summary>
    	/// Label_Front_Group_End
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelFrontGroupEnd(bool isDelay = false)
		{
			Play(LABEL_FRONT_GROUP_END, isDelay);
		}

		/// <summary>
    	/// Label_Group_Front_Start
    	/// </summary>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelGroupFrontStart(bool isDelay = false)
		{
			Play(LABEL_GROUP_FRONT_START, isDelay);
		}

		/// <summary>
    	/// Label_Center_Front_{0}
    	/// </summary>
		/// <param name="arg0">{0}</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelCenterFront(object arg0, bool isDelay = false)
		{
			// Builds "Label_Center_Front_{0}" from arg0. For example, "Start" gives
			// "Label_Center_Front_Start", the same label that LabelCenterFrontStart plays.
			Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
		}

		/// <summary>
    	/// Label_{0}_{1}_End
    	/// </summary>
		/// <param name="arg0">{0}</param>
		/// <param name="arg1">1</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelEnd(object arg0, object arg1, bool isDelay = false)
		{
			// Arguments fill the placeholders in order. For example, ("Center", "Front") gives
			// "Label_Center_Front_End".
			Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
		}

		/// <summary>
    	/// Label_{0}_Front_{1}
    	/// </summary>
		/// <param name="arg0">0</param>
		/// <param name="arg1">{1}</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelFront(object arg0, object arg1, bool isDelay = false)
		{
			// For example, ("Group", "Start") gives "Label_Group_Front_Start".
			Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
		}

		/// <summary>
    	/// Label_{0}_{1}_{2}
    	/// </summary>
		/// <param name="arg0">{0}</param>
		/// <param name="arg1">1</param>
		/// <param name="arg2">2</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
		{
			// This is the most general form. ("Center", "Front", "End") yields the same label that
			// LabelCenterFrontEnd plays.
			Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
		}

		/// <summary>
    	/// Label_{0}_Front_Start
    	/// </summary>
		/// <param name="arg0">0</param>
		/// <param name="isDelay">true:wait at the end of frame</param>
		public void LabelFrontStart(object arg0, bool isDelay = false)
		{
			// For example, "Center" gives "Label_Center_Front_Start".
			Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
		}

	#endregion // 4 MovieClips methods

	#region 5 Load

		/// <summary>
		/// Load.
		/// </summary>
		public override void Load(System.Action act = null)
		{
			// EndEvent is registered after the load call. Its handler reads mEndEvent when the
			// event fires, so the callback can be set later.
			this.Load(PATH, act);
			SetEvent(END_EVENT, () => mEndEvent.Call());
		}

		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// The texture load path must register the same event as Load.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			SetEvent(END_EVENT, () => mEndEvent.Call());
		}

	#endregion // 5 Load

	#region Create & Load

		/// <summary>
		/// Create the specified lwfUI.
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		public static Work_Tv_Collecting_Mob Create(LwfUI lwfUI)
		{
			Work_Tv_Collecting_Mob lwfObj = new Work_Tv_Collecting_Mob(lwfUI);
			return lwfObj;
		}

		/// <summary>
		/// Create the specified gameObject.
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		public static Work_Tv_Collecting_Mob Create(GameObject gameObject)
		{
			Work_Tv_Collecting_Mob lwfObj = new Work_Tv_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			return lwfObj;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="lwfUI">LWF</param>
		/// <param name="act">Act.</param>
		public static Work_Tv_Collecting_Mob Load (LwfUI lwfUI, System.Action<Work_Tv_Collecting_Mob> act = null)
		{
			var result = new Work_Tv_Collecting_Mob(lwfUI);
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="act">Act.</param>
		public static Work_Tv_Collecting_Mob Load (GameObject gameObject, System.Action<Work_Tv_Collecting_Mob> act = null)
		{
			var result = new Work_Tv_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// Load
		/// </summary>
		/// <param name="gameObject">gameObject</param>
		/// <param name="name">name</param>
		/// <param name="act">Act.</param>
		public static Work_Tv_Collecting_Mob Load (GameObject gameObject, string name, System.Action<Work_Tv_Collecting_Mob> act = null)
		{
			GameObject go = gameObject.FindGameObjectWithLog(name);
			var result = new Work_Tv_Collecting_Mob(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>act.Call(result));
			return result;
		}

		/// <summary>
		/// This overload returns nothing. The instance is handed over only through onLoaded, which
		/// runs before onCompleted.
		/// </summary>
		public static void Load(GameObject gameObject, string name, System.Action<Work_Tv_Collecting_Mob> onLoaded, System.Action onCompleted)
		{
			GameObject go = gameObject.FindGameObjectWithLog(name);
			// The LwfUI component is taken from the named child, not from gameObject.
			var result = new Work_Tv_Collecting_Mob(go.GetComponentWithLog<LwfUI>());
			result.Load(()=>{onLoaded.Call(result); onCompleted.Call();});
		}

		public static Work_Tv_Collecting_Mob Load (LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Tv_Collecting_Mob> action = null)
		{
			var result = new Work_Tv_Collecting_Mob(lwfUI);
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

		public static Work_Tv_Collecting_Mob Load (GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Tv_Collecting_Mob> action = null)
		{
			var result = new Work_Tv_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			result.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(result));
			return result;
		}

	#endregion // 5 Load
	}
}
