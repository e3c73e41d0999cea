/*
 * Wraps the LWF data at PATH, which has a single playable label, Label_Start. The static factories
 * build the wrapper around an LwfUI, a GameObject, or a child found by name. Load then fetches
 * PATH, plainly or with a replacement texture, and passes the instance to the caller's callback.
 * Each load path also binds the animation's EndEvent to mEndEvent, which callers assign and
 * DoDispose clears.
 */
using SydeRel;

namespace Common
{
	public class Work_Speed_Up : LWFBase, System.IDisposable
	{
		public const string NAME = "Work_Speed_Up";
		public const string PATH = "2D/LWF/Work/Work_Speed_Up.lwfdata/Work_Speed_Up";
		/// <summary>
		/// The only label this class can play; it has no formatted variants.
		/// </summary>
		public const string LABEL_START = "Label_Start";
		public const string END_EVENT = "EndEvent";

		public Work_Speed_Up(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Speed_Up(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Speed_Up(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Callers can only set this; it is read inside the EndEvent lambdas, at the moment the
		/// event fires.
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		protected override void DoDispose()
		{
			// Drops the caller's handler so the disposed wrapper keeps no reference to it.
			mEndEvent = null;
		}

		public void LabelStart(bool isDelay = false)
		{
			// isDelay is passed through to Play unchanged.
			Play(LABEL_START, isDelay);
		}

		public override void Load(System.Action act = null)
		{
			Load(PATH, act);

			// The handler looks up mEndEvent when EndEvent fires, so a handler assigned after Load
			// is still called.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// Loads PATH with the supplied texture and cache flag, then binds EndEvent exactly as
			// Load does.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public static Work_Speed_Up Create(LwfUI lwfUI)
		{
			Work_Speed_Up sceneObject = new Work_Speed_Up(lwfUI);
			return sceneObject;
		}

		/// <summary>
		/// Wraps the LwfUI on gameObject without loading; PATH is fetched only by a later Load or
		/// ChangeTextureLoad.
		/// </summary>
		public static Work_Speed_Up Create(UnityEngine.GameObject gameObject)
		{
			Work_Speed_Up sceneObject = new Work_Speed_Up(gameObject.GetComponentWithLog<LwfUI>());
			return sceneObject;
		}

		public static Work_Speed_Up Load(LwfUI lwfUI, System.Action<Work_Speed_Up> act = null)
		{
			Work_Speed_Up sceneObject = new Work_Speed_Up(lwfUI);
			// act receives the same instance that this method returns.
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Speed_Up Load(UnityEngine.GameObject gameObject, System.Action<Work_Speed_Up> act = null)
		{
			Work_Speed_Up sceneObject = new Work_Speed_Up(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Speed_Up Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Speed_Up> act = null)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Work_Speed_Up sceneObject = new Work_Speed_Up(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		/// <summary>
		/// Returns nothing, so onLoaded is the only way to receive the instance; onCompleted is
		/// called right after it.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Speed_Up> onLoaded, System.Action onCompleted)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Work_Speed_Up sceneObject = new Work_Speed_Up(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				onLoaded.Call(sceneObject);
				onCompleted.Call();
			});
		}

		public static Work_Speed_Up Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Speed_Up> action = null)
		{
			Work_Speed_Up sceneObject = new Work_Speed_Up(lwfUI);
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Speed_Up Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Speed_Up> action = null)
		{
			// Uses ChangeTextureLoad rather than Load so the given texture is applied; action gets
			// the returned instance.
			Work_Speed_Up sceneObject = new Work_Speed_Up(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}
	}
}
