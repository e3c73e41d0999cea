/*
 * Wraps one LWF animation asset at PATH in a typed helper. The static Create overloads only bind
 * an LwfUI. The static Load overloads bind one and then call the instance Load or
 * ChangeTextureLoad. Those two instance methods load the asset and then register the EndEvent,
 * IconChangeEvent and Start events, forwarding each to a settable Action property. Playback goes
 * through the Label*Start methods, which pass a label name to Play, and DoDispose clears the three
 * handler properties.
 */
using SydeRel;

namespace Common {

public class Combine_Evolution_Plus_Icon : LWFBase, System.IDisposable {
	public const string NAME = "Combine_Evolution_Plus_Icon";
	public const string PATH = "2D/LWF/Combine/Combine_Evolution_Plus_Icon.lwfdata/Combine_Evolution_Plus_Icon";

	public const string LABEL_HR_START = "Label_HR_Start";
	public const string LABEL_N_START = "Label_N_Start";
	public const string LABEL_R_START = "Label_R_Start";
	public const string LABEL_SR_START = "Label_SR_Start";
	public const string LABEL_SSR_START = "Label_SSR_Start";
	public const string LABEL_UR_START = "Label_UR_Start";
	/// <summary>
	/// Format template for LabelStart: arg0 "SSR" yields "Label_SSR_Start", the same name as
	/// LABEL_SSR_START, so the fixed methods and the templated one can reach the same label.
	/// </summary>
	public const string LABEL_XX_START = "Label_{0}_Start";
	public const string END_EVENT = "EndEvent";
	public const string ICON_CHANGE_EVENT = "IconChangeEvent";
	public const string START = "Start";

	public Combine_Evolution_Plus_Icon(UnityEngine.GameObject gameObject) :
			base(gameObject) {
	}

	public Combine_Evolution_Plus_Icon(UnityEngine.GameObject gameObject, string name) :
			base(gameObject, name) {
	}

	public Combine_Evolution_Plus_Icon(LwfUI lwfUI) :
			base(lwfUI) {
	}

	/// <summary>
	/// The setter is public and the getter private, so callers can assign a handler but only this
	/// class reads it. The lambdas registered in Load read the property each time the event fires,
	/// so a handler assigned after Load still takes effect.
	/// </summary>
	public System.Action mEndEvent { private get; set; }
	public System.Action mIconChangeEvent { private get; set; }
	public System.Action mStart { private get; set; }

	/// <summary>
	/// Drops the three handler references so the wrapper stops holding the callers' delegates. The
	/// lambdas already registered with SetEvent remain and will then read null.
	/// </summary>
	protected override void DoDispose() {
		mEndEvent = null;
		mIconChangeEvent = null;
		mStart = null;
	}

	public void LabelHRStart(bool isDelay = false) {
		Play(LABEL_HR_START, isDelay);
	}

	public void LabelNStart(bool isDelay = false) {
		Play(LABEL_N_START, isDelay);
	}

	public void LabelRStart(bool isDelay = false) {
		Play(LABEL_R_START, isDelay);
	}

	public void LabelSRStart(bool isDelay = false) {
		Play(LABEL_SR_START, isDelay);
	}

	public void LabelSSRStart(bool isDelay = false) {
		Play(LABEL_SSR_START, isDelay);
	}

	public void LabelURStart(bool isDelay = false) {
		Play(LABEL_UR_START, isDelay);
	}

	/// <summary>
	/// string.Format turns arg0 into text, so a number or enum works; for example, an int 3 gives
	/// "Label_3_Start".
	/// </summary>
	public void LabelStart(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_XX_START, arg0), isDelay);
	}

	public override void Load(System.Action act = null) {
		Load(PATH, act);
		// Events are wired only here and in ChangeTextureLoad, after the load call, so an instance
		// from Create has no event wiring until one of them runs.
		SetEvent(END_EVENT, () => mEndEvent.Call());
		SetEvent(ICON_CHANGE_EVENT, () => mIconChangeEvent.Call());
		SetEvent(START, () => mStart.Call());
	}

	public void ChangeTextureLoad(UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false, System.Action action = null) {
		ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
		SetEvent(END_EVENT, () => mEndEvent.Call());
		SetEvent(ICON_CHANGE_EVENT, () => mIconChangeEvent.Call());
		SetEvent(START, () => mStart.Call());
	}

	/// <summary>
	/// Binds without loading; call Load or ChangeTextureLoad before playing or expecting events.
	/// </summary>
	public static Combine_Evolution_Plus_Icon Create(LwfUI lwfUI) {
		var lwf = new Combine_Evolution_Plus_Icon(lwfUI);
		return lwf;
	}

	public static Combine_Evolution_Plus_Icon Create(UnityEngine.GameObject gameObject) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Combine_Evolution_Plus_Icon(lwfBehaviour);
		return lwf;
	}

	public static Combine_Evolution_Plus_Icon Load(LwfUI lwfUI,
			System.Action<Combine_Evolution_Plus_Icon> act = null) {
		var lwf = new Combine_Evolution_Plus_Icon(lwfUI);
		// The callback receives the same instance that this method returns.
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Combine_Evolution_Plus_Icon Load(UnityEngine.GameObject gameObject,
			System.Action<Combine_Evolution_Plus_Icon> act = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Combine_Evolution_Plus_Icon(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Combine_Evolution_Plus_Icon Load(UnityEngine.GameObject gameObject,
			string name, System.Action<Combine_Evolution_Plus_Icon> act = null) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Combine_Evolution_Plus_Icon(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static void Load(UnityEngine.GameObject gameObject, string name,
			System.Action<Combine_Evolution_Plus_Icon> onLoaded, System.Action onCompleted) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Combine_Evolution_Plus_Icon(lwfBehaviour);
		// onLoaded runs before onCompleted, both inside the single load callback. This overload
		// returns nothing, so onLoaded is the only way to get the instance.
		lwf.Load(() => { onLoaded.Call(lwf); onCompleted.Call(); });
	}

	public static Combine_Evolution_Plus_Icon Load(LwfUI lwfUI, UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false,
			System.Action<Combine_Evolution_Plus_Icon> action = null) {
		var lwf = new Combine_Evolution_Plus_Icon(lwfUI);
		// Loads PATH with the given texture; isCacheUnLoad is passed unchanged to the base method.
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}

	public static Combine_Evolution_Plus_Icon Load(UnityEngine.GameObject gameObject,
			UnityEngine.Texture2D texture, bool isCacheUnLoad = false,
			System.Action<Combine_Evolution_Plus_Icon> action = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Combine_Evolution_Plus_Icon(lwfBehaviour);
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}
}

}
