/*
 * Wraps the LWF data at PATH and plays its labels by name. The labels are either fixed ones,
 * including the bare "roop" label, or names built from Label_ patterns with up to three arguments.
 * The static factories wrap an LwfUI taken directly, from a GameObject, or from a child found by
 * name. Load then fetches PATH, plainly or with a substitute texture, and reports the instance
 * through a callback. Both load paths bind the animation's EndEvent to mEndEvent, which callers
 * set and DoDispose clears.
 */
using SydeRel;

namespace Common
{
	public class Work_Radio_Collecting_Mob : LWFBase, System.IDisposable
	{
		public const string NAME = "Work_Radio_Collecting_Mob";
		public const string PATH = "2D/LWF/Work/Work_Radio_Collecting_Mob.lwfdata/Work_Radio_Collecting_Mob";
		/// <summary>
		/// Unlike the other labels, this one has no Label_ prefix; roop plays it exactly as
		/// written.
		/// </summary>
		public const string ROOP = "roop";
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		public const string LABEL_CENTER_FRONT_START = "Label_Center_Front_Start";
		public const string LABEL_FRONT_GROUP_END = "Label_Front_Group_End";
		public const string LABEL_GROUP_FRONT_START = "Label_Group_Front_Start";
		public const string XX = "{0}";
		/// <summary>
		/// The patterns below are filled in argument order by string.Format; each method passes
		/// exactly as many arguments as its pattern has placeholders.
		/// </summary>
		public const string LABEL_CENTER_FRONT_XX = "Label_Center_Front_{0}";
		public const string LABEL_XX_XX_END = "Label_{0}_{1}_End";
		public const string LABEL_XX_FRONT_XX = "Label_{0}_Front_{1}";
		public const string LABEL_XX_XX_XX = "Label_{0}_{1}_{2}";
		public const string LABEL_XX_FRONT_START = "Label_{0}_Front_Start";
		public const string END_EVENT = "EndEvent";

		public Work_Radio_Collecting_Mob(UnityEngine.GameObject gameObject) : base(gameObject)
		{
		}

		public Work_Radio_Collecting_Mob(UnityEngine.GameObject gameObject, string name) : base(gameObject, name)
		{
		}

		public Work_Radio_Collecting_Mob(LwfUI lwfUI) : base(lwfUI)
		{
		}

		/// <summary>
		/// Set by callers, and read only by the EndEvent lambdas at the time the event fires.
		/// </summary>
		public System.Action mEndEvent { private get; set; }

		protected override void DoDispose()
		{
			// Releases the caller's handler so the disposed wrapper no longer references it.
			mEndEvent = null;
		}

		public void roop(bool isDelay = false)
		{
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
			// For example, LabelCenterFront("End") plays "Label_Center_Front_End", matching
			// LabelCenterFrontEnd.
			Play(string.Format(LABEL_CENTER_FRONT_XX, arg0), isDelay);
		}

		public void LabelEnd(object arg0, object arg1, bool isDelay = false)
		{
			// For example, LabelEnd("Front", "Group") builds "Label_Front_Group_End", matching
			// LabelFrontGroupEnd.
			Play(string.Format(LABEL_XX_XX_END, arg0, arg1), isDelay);
		}

		public void LabelFront(object arg0, object arg1, bool isDelay = false)
		{
			// For example, LabelFront("Group", "Start") builds "Label_Group_Front_Start", matching
			// LabelGroupFrontStart.
			Play(string.Format(LABEL_XX_FRONT_XX, arg0, arg1), isDelay);
		}

		public void Label(object arg0, object arg1, object arg2, bool isDelay = false)
		{
			// Every argument is free: Label("Center", "Front", "Start") builds
			// "Label_Center_Front_Start". Arguments in the wrong order still format, but give a
			// different name.
			Play(string.Format(LABEL_XX_XX_XX, arg0, arg1, arg2), isDelay);
		}

		public void LabelFrontStart(object arg0, bool isDelay = false)
		{
			// For example, LabelFrontStart("Center") builds "Label_Center_Front_Start", the same
			// label as LabelCenterFrontStart.
			Play(string.Format(LABEL_XX_FRONT_START, arg0), isDelay);
		}

		public override void Load(System.Action act = null)
		{
			Load(PATH, act);

			// The lambda reads mEndEvent only when the event fires, so assigning the handler after
			// Load still takes effect.
			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		public void ChangeTextureLoad(UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			// Loads the same PATH as Load, but with the supplied texture and cache flag, then
			// binds EndEvent the same way.
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);

			SetEvent(END_EVENT, () =>
			{
				mEndEvent.Call();
			});
		}

		/// <summary>
		/// Only builds the wrapper; loading PATH is left to a later Load or ChangeTextureLoad call.
		/// </summary>
		public static Work_Radio_Collecting_Mob Create(LwfUI lwfUI)
		{
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(lwfUI);
			return sceneObject;
		}

		public static Work_Radio_Collecting_Mob Create(UnityEngine.GameObject gameObject)
		{
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			return sceneObject;
		}

		public static Work_Radio_Collecting_Mob Load(LwfUI lwfUI, System.Action<Work_Radio_Collecting_Mob> act = null)
		{
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(lwfUI);
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Radio_Collecting_Mob Load(UnityEngine.GameObject gameObject, System.Action<Work_Radio_Collecting_Mob> act = null)
		{
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Radio_Collecting_Mob Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Radio_Collecting_Mob> act = null)
		{
			// The LwfUI is taken from the object that name resolves to under gameObject, not from
			// gameObject itself.
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				act.Call(sceneObject);
			});
			return sceneObject;
		}

		/// <summary>
		/// Returns nothing, so onLoaded is the only route to the instance; onCompleted runs right
		/// after it in the same callback.
		/// </summary>
		public static void Load(UnityEngine.GameObject gameObject, string name, System.Action<Work_Radio_Collecting_Mob> onLoaded, System.Action onCompleted)
		{
			UnityEngine.GameObject target = gameObject.FindGameObjectWithLog(name);
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(target.GetComponentWithLog<LwfUI>());
			sceneObject.Load(() =>
			{
				onLoaded.Call(sceneObject);
				onCompleted.Call();
			});
		}

		public static Work_Radio_Collecting_Mob Load(LwfUI lwfUI, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Radio_Collecting_Mob> action = null)
		{
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(lwfUI);
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}

		public static Work_Radio_Collecting_Mob Load(UnityEngine.GameObject gameObject, UnityEngine.Texture2D texture, bool isCacheUnLoad = false, System.Action<Work_Radio_Collecting_Mob> action = null)
		{
			// Goes through ChangeTextureLoad so the given texture is applied; action receives the
			// same instance that is returned.
			Work_Radio_Collecting_Mob sceneObject = new Work_Radio_Collecting_Mob(gameObject.GetComponentWithLog<LwfUI>());
			sceneObject.ChangeTextureLoad(texture, isCacheUnLoad, () =>
			{
				action.Call(sceneObject);
			});
			return sceneObject;
		}
	}
}
