/*
 * Wraps the LWF animation data at PATH so callers can load it onto an LwfUI component and play its
 * named labels. The static Create and Load factories build an instance around a component. The
 * Load variants then fetch PATH, or the same data with a replacement texture, and pass the
 * instance to the caller's callback. Every load also binds the animation's EndEvent to mEndEvent,
 * which callers assign and DoDispose clears. Labels are played by name through Play, either from
 * fixed constants or built from the Label_{0}_Start pattern.
 */
using SydeRel;

namespace Common
{
	public class Gacha_BG : LWFBase, System.IDisposable
	{
		public const string NAME = "Gacha_BG";
		public const string PATH = "2D/LWF/Gacha/Gacha_BG.lwfdata/Gacha_BG";
		public const string LABEL_MONEY_START = "Label_Money_Start";
		public const string LABEL_NORMAL_START = "Label_Normal_Start";
		/// <summary>
		/// Pattern used by LabelStart; its one argument replaces {0}.
		/// </summary>
		public const string LABEL_XX_START = "Label_{0}_Start";
		public const string END_EVENT = "EndEvent";

		public Gacha_BG(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}

		public Gacha_BG(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Gacha_BG(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Callers can only set this; the only reads are in the EndEvent handlers that Load and
		/// ChangeTextureLoad register.
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		protected override void DoDispose()
		{
			// Releases the caller's handler so the disposed wrapper keeps no reference to it.
			mEndEvent = null;
		}

		public void LabelMoneyStart(bool isDelay = false)
		{
			Play(LABEL_MONEY_START, isDelay);
		}

		public void LabelNormalStart(bool isDelay = false)
		{
			Play(LABEL_NORMAL_START, isDelay);
		}

		public void LabelStart(object arg0, bool isDelay = false)
		{
			// For example, LabelStart("Money") plays "Label_Money_Start", the same label as
			// LabelMoneyStart; a null argument formats as empty and gives "Label__Start".
			Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			Load(PATH, act);

			// The lambda reads mEndEvent when the event fires, not when it is registered, so a
			// handler assigned after Load is still the one called.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// Loads the same PATH as Load, but with the supplied texture and cache flag, and then
			// binds EndEvent in the same way.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		/// <summary>
		/// Only wraps the component and loads nothing; fetching PATH is left to a later Load or
		/// ChangeTextureLoad call.
		/// </summary>
		public static Gacha_BG Create(LwfUI lwfUI)
		{
			Gacha_BG sceneObject = new Gacha_BG(lwfUI);
			return sceneObject;
		}

		public static Gacha_BG Create(UnityEngine.GameObject gameObject)
		{
			Gacha_BG sceneObject = new Gacha_BG(gameObject.GetComponentWithLog<LwfUI>());
			return sceneObject;
		}

		/// <summary>
		/// The wrapping lambda passes act the same instance that this method returns.
		/// </summary>
		public static Gacha_BG Load(LwfUI lwfUI, System.Action<Gacha_BG> act = null)
		{
			Gacha_BG sceneObject = new Gacha_BG(lwfUI);
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Gacha_BG Load(UnityEngine.GameObject gameObject, System.Action<Gacha_BG> act = null)
		{
			Gacha_BG sceneObject = new Gacha_BG(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Gacha_BG Load(UnityEngine.GameObject gameObject, string name, System.Action<Gacha_BG> act = null)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Gacha_BG sceneObject = new Gacha_BG(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		/// <summary>
		/// Returns nothing, so onLoaded is the only way to receive the instance; when loading
		/// finishes it runs before onCompleted.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Gacha_BG> onLoaded, System.Action onCompleted)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Gacha_BG sceneObject = new Gacha_BG(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				onLoaded.Call(sceneObject);
				onCompleted.Call();
			});
		}

		/// <summary>
		/// Uses ChangeTextureLoad rather than plain Load, so the given texture is applied, and
		/// action receives the instance.
		/// </summary>
		public static Gacha_BG Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_BG> action = null)
		{
			Gacha_BG sceneObject = new Gacha_BG(lwfUI);
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Gacha_BG Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Gacha_BG> action = null)
		{
			Gacha_BG sceneObject = new Gacha_BG(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}
	}
}
