/*
 * Wraps the LWF data at PATH and plays its rank labels by name, through one method per fixed label
 * or a formatted Label_{0}_Start. The static factories take an LwfUI, a GameObject, or a
 * GameObject plus a child name, and build the wrapper around it. Load then fetches the data,
 * either plainly or with a substitute texture, and hands the instance to the caller. Load and
 * ChangeTextureLoad both register a handler that forwards the animation's EndEvent to mEndEvent.
 * DoDispose clears that delegate.
 */
using SydeRel;

namespace Common
{
	public class Live_Result_Rank_Icon : LWFBase, System.IDisposable
	{
		public const string NAME = "Live_Result_Rank_Icon";
		public const string PATH = "2D/LWF/Live/Live_Result_Rank_Icon.lwfdata/Live_Result_Rank_Icon";
		public const string LABEL_A_START = "Label_A_Start";
		public const string LABEL_B_START = "Label_B_Start";
		public const string LABEL_C_START = "Label_C_Start";
		public const string LABEL_D_START = "Label_D_Start";
		public const string LABEL_S_START = "Label_S_Start";
		/// <summary>
		/// Pattern for LabelStart; the single argument fills {0}.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string END_EVENT = "EndEvent";

		public Live_Result_Rank_Icon(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}

		public Live_Result_Rank_Icon(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Live_Result_Rank_Icon(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Callers can only set this; it is read only inside the EndEvent lambdas, at the moment
		/// the event fires.
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		protected override void DoDispose()
		{
			// Drops the caller's handler so this wrapper no longer references it after disposal.
			mEndEvent = null;
		}

		public void LabelAStart(bool isDelay = false)
		{
			Play(LABEL_A_START, isDelay);
		}

		public void LabelBStart(bool isDelay = false)
		{
			Play(LABEL_B_START, isDelay);
		}

		public void LabelCStart(bool isDelay = false)
		{
			Play(LABEL_C_START, isDelay);
		}

		public void LabelDStart(bool isDelay = false)
		{
			Play(LABEL_D_START, isDelay);
		}

		public void LabelSStart(bool isDelay = false)
		{
			Play(LABEL_S_START, isDelay);
		}

		public void LabelStart(object arg0, bool isDelay = false)
		{
			// Picks the label at run time: LabelStart("S") builds "Label_S_Start", the same label
			// as LabelSStart. A value with no matching label still formats, for example
			// LabelStart("E") gives "Label_E_Start".
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			Load(PATH, act);

			// Because the lambda looks up mEndEvent only when invoked, mEndEvent may be assigned
			// before or after this call.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// Same PATH as Load, but with the given texture and isCacheUnLoad passed through; the
			// EndEvent binding that follows matches Load.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public static Live_Result_Rank_Icon Create(LwfUI lwfUI)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(lwfUI);
			return sceneObject;
		}

		/// <summary>
		/// Wraps the LwfUI found on gameObject without loading anything; a Load or
		/// ChangeTextureLoad call must come later to fetch PATH.
		/// </summary>
		public static Live_Result_Rank_Icon Create(UnityEngine.GameObject gameObject)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(gameObject.GetComponentWithLog<LwfUI>());
			return sceneObject;
		}

		public static Live_Result_Rank_Icon Load(LwfUI lwfUI, System.Action<Live_Result_Rank_Icon> act = null)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(lwfUI);
			// The lambda adapts the parameterless load callback to act, passing it the same
			// instance this method returns.
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Result_Rank_Icon Load(UnityEngine.GameObject gameObject, System.Action<Live_Result_Rank_Icon> act = null)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Result_Rank_Icon Load(UnityEngine.GameObject gameObject, string name, System.Action<Live_Result_Rank_Icon> act = null)
		{
			// Resolves name against gameObject first, and takes the LwfUI from that object rather
			// than from gameObject itself.
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		/// <summary>
		/// Has no return value, so callers receive the instance only through onLoaded; onCompleted
		/// follows it in the same callback.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Live_Result_Rank_Icon> onLoaded, System.Action onCompleted)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				onLoaded.Call(sceneObject);
				onCompleted.Call();
			});
		}

		public static Live_Result_Rank_Icon Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Rank_Icon> action = null)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(lwfUI);
			// Goes through ChangeTextureLoad so the supplied texture is used; action then receives
			// the returned instance.
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Live_Result_Rank_Icon Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Live_Result_Rank_Icon> action = null)
		{
			Live_Result_Rank_Icon sceneObject = new Live_Result_Rank_Icon(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}
	}
}
