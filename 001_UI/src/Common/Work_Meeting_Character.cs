/*
 * Drives the LWF animation asset at PATH, which offers start labels for several outcomes and two
 * parameterised label patterns. The asset is loaded through LWFBase, and END_EVENT is then bound
 * so the end of playback is forwarded to the caller's mEndEvent. Fixed labels are sent straight to
 * Play. Templated labels are first filled in with string.Format. Static Create returns an unloaded
 * instance, and static Load starts loading and passes the instance to a callback on completion.
 */
using LWF;
using SydeRel;
using System;
using UnityEngine;
namespace Common
{
	public class Work_Meeting_Character : LWFBase, IDisposable 
	{
		public const string NAME = "Work_Meeting_Character";
		public const string PATH = "2D/LWF/Work/Work_Meeting_Character.lwfdata/Work_Meeting_Character";

		/// <summary>バック再生開始位置  </summary>
		public const string LABEL_BACK_START = "Label_Back_Start";
		/// <summary>ラベル"Center_Front"再生終了位置  </summary>
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		/// <summary>クール再生開始位置  </summary>
		public const string LABEL_COOL_START = "Label_Cool_Start";
		/// <summary>GOOD再生開始位置  </summary>
		public const string LABEL_GOOD_START = "Label_Good_Start";
		/// <summary>GREAT再生開始位置  </summary>
		public const string LABEL_GREAT_START = "Label_Great_Start";
		/// <summary>ミス再生開始位置  </summary>
		public const string LABEL_MISS_START = "Label_Miss_Start";
		/// <summary>ラベル"XX_XX"再生終了位置 { 0 } = A B C { 1 } = Center Front  </summary>
		public const string LABEL_XX_XX = "Label_{0}_{1}";
		/// <summary>ラベル"XX"再生開始位置 { 0 } = A B C  </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		/// <summary>再生終了時に呼ばれる  </summary>
		public const string END_EVENT = "EndEvent";

		public Work_Meeting_Character(GameObject gameObject) : base(gameObject) 
		{

		}

		public Work_Meeting_Character(GameObject gameObject, string name) : base(gameObject, name) 
		{

		}

		/// <summary>
		/// Like the other two constructors, this one passes its argument straight to LWFBase; every
		/// static factory here uses this LwfUI form.
		/// </summary>
		public Work_Meeting_Character(LwfUI lwfUI) : base(lwfUI) 
		{

		}


        /// <summary>再生終了時に呼ばれるイベント </summary>
        public System.Action mEndEvent
        {
            // Only the setter is public, so the handler is write-only from outside and is read
            // only by the END_EVENT lambdas.
            private get; set;
        }

        protected override void DoDispose()
        {
            // Clearing the handler on dispose keeps a later END_EVENT from calling back into the
            // owner.
            mEndEvent = null;
        }


        public void LabelBackStart(bool isDelay = false) 
		{
			// Each of these outcome methods plays one fixed label name, with isDelay forwarded
			// unchanged to Play.
			Play(LABEL_BACK_START, isDelay);
		}
		public void LabelCenterFrontEnd(bool isDelay = false) 
		{
			Play(LABEL_CENTER_FRONT_END, isDelay);
		}
		public void LabelCoolStart(bool isDelay = false) 
		{
			Play(LABEL_COOL_START, isDelay);
		}
		public void LabelGoodStart(bool isDelay = false) 
		{
			Play(LABEL_GOOD_START, isDelay);
		}
		public void LabelGreatStart(bool isDelay = false) 
		{
			Play(LABEL_GREAT_START, isDelay);
		}
		public void LabelMissStart(bool isDelay = false) 
		{
			Play(LABEL_MISS_START, isDelay);
		}
		public void Label(object arg0, object arg1, bool isDelay = false) 
		{
			// The arguments fill the template in order: Label("A", "Center") plays
			// "Label_A_Center", and Label("C", "Front") plays "Label_C_Front".
			Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}
		public void LabelStart(object arg0, bool isDelay = false) 
		{
			// LabelStart("B") plays "Label_B_Start". A null argument is formatted as an empty
			// string, giving "Label__Start".
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(Action act = null) 
		{
			base.Load(PATH, act);
            // Bound after base.Load returns, not within act. The lambda reads mEndEvent only when
            // the event fires, so the handler can be set at any point.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
            // The texture-swapping load binds the same END_EVENT forwarding as Load does.
            SetEvent(END_EVENT, () => { mEndEvent.Call(); });
        }

		public static Work_Meeting_Character Create(LwfUI lwfUI) 
		{
			var factory = new Work_Meeting_Character(lwfUI);
            return factory;
		}

		public static Work_Meeting_Character Create(GameObject gameObject) 
		{
			var factory = new Work_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
            return factory;
		}
		public static Work_Meeting_Character Load(LwfUI lwfUI, Action<Work_Meeting_Character> act = null) 
		{
			var factory = new Work_Meeting_Character(lwfUI);
			// act may be null; Call is the SydeRel extension used throughout these files
			// for callbacks that may be missing.
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Meeting_Character Load(GameObject gameObject, Action<Work_Meeting_Character> act = null) 
		{
			var factory = new Work_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			// The LwfUI is taken from the given GameObject, and loading starts before the instance
			// is returned.
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static Work_Meeting_Character Load(GameObject gameObject, string name, Action<Work_Meeting_Character> act = null) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Meeting_Character(go.GetComponentWithLog<LwfUI>());
			factory.Load(() => { act.Call(factory); });
            return factory;
		}
		public static void Load(GameObject gameObject, string name, Action<Work_Meeting_Character> onLoaded, Action onCompleted) 
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var factory = new Work_Meeting_Character(go.GetComponentWithLog<LwfUI>());
			// Returns nothing, so onLoaded is the only way to get the instance; onCompleted runs
			// after onLoaded within one completion callback.
			factory.Load(() => { onLoaded.Call(factory); onCompleted.Call(); });
		}

		public static Work_Meeting_Character Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Meeting_Character> action = null) 
		{
			var factory = new Work_Meeting_Character(lwfUI);
			// Loads with the supplied texture instead of calling Load; action receives the
			// instance once that load completes.
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
		public static Work_Meeting_Character Load(GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, Action<Work_Meeting_Character> action = null) 
		{
			var factory = new Work_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			factory.ChangeTextureLoad(texture, isCacheUnLoad, () => { action.Call(factory); });
            return factory;
		}
	}
}
