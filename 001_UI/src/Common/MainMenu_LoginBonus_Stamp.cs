/*
 * Wraps the LWF animation at PATH and picks labels through two fixed names and one open template.
 * Instances come from Create, which only binds an LwfUI, or from the static Load overloads, which
 * bind one and then load by PATH, optionally with a replacement texture. Both instance load paths
 * register EndEvent and se_game_stampEvent against settable handler properties, and DoDispose
 * clears the two handlers.
 */
using SydeRel;

namespace Common {

public class MainMenu_LoginBonus_Stamp : LWFBase, System.IDisposable {
	public const string NAME = "MainMenu_LoginBonus_Stamp";
	public const string PATH = "2D/LWF/MainMenu/MainMenu_LoginBonus_Stamp.lwfdata/MainMenu_LoginBonus_Stamp";

	public const string LABEL_LOOP_START = "Label_Loop_Start";
	public const string LABEL_START = "Label_Start";
	/// <summary>
	/// Only "Label_" is fixed: arg0 "Loop_Start" gives "Label_Loop_Start", the same name as
	/// LABEL_LOOP_START, so Label can reach any label named this way.
	/// </summary>
	public const string LABEL_XX = "Label_{0}";
	public const string END_EVENT = "EndEvent";
	public const string SE_GAME_STAMP_EVENT = "se_game_stampEvent";

	public MainMenu_LoginBonus_Stamp(UnityEngine.GameObject gameObject) :
			base(gameObject) {
	}

	public MainMenu_LoginBonus_Stamp(UnityEngine.GameObject gameObject, string name) :
			base(gameObject, name) {
	}

	public MainMenu_LoginBonus_Stamp(LwfUI lwfUI) :
			base(lwfUI) {
	}

	public System.Action mEndEvent { private get; set; }
	/// <summary>
	/// Keeps the event's casing in its name. Like mEndEvent, it can only be written from outside
	/// and is read by the lambda each time the event fires.
	/// </summary>
	public System.Action mse_game_stampEvent { private get; set; }

	protected override void DoDispose() {
		mEndEvent = null;
		mse_game_stampEvent = null;
	}

	public void LabelLoopStart(bool isDelay = false) {
		Play(LABEL_LOOP_START, isDelay);
	}

	public void LabelStart(bool isDelay = false) {
		Play(LABEL_START, isDelay);
	}

	/// <summary>
	/// arg0 is formatted as text, so a number 5 gives "Label_5".
	/// </summary>
	public void Label(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_XX, arg0), isDelay);
	}

	public override void Load(System.Action act = null) {
		Load(PATH, act);
		SetEvent(END_EVENT, () => mEndEvent.Call());
		// Registered after the load call, exactly as in ChangeTextureLoad; these lines must stay
		// in step with those, or one load path would miss an event.
		SetEvent(SE_GAME_STAMP_EVENT, () => mse_game_stampEvent.Call());
	}

	public void ChangeTextureLoad(UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false, System.Action action = null) {
		ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
		SetEvent(END_EVENT, () => mEndEvent.Call());
		SetEvent(SE_GAME_STAMP_EVENT, () => mse_game_stampEvent.Call());
	}

	public static MainMenu_LoginBonus_Stamp Create(LwfUI lwfUI) {
		var lwf = new MainMenu_LoginBonus_Stamp(lwfUI);
		return lwf;
	}

	/// <summary>
	/// Reads LwfUI from gameObject itself and does not load; call Load or ChangeTextureLoad before
	/// relying on events.
	/// </summary>
	public static MainMenu_LoginBonus_Stamp Create(UnityEngine.GameObject gameObject) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new MainMenu_LoginBonus_Stamp(lwfBehaviour);
		return lwf;
	}

	public static MainMenu_LoginBonus_Stamp Load(LwfUI lwfUI,
			System.Action<MainMenu_LoginBonus_Stamp> act = null) {
		var lwf = new MainMenu_LoginBonus_Stamp(lwfUI);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static MainMenu_LoginBonus_Stamp Load(UnityEngine.GameObject gameObject,
			System.Action<MainMenu_LoginBonus_Stamp> act = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new MainMenu_LoginBonus_Stamp(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static MainMenu_LoginBonus_Stamp Load(UnityEngine.GameObject gameObject,
			string name, System.Action<MainMenu_LoginBonus_Stamp> act = null) {
		// Finds the object called name first, then takes its LwfUI.
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new MainMenu_LoginBonus_Stamp(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static void Load(UnityEngine.GameObject gameObject, string name,
			System.Action<MainMenu_LoginBonus_Stamp> onLoaded, System.Action onCompleted) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new MainMenu_LoginBonus_Stamp(lwfBehaviour);
		// Runs onLoaded and then onCompleted in one callback, and returns nothing.
		lwf.Load(() => { onLoaded.Call(lwf); onCompleted.Call(); });
	}

	public static MainMenu_LoginBonus_Stamp Load(LwfUI lwfUI, UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false,
			System.Action<MainMenu_LoginBonus_Stamp> action = null) {
		var lwf = new MainMenu_LoginBonus_Stamp(lwfUI);
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}

	public static MainMenu_LoginBonus_Stamp Load(UnityEngine.GameObject gameObject,
			UnityEngine.Texture2D texture, bool isCacheUnLoad = false,
			System.Action<MainMenu_LoginBonus_Stamp> action = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new MainMenu_LoginBonus_Stamp(lwfBehaviour);
		// Loads with the given texture and passes isCacheUnLoad through; the returned instance is
		// the one that action receives.
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}
}

}
