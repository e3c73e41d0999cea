/*
 * Drives one LwfUI animation asset stored at PATH, whose timeline has Back, Center-Front-End,
 * Cool, Good, Great and Miss labels. Callers build an instance through a constructor or a static
 * Create or Load factory. They load it with Load or ChangeTextureLoad, each of which registers an
 * END_EVENT handler that forwards to mEndEvent, and then jump to a label with a Label method. A
 * label is named either by a constant or by filling one of the two format templates at run time.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common
{
	public class Work_Radio_Collecting_Character : LWFBase, IDisposable
	{
		public const string NAME = "Work_Radio_Collecting_Character";
		public const string PATH = "2D/LWF/Work/Work_Radio_Collecting_Character.lwfdata/Work_Radio_Collecting_Character";

		public const string LABEL_BACK_START = "Label_Back_Start";
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		public const string LABEL_COOL_START = "Label_Cool_Start";
		public const string LABEL_GOOD_START = "Label_Good_Start";
		public const string LABEL_GREAT_START = "Label_Great_Start";
		public const string LABEL_MISS_START = "Label_Miss_Start";

		/// <summary>
		/// This is the two-slot template for Label. For example, Label("Center", "Front_End")
		/// formats to "Label_Center_Front_End", the same string as LABEL_CENTER_FRONT_END.
		/// </summary>
		public const string LABEL_XX_XX = "Label_{0}_{1}";
		
		/// <summary>
		/// This is the one-slot template for LabelStart. For example, LabelStart("Miss") yields
		/// "Label_Miss_Start", matching LABEL_MISS_START.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";

		public const string END_EVENT = "EndEvent";


		public Work_Radio_Collecting_Character(GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Radio_Collecting_Character(GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Radio_Collecting_Character(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Only assignment is public. The END_EVENT lambdas read the value when the event fires, so
		/// it may be set before or after loading.
		/// </summary>
		public Action mEndEvent { private get; set; }



		protected override void DoDispose()
		{
			// Clearing the delegate on dispose stops this instance from keeping the caller's
			// callback.
			mEndEvent = null;
		}


		public void LabelBackStart(bool isDelay = false)
		{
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
		
		/// <summary>
		/// The arguments go through string.Format, so any object is turned into text and a null
		/// argument becomes an empty slot. For example, Label(null, "Start") plays "Label__Start".
		/// </summary>
		public void Label(object arg0, object arg1, bool isDelay = false)
		{
			Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}
		
		/// <summary>
		/// LabelStart("Good") plays "Label_Good_Start", the label LabelGoodStart uses. This method
		/// gives the same result as any fixed method whose constant ends in _Start.
		/// </summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(Action act = null)
		{
			Load(path: PATH, act: act);
			// This is registered after the base Load call, and the lambda reads mEndEvent only
			// when the event fires.
			SetEvent(name: END_EVENT, act: () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// This attaches the same END_EVENT hook as Load, so a texture-swapped instance reports
			// its end in the same way.
			SetEvent(name: END_EVENT, act: () =>
			{
				mEndEvent.Call();
			});
		}




		/// <summary>
		/// This only constructs the instance, so no END_EVENT hook is attached until Load or
		/// ChangeTextureLoad is called on it.
		/// </summary>
		public static Work_Radio_Collecting_Character Create(LwfUI lwfUI)
		{
			var lwfBase = new Work_Radio_Collecting_Character(lwfUI);
			return lwfBase;
		}

		public static Work_Radio_Collecting_Character Create(GameObject gameObject)
		{
			var lwfBase = new Work_Radio_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			return lwfBase;
		}

		public static Work_Radio_Collecting_Character Load(LwfUI lwfUI, Action<Work_Radio_Collecting_Character> act = null)
		{
			var lwfBase = new Work_Radio_Collecting_Character(lwfUI);
			// The typed callback is adapted to the untyped Action that instance Load takes, and it
			// receives the same object this method returns.
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Work_Radio_Collecting_Character Load(GameObject gameObject, Action<Work_Radio_Collecting_Character> act = null)
		{
			var lwfBase = new Work_Radio_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Work_Radio_Collecting_Character Load(GameObject gameObject, string name, Action<Work_Radio_Collecting_Character> act = null)
		{
			// The LwfUI comes from the child found by name rather than from gameObject itself.
			var targetGameObject = gameObject.FindGameObjectWithLog(name: name);
			var lwfBase = new Work_Radio_Collecting_Character(targetGameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				act.Call(lwfBase);
			});
			return lwfBase;
		}

		/// <summary>
		/// It returns nothing, so onLoaded is the caller's only handle on the instance. onCompleted
		/// runs right after it in the same load callback.
		/// </summary>
		public static void Load(GameObject gameObject, string name, Action<Work_Radio_Collecting_Character> onLoaded,
			Action onCompleted)
		{
			var targetGameObject = gameObject.FindGameObjectWithLog(name: name);
			var lwfBase = new Work_Radio_Collecting_Character(targetGameObject.GetComponentWithLog<LwfUI>());
			lwfBase.Load(act: () =>
			{
				onLoaded.Call(lwfBase);
				onCompleted.Call();
			});
		}


		public static Work_Radio_Collecting_Character Load(LwfUI lwfUI, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Radio_Collecting_Character> action = null)
		{
			var lwfBase = new Work_Radio_Collecting_Character(lwfUI);
			// This loads through the texture-swapping path instead of plain Load, and the
			// END_EVENT hook is still attached by the instance ChangeTextureLoad.
			lwfBase.ChangeTextureLoad(texture: texture, isCacheUnLoad: isCacheUnLoad, action: () =>
			{
				action.Call(lwfBase);
			});
			return lwfBase;
		}

		public static Work_Radio_Collecting_Character Load(GameObject gameObject, Texture2D texture, bool isCacheUnLoad = false, Action<Work_Radio_Collecting_Character> action = null)
		{
			var lwfBase = new Work_Radio_Collecting_Character(gameObject.GetComponentWithLog<LwfUI>());
			lwfBase.ChangeTextureLoad(texture: texture, isCacheUnLoad: isCacheUnLoad, action: () =>
			{
				action.Call(lwfBase);
			});
			return lwfBase;
		}


	}


}
