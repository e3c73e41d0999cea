/*
 * Wraps the LWF animation asset at PATH: it loads the asset through LWFBase, plays its named
 * labels, and forwards the asset's END_EVENT to the settable mEndEvent callback. Labels with fixed
 * names go straight to Play. Labels with parameters are first built with string.Format from the
 * caller's arguments. Static Create builds an instance without loading it, and static Load builds
 * one, loads it and hands it to the caller's callback. mEndEvent may be assigned before or after
 * loading, because the registered handler reads the property only when the event fires; DoDispose
 * clears it.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;
namespace Common
{
	public class Work_Action_Mob : LWFBase, IDisposable 
	{
		public const string NAME = "Work_Action_Mob";
		public const string PATH = "2D/LWF/Work/Work_Action_Mob.lwfdata/Work_Action_Mob";

		/// <summary>ループ再生開始位置  </summary>
		public const string ROOP = "roop";
		/// <summary>ラベル"Center_Front"再生終了位置  </summary>
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		/// <summary>ラベル"Center_Front"再生開始位置  </summary>
		public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
		/// <summary>ラベル"Front_Group"再生終了位置  </summary>
		public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
		/// <summary>ラベル"Group_Front"再生開始位置  </summary>
		public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
		/// <summary>{ 0 } = Group A B C D E F G H { 1 }  </summary>
		public const string XX = "{0}";
		/// <summary>ラベル"Center_Front_Group A B C D E F G H { 1 }"再生終了位置 { 0 } = Group A B C D E F G H { 1 }  </summary>
		public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
		/// <summary>ラベル"Group_Front_Group"再生終了位置  </summary>
		public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
		/// <summary>ラベル"Group_Front_Group A B C D E F G H"再生終了位置 { 0 } = Group { 1 } = A B C D E F G H  </summary>
		public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
		/// <summary>ラベル"Group_Group_Group"再生終了位置  </summary>
		public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
		/// <summary>ラベル"Group_Front"再生開始位置 { 0 } = Group A B C D E F G H  </summary>
		public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
		/// <summary>再生終了時に呼ばれる  </summary>
		public const string END_EVENT = "EndEvent";

		/// <summary>
		/// Each constructor passes its host straight to LWFBase; the static factories below use
		/// only the LwfUI form.
		/// </summary>
		public Work_Action_Mob(GameObject gameObject) : base(gameObject) 
		{

		}

		public Work_Action_Mob(GameObject gameObject, string name) : base(gameObject, name) 
		{

		}

		public Work_Action_Mob(LwfUI lwfUI) : base(lwfUI) 
		{

		}


        /// <summary>再生終了時に呼ばれるイベント </summary>
        public System.Action mEndEvent
        {
            // The setter is public but the getter is private, so outside code can set the end
            // handler but cannot read it back; only the END_EVENT lambdas read it.
            private get; set;
        }

        protected override void DoDispose()
        {
            // Clearing the handler means an END_EVENT that fires after disposal no longer reaches
            // the caller's callback.
            mEndEvent = null;
        }


        public void roop(bool isDelay = false) 
		{
			// Plays the fixed "roop" label; isDelay is forwarded unchanged to Play.
			Play(ROOP, isDelay);
		}
		public void LabelCenterFrontEnd(bool isDelay = false) 
		{
			Play(LABEL_CENTER_FRONT_END, isDelay);
		}
		public void LabelCenterFrontStart(bool isDelay = false) 
		{
			Play(LABEL_CENTER_FRONT_START, isDelay);
		}
		public void LabelFrontGroupEnd(bool isDelay = false) 
		{
			Play(LABEL_FRONT_GROUP_END, isDelay);
		}
		public void LabelGroupFrontStart(bool isDelay = false) 
		{
			Play(LABEL_GROUP_FRONT_START, isDelay);
		}
		public void LabelCenterFront(object arg0, bool isDelay = false) 
		{
			// The caller's value fills {0}: LabelCenterFront("GroupA") plays
			// "Label_Center_Front_GroupA". string.Format turns a null argument into an empty
			// string, so LabelCenterFront(null) plays "Label_Center_Front_".
			Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
		}
		public void LabelEnd(object arg0, object arg1, bool isDelay = false) 
		{
			// The first two arguments fill the template in order: LabelEnd("Group", "Front") plays
			// "Label_Group_Front_End".
			Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
		}
		public void LabelFront(object arg0, object arg1, bool isDelay = false) 
		{
			// The group goes before "Front" and the letter after it: LabelFront("Group", "A")
			// plays "Label_Group_Front_A".
			Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
		}
		public void Label(object arg0, object arg1, object arg2, bool isDelay = false) 
		{
			// All three arguments are joined with underscores: Label("Group", "Front", "B") plays
			// "Label_Group_Front_B".
			Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
		}
		public void LabelFrontStart(object arg0, bool isDelay = false) 
		{
			Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
		}

		public override void Load(Action act = null) 
		{
			base.Load(PATH, act);
            // Registration happens right after base.Load returns, not inside act. The lambda reads
            // mEndEvent each time the event fires, so a handler set later is still used.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // The texture-swapping load registers the same END_EVENT forwarding, so mEndEvent
            // works whichever load path was used.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

		public static Work_Action_Mob Create(LwfUI lwfUI) 
		{
			var factory = new Work_Action_Mob(lwfUI);
            return factory;
		}

		public static Work_Action_Mob Create(GameObject gameObject) 
		{
			var factory = new Work_Action_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return factory;
		}
		public static Work_Action_Mob Load(LwfUI lwfUI, Action<Work_Action_Mob> act = null) 
		{
			var factory = new Work_Action_Mob(lwfUI);
			// The instance is returned right after loading starts; act receives this same instance
			// when Load's completion callback runs.
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Action_Mob Load(GameObject gameObject, Action<Work_Action_Mob> act = null) 
		{
			var factory = new Work_Action_Mob(gameObject.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Action_Mob Load(GameObject gameObject, string name, Action<Work_Action_Mob> act = null) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Action_Mob(go.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static void Load(GameObject gameObject, string name, Action<Work_Action_Mob> onLoaded, Action onCompleted) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Action_Mob(go.GetComponentWithLog<LwfUI>());
			// This void overload hands the instance out only through onLoaded, and onCompleted
			// runs after onLoaded.
			factory.Load(() => { onLoaded.Call(factory); onCompleted.Call(); });
		}

		public static Work_Action_Mob Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Action_Mob> action = null) 
		{
			var factory = new Work_Action_Mob(lwfUI);
			// Builds the instance and loads it with the given texture; action receives the
			// instance when that load completes.
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
		public static Work_Action_Mob Load(GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Action_Mob> action = null) 
		{
			var factory = new Work_Action_Mob(gameObject.GetComponentWithLog<LwfUI>());
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
	}
}
