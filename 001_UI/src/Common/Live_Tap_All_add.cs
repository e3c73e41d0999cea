/*
 * Wraps the LWF data at PATH and plays its labels by name. There are nine fixed labels, and a set
 * of patterns that build Label_<kind>_<phase> names from one or two arguments. The static Create
 * and Load factories build an instance around an LwfUI, a GameObject, or a named child. Load then
 * fetches PATH, either plainly or with a replacement texture, and hands the instance to a
 * callback. Both load paths register a handler that forwards the animation's EndEvent to
 * mEndEvent, which callers set and DoDispose clears.
 */
using SydeRel;

namespace Common
{
	public class Live_Tap_All_add : LWFBase, System.IDisposable
	{
		public const string NAME = "Live_Tap_All_add";
		public const string PATH = "2D/LWF/Live/Live_Tap_All_add.lwfdata/Live_Tap_All_add";
		public const string LABEL_COOL_END = "Label_Cool_End";
		public const string LABEL_COOL_START = "Label_Cool_Start";
		public const string LABEL_GOOD_END = "Label_Good_End";
		public const string LABEL_GOOD_START = "Label_Good_Start";
		public const string LABEL_GREAT_END = "Label_Great_End";
		public const string LABEL_GREAT_START = "Label_Great_Start";
		public const string LABEL_LONG_START = "Label_Long_Start";
		public const string LABEL_MISS_END = "Label_Miss_End";
		public const string LABEL_MISS_START = "Label_Miss_Start";
		/// <summary>
		/// The patterns below fill {0} and {1} in order through string.Format, so they can reach
		/// every fixed label above and other names as well.
		/// </summary>
		public const string LABEL_COOL_XX = "Label_Cool_{0}";
		public const string LABEL_XX_END = "Label_{0}_End";
		public const string LABEL_XX_XX = "Label_{0}_{1}";
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string LABEL_GOOD_XX = "Label_Good_{0}";
		public const string LABEL_GREAT_XX = "Label_Great_{0}";
		public const string LABEL_MISS_XX = "Label_Miss_{0}";
		public const string END_EVENT = "EndEvent";

		public Live_Tap_All_add(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}

		public Live_Tap_All_add(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Live_Tap_All_add(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Only the EndEvent lambdas read this, and they read it each time the event fires.
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		protected override void DoDispose()
		{
			// Releases the caller's handler so the disposed wrapper keeps no reference to it.
			mEndEvent = null;
		}

		public void LabelCoolEnd(bool isDelay = false)
		{
			Play(LABEL_COOL_END, isDelay);
		}

		public void LabelCoolStart(bool isDelay = false)
		{
			Play(LABEL_COOL_START, isDelay);
		}

		public void LabelGoodEnd(bool isDelay = false)
		{
			Play(LABEL_GOOD_END, isDelay);
		}

		public void LabelGoodStart(bool isDelay = false)
		{
			Play(LABEL_GOOD_START, isDelay);
		}

		public void LabelGreatEnd(bool isDelay = false)
		{
			Play(LABEL_GREAT_END, isDelay);
		}

		public void LabelGreatStart(bool isDelay = false)
		{
			Play(LABEL_GREAT_START, isDelay);
		}

		public void LabelLongStart(bool isDelay = false)
		{
			Play(LABEL_LONG_START, isDelay);
		}

		public void LabelMissEnd(bool isDelay = false)
		{
			Play(LABEL_MISS_END, isDelay);
		}

		public void LabelMissStart(bool isDelay = false)
		{
			Play(LABEL_MISS_START, isDelay);
		}

		public void LabelCool(object arg0, bool isDelay = false)
		{
			// For example, LabelCool("Start") plays "Label_Cool_Start", the same label as
			// LabelCoolStart.
			Play(string.Format(LABEL_COOL_XX, arg0), isDelay);
		}

		public void LabelEnd(object arg0, bool isDelay = false)
		{
			// For example, LabelEnd("Miss") builds "Label_Miss_End", matching LabelMissEnd.
			Play(string.Format(LABEL_XX_END, arg0), isDelay);
		}

		public void Label(object arg0, object arg1, bool isDelay = false)
		{
			// Both parts are chosen by the caller: Label("Great", "End") builds "Label_Great_End".
			// Swapping the arguments gives "Label_End_Great", which matches none of the constants.
			Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}

		public void LabelStart(object arg0, bool isDelay = false)
		{
			// For example, LabelStart("Long") builds "Label_Long_Start", the same label as
			// LabelLongStart; a null argument yields "Label__Start".
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public void LabelGood(object arg0, bool isDelay = false)
		{
			// For example, LabelGood("End") builds "Label_Good_End".
			Play(string.Format(LABEL_GOOD_XX, arg0), isDelay);
		}

		public void LabelGreat(object arg0, bool isDelay = false)
		{
			Play(string.Format(LABEL_GREAT_XX, arg0), isDelay);
		}

		public void LabelMiss(object arg0, bool isDelay = false)
		{
			// For example, LabelMiss("Start") builds "Label_Miss_Start".
			Play(string.Format(LABEL_MISS_XX, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			Load(PATH, act);

			// The handler looks up mEndEvent only when EndEvent fires, so a handler assigned after
			// this call is still the one invoked.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// Loads PATH with the given texture and cache flag in place of plain Load, then binds
			// EndEvent exactly as Load does.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		/// <summary>
		/// Wraps the component without loading; PATH is fetched only by a later Load or
		/// ChangeTextureLoad.
		/// </summary>
		public static Live_Tap_All_add Create(LwfUI lwfUI)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(lwfUI);
			return sceneObject;
		}

		public static Live_Tap_All_add Create(UnityEngine.GameObject gameObject)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(gameObject.GetComponentWithLog<LwfUI>());
			return sceneObject;
		}

		/// <summary>
		/// The lambda passes act the same instance that is returned here.
		/// </summary>
		public static Live_Tap_All_add Load(LwfUI lwfUI, System.Action<Live_Tap_All_add> act = null)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(lwfUI);
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Tap_All_add Load(UnityEngine.GameObject gameObject, System.Action<Live_Tap_All_add> act = null)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Tap_All_add Load(UnityEngine.GameObject gameObject, string name, System.Action<Live_Tap_All_add> act = null)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		/// <summary>
		/// Returns nothing, so onLoaded is the only way to receive the instance; once loading
		/// finishes it runs first and onCompleted second.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Live_Tap_All_add> onLoaded, System.Action onCompleted)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				onLoaded.Call(sceneObject);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Uses ChangeTextureLoad so the supplied texture is applied; action receives the instance.
		/// </summary>
		public static Live_Tap_All_add Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Tap_All_add> action = null)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(lwfUI);
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Tap_All_add Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Tap_All_add> action = null)
		{
			Live_Tap_All_add sceneObject = new Live_Tap_All_add(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}
	}
}
