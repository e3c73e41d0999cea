/*
 * Drives the LWF animation at PATH, which is addressed through fixed label names, families of
 * templated label names, and four events. Instances are bound to an LwfUI by Create or by the
 * static Load overloads. The instance Load and ChangeTextureLoad load the asset and then route
 * AppearEvent, BaseDisappearEvent, DisappearEvent and EndEvent to settable Action properties. Each
 * Label* method builds a name, either a constant or a template filled from its arguments, and
 * hands it to Play.
 */
using SydeRel;

namespace Common {

public class Live_Result_Big_Star_Icon : LWFBase, System.IDisposable {
	public const string NAME = "Live_Result_Big_Star_Icon";
	public const string PATH = "2D/LWF/Live/Live_Result_Big_Star_Icon.lwfdata/Live_Result_Big_Star_Icon";

	public const string LABEL_1_2_START = "Label_1_2_start";
	public const string LABEL_1_3_START = "Label_1_3_start";
	public const string LABEL_1_START = "Label_1_Start";
	public const string LABEL_2_3_START = "Label_2_3_start";
	public const string LABEL_2_START = "Label_2_Start";
	public const string LABEL_3_START = "Label_3_Start";
	/// <summary>
	/// Most templates end in lowercase "_start", but LABEL_XX_START ends in "_Start". For arg0 2,
	/// Label1start gives "Label_1_2_start" while LabelStart gives "Label_2_Start", so the method
	/// chosen decides the suffix's case.
	/// </summary>
	public const string LABEL_1_XX_START = "Label_1_{0}_start";
	public const string LABEL_1_XX = "Label_1_{0}";
	/// <summary>
	/// Two-argument template for Labelstart: arguments 2 and 3 give "Label_2_3_start", the same
	/// text as LABEL_2_3_START.
	/// </summary>
	public const string LABEL_XX_XX_START = "Label_{0}_{1}_start";
	/// <summary>
	/// Same as LABEL_XX_XX_START without the suffix: arguments 1 and 2 give "Label_1_2".
	/// </summary>
	public const string LABEL_XX_XX = "Label_{0}_{1}";
	public const string LABEL_XX_3_START = "Label_{0}_3_start";
	public const string LABEL_XX_START = "Label_{0}_Start";
	public const string LABEL_2_XX = "Label_2_{0}";
	public const string APPEAR_EVENT = "AppearEvent";
	public const string BASE_DISAPPEAR_EVENT = "BaseDisappearEvent";
	public const string DISAPPEAR_EVENT = "DisappearEvent";
	public const string END_EVENT = "EndEvent";

	public Live_Result_Big_Star_Icon(UnityEngine.GameObject gameObject) :
			base(gameObject) {
	}

	public Live_Result_Big_Star_Icon(UnityEngine.GameObject gameObject, string name) :
			base(gameObject, name) {
	}

	public Live_Result_Big_Star_Icon(LwfUI lwfUI) :
			base(lwfUI) {
	}

	/// <summary>
	/// Handlers can be assigned from outside but read only here. The registered lambdas read them
	/// when an event fires, so a handler may be assigned before or after Load.
	/// </summary>
	public System.Action mAppearEvent { private get; set; }
	public System.Action mBaseDisappearEvent { private get; set; }
	public System.Action mDisappearEvent { private get; set; }
	public System.Action mEndEvent { private get; set; }

	/// <summary>
	/// Releases the four handlers; events that are still registered will then read null properties.
	/// </summary>
	protected override void DoDispose() {
		mAppearEvent = null;
		mBaseDisappearEvent = null;
		mDisappearEvent = null;
		mEndEvent = null;
	}

	public void Label12start(bool isDelay = false) {
		Play(LABEL_1_2_START, isDelay);
	}

	public void Label13start(bool isDelay = false) {
		Play(LABEL_1_3_START, isDelay);
	}

	public void Label1Start(bool isDelay = false) {
		Play(LABEL_1_START, isDelay);
	}

	public void Label23start(bool isDelay = false) {
		Play(LABEL_2_3_START, isDelay);
	}

	public void Label2Start(bool isDelay = false) {
		Play(LABEL_2_START, isDelay);
	}

	public void Label3Start(bool isDelay = false) {
		Play(LABEL_3_START, isDelay);
	}

	/// <summary>
	/// Fills only the second slot: arg0 3 gives "Label_1_3_start".
	/// </summary>
	public void Label1start(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_1_XX_START, arg0), isDelay);
	}

	public void Label1(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_1_XX, arg0), isDelay);
	}

	public void Labelstart(object arg0, object arg1, bool isDelay = false) {
		Play(string.Format(LABEL_XX_XX_START, arg0, arg1), isDelay);
	}

	public void Label(object arg0, object arg1, bool isDelay = false) {
		Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
	}

	/// <summary>
	/// Fills the first slot: arg0 1 gives "Label_1_3_start", the same name that Label1start(3) and
	/// Label13start produce.
	/// </summary>
	public void Label3start(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_XX_3_START, arg0), isDelay);
	}

	public void LabelStart(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_XX_START, arg0), isDelay);
	}

	/// <summary>
	/// No suffix is added: arg0 3 gives "Label_2_3".
	/// </summary>
	public void Label2(object arg0, bool isDelay = false) {
		Play(string.Format(LABEL_2_XX, arg0), isDelay);
	}

	/// <summary>
	/// Event wiring follows the load call and is repeated in ChangeTextureLoad, so whichever path
	/// loads the asset ends with all four handlers registered; keep the two lists matched.
	/// </summary>
	public override void Load(System.Action act = null) {
		Load(PATH, act);
		SetEvent(APPEAR_EVENT, () => mAppearEvent.Call());
		SetEvent(BASE_DISAPPEAR_EVENT, () => mBaseDisappearEvent.Call());
		SetEvent(DISAPPEAR_EVENT, () => mDisappearEvent.Call());
		SetEvent(END_EVENT, () => mEndEvent.Call());
	}

	public void ChangeTextureLoad(UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false, System.Action action = null) {
		ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
		SetEvent(APPEAR_EVENT, () => mAppearEvent.Call());
		SetEvent(BASE_DISAPPEAR_EVENT, () => mBaseDisappearEvent.Call());
		SetEvent(DISAPPEAR_EVENT, () => mDisappearEvent.Call());
		SetEvent(END_EVENT, () => mEndEvent.Call());
	}

	public static Live_Result_Big_Star_Icon Create(LwfUI lwfUI) {
		var lwf = new Live_Result_Big_Star_Icon(lwfUI);
		return lwf;
	}

	/// <summary>
	/// Only binds the LwfUI found on gameObject; nothing is loaded or wired until Load or
	/// ChangeTextureLoad is called.
	/// </summary>
	public static Live_Result_Big_Star_Icon Create(UnityEngine.GameObject gameObject) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Result_Big_Star_Icon(lwfBehaviour);
		return lwf;
	}

	public static Live_Result_Big_Star_Icon Load(LwfUI lwfUI,
			System.Action<Live_Result_Big_Star_Icon> act = null) {
		var lwf = new Live_Result_Big_Star_Icon(lwfUI);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Live_Result_Big_Star_Icon Load(UnityEngine.GameObject gameObject,
			System.Action<Live_Result_Big_Star_Icon> act = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Result_Big_Star_Icon(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static Live_Result_Big_Star_Icon Load(UnityEngine.GameObject gameObject,
			string name, System.Action<Live_Result_Big_Star_Icon> act = null) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Result_Big_Star_Icon(lwfBehaviour);
		lwf.Load(() => act.Call(lwf));
		return lwf;
	}

	public static void Load(UnityEngine.GameObject gameObject, string name,
			System.Action<Live_Result_Big_Star_Icon> onLoaded, System.Action onCompleted) {
		var any = gameObject.FindGameObjectWithLog(name);
		var lwfBehaviour = any.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Result_Big_Star_Icon(lwfBehaviour);
		// onLoaded runs first with the instance, then onCompleted; the instance is not returned.
		lwf.Load(() => { onLoaded.Call(lwf); onCompleted.Call(); });
	}

	public static Live_Result_Big_Star_Icon Load(LwfUI lwfUI, UnityEngine.Texture2D texture,
			bool isCacheUnLoad = false,
			System.Action<Live_Result_Big_Star_Icon> action = null) {
		var lwf = new Live_Result_Big_Star_Icon(lwfUI);
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}

	public static Live_Result_Big_Star_Icon Load(UnityEngine.GameObject gameObject,
			UnityEngine.Texture2D texture, bool isCacheUnLoad = false,
			System.Action<Live_Result_Big_Star_Icon> action = null) {
		var lwfBehaviour = gameObject.GetComponentWithLog<LwfUI>();
		var lwf = new Live_Result_Big_Star_Icon(lwfBehaviour);
		lwf.ChangeTextureLoad(texture, isCacheUnLoad, () => action.Call(lwf));
		return lwf;
	}
}

}
