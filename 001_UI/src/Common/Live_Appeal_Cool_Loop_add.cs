/*
 * Wraps the single-label LWF animation at PATH. Instances are bound to an LwfUI, either directly
 * or by looking one up on a GameObject, then loaded by PATH, optionally with a replacement
 * texture, and played via LabelStart. Unlike the sibling wrappers, it registers no LWF events and
 * keeps no handler state.
 */
using SydeRel;

namespace Common {

public class Live_Appeal_Cool_Loop_add : LWFBase, System.IDisposable {
	public const string NAME = "Live_Appeal_Cool_Loop_add";
	public const string PATH = "2D/LWF/Live/Live_Appeal_Cool_Loop_add.lwfdata/Live_Appeal_Cool_Loop_add";

	public const string LABEL_START = "Label_Start";

	public Live_Appeal_Cool_Loop_add(UnityEngine.GameObject gameObject) :
			base(gameObject) {
	}

	public Live_Appeal_Cool_Loop_add(UnityEngine.GameObject gameObject, string name) :
			base(gameObject, name) {
	}

	public Live_Appeal_Cool_Loop_add(LwfUI lwfUI) :
			base(lwfUI) {
	}

	/// <summary>
	/// Empty because the class holds no handler properties to release.
	/// </summary>
	protected override void DoDispose() {
	}

	public void LabelStart(bool isDelay = false) {
		Play(LABEL_START, isDelay);
	}

	/// <summary>
	/// Only loads the asset, and act is handed straight to the base loader; with no events to wire,
	/// nothing follows the load call.
	/// </summary>
	public override void Load(System.Action act = null) {
		Load(PATH, act);
	}

	public void ChangeTextureLoad(UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false, System.Action action = null) {
		ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
	}

	public static Live_Appeal_Cool_Loop_add Create(LwfUI lwfUI) {
		var lwf = new Live_Appeal_Cool_Loop_add(lwfUI);
		return lwf;
	}

	/// <summary>
	/// Looks up LwfUI on gameObject itself, unlike the named Load overloads, which first find the
	/// object called name.
	/// </summary>
	public static Live_Appeal_Cool_Loop_add Create(UnityEngine.GameObject gameObject) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Appeal_Cool_Loop_add(lwfBehaviour);
		return lwf;
	}

	public static Live_Appeal_Cool_Loop_add Load(LwfUI lwfUI,
			System.Action<Live_Appeal_Cool_Loop_add> act = null) {
		var lwf = new Live_Appeal_Cool_Loop_add(lwfUI);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Live_Appeal_Cool_Loop_add Load(UnityEngine.GameObject gameObject,
			System.Action<Live_Appeal_Cool_Loop_add> act = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Appeal_Cool_Loop_add(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Live_Appeal_Cool_Loop_add Load(UnityEngine.GameObject gameObject,
			string name, System.Action<Live_Appeal_Cool_Loop_add> act = null) {
		// Resolves name to an object before reading its LwfUI, so the wrapper binds to that object
		// rather than to gameObject.
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Appeal_Cool_Loop_add(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static void Load(UnityEngine.GameObject gameObject, string name,
			System.Action<Live_Appeal_Cool_Loop_add> onLoaded, System.Action onCompleted) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Appeal_Cool_Loop_add(lwfBehaviour);
		// Calls onLoaded with the instance and then onCompleted, both from the one load callback;
		// no instance is returned.
		lwf.Load(() => { onLoaded.Call(lwf); onCompleted.Call(); });
	}

	public static Live_Appeal_Cool_Loop_add Load(LwfUI lwfUI, UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false,
			System.Action<Live_Appeal_Cool_Loop_add> action = null) {
		var lwf = new Live_Appeal_Cool_Loop_add(lwfUI);
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}

	public static Live_Appeal_Cool_Loop_add Load(UnityEngine.GameObject gameObject,
			UnityEngine.Texture2D texture, bool isCacheUnLoad = false,
			System.Action<Live_Appeal_Cool_Loop_add> action = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Appeal_Cool_Loop_add(lwfBehaviour);
		// Returns the same instance that action receives.
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}
}

}
