/*
 * Plays the LWF animation asset at PATH. Its label constants and members match Work_Action_Mob
 * exactly; only NAME and PATH differ. Loading goes through LWFBase, after which END_EVENT is bound
 * to forward to mEndEvent. Fixed labels are played directly, and parameterised labels are built
 * with string.Format from the caller's arguments. Static Create returns an unloaded instance, and
 * static Load returns one whose load has started, passing it to the callback when the load
 * completes.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;
namespace Common
{
	public class Work_Event_Greeting_Mob : LWFBase, IDisposable 
	{
		public const string NAME = "Work_Event_Greeting_Mob";
		public const string PATH = "2D/LWF/Work/Work_Event_Greeting_Mob.lwfdata/Work_Event_Greeting_Mob";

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
		/// All three constructors defer entirely to LWFBase; the factories use only the LwfUI
		/// overload.
		/// </summary>
		public Work_Event_Greeting_Mob(GameObject gameObject) : base(gameObject) 
		{

		}

		public Work_Event_Greeting_Mob(GameObject gameObject, string name) : base(gameObject, name) 
		{

		}

		public Work_Event_Greeting_Mob(LwfUI lwfUI) : base(lwfUI) 
		{

		}


        /// <summary>再生終了時に呼ばれるイベント </summary>
        public System.Action mEndEvent
        {
            // A public setter with a private getter: callers can only set the end-of-playback
            // handler, and only this class reads it, inside the END_EVENT lambda.
            private get; set;
        }

        protected override void DoDispose()
        {
            // Dropping the reference here stops a late END_EVENT from invoking the caller's
            // callback after disposal.
            mEndEvent = null;
        }


        public void roop(bool isDelay = false) 
		{
			// "roop" is a fixed label, so no formatting is done; isDelay goes unchanged to Play.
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
			// For example, LabelCenterFront("GroupC") plays "Label_Center_Front_GroupC". Any
			// object is accepted, and its string form is what lands in the label.
			Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
		}
		public void LabelEnd(object arg0, object arg1, bool isDelay = false) 
		{
			// The arguments fill {0} and {1} in order, so LabelEnd("Group", "Front") yields
			// "Label_Group_Front_End".
			Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
		}
		public void LabelFront(object arg0, object arg1, bool isDelay = false) 
		{
			// LabelFront("Group", "H") yields "Label_Group_Front_H"; swapping the two arguments
			// builds a different label name.
			Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
		}
		public void Label(object arg0, object arg1, object arg2, bool isDelay = false) 
		{
			// Three positional parts: Label("Group", "Group", "Group") yields
			// "Label_Group_Group_Group".
			Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
		}
		public void LabelFrontStart(object arg0, bool isDelay = false) 
		{
			// LabelFrontStart("GroupB") yields "Label_GroupB_Front_Start".
			Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
		}

		public override void Load(Action act = null) 
		{
			base.Load(PATH, act);
            // SetEvent is called after base.Load returns rather than in act. Because the lambda
            // looks up mEndEvent only when the event fires, the handler can be assigned before or
            // after this call.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // Repeats the END_EVENT binding so that an instance loaded with a replacement texture
            // forwards end-of-playback the same way.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

		public static Work_Event_Greeting_Mob Create(LwfUI lwfUI) 
		{
			var factory = new Work_Event_Greeting_Mob(lwfUI);
            return factory;
		}

		public static Work_Event_Greeting_Mob Create(GameObject gameObject) 
		{
			var factory = new Work_Event_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
            return factory;
		}
		public static Work_Event_Greeting_Mob Load(LwfUI lwfUI, Action<Work_Event_Greeting_Mob> act = null) 
		{
			var factory = new Work_Event_Greeting_Mob(lwfUI);
			// The wrapper lambda passes the new instance to act once Load completes; the same
			// instance is also returned immediately.
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Event_Greeting_Mob Load(GameObject gameObject, Action<Work_Event_Greeting_Mob> act = null) 
		{
			var factory = new Work_Event_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Event_Greeting_Mob Load(GameObject gameObject, string name, Action<Work_Event_Greeting_Mob> act = null) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Event_Greeting_Mob(go.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static void Load(GameObject gameObject, string name, Action<Work_Event_Greeting_Mob> onLoaded, Action onCompleted) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Event_Greeting_Mob(go.GetComponentWithLog<LwfUI>());
			// This overload returns nothing, so onLoaded is the only way to obtain the instance;
			// onCompleted follows it inside the same completion callback.
			factory.Load(() => { onLoaded.Call(factory); onCompleted.Call(); });
		}

		public static Work_Event_Greeting_Mob Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Event_Greeting_Mob> action = null) 
		{
			var factory = new Work_Event_Greeting_Mob(lwfUI);
			// Uses the texture-swapping load in place of Load, and hands the instance to action
			// when that load completes.
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
		public static Work_Event_Greeting_Mob Load(GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Event_Greeting_Mob> action = null) 
		{
			var factory = new Work_Event_Greeting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
	}
}
