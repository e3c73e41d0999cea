/*
 * Plays labelled segments of one LWF animation: dedicated methods cover Center_Front_End and the
 * Cool, Front, Good, Great and Miss start labels, and two formatting methods build any
 * Label_{x}_{y} or Label_{x}_Start name. The instance is constructed around an LwfUI and loaded
 * from PATH, plainly or with a swapped texture. Each load binds the EndEvent animation event to a
 * lambda that forwards to the caller-assigned mEndEvent, which DoDispose clears. Static factories
 * resolve the LwfUI, construct, load, and hand the instance to a callback.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// お仕事 交流キャラクター
	/// </summary>
	public class Work_Exchange_Meeting_Character : LWFBase
	{
		public const string NAME				 = "Work_Exchange_Meeting_Character";
		public const string PATH				 = "2D/LWF/Work/Work_Exchange_Meeting_Character.lwfdata/Work_Exchange_Meeting_Character";
		public const string LABEL_CENTER_FRONT_END = "Label_Center_Front_End";
		public const string LABEL_COOL_START     = "Label_Cool_Start";
		public const string LABEL_FRONT_START    = "Label_Front_Start";
		public const string LABEL_GOOD_START     = "Label_Good_Start";
		public const string LABEL_GREAT_START    = "Label_Great_Start";
		public const string LABEL_MISS_START     = "Label_Miss_Start";
		/// <summary>
		/// Label fills both slots. For example, ("Good", "Start") gives "Label_Good_Start", the
		/// same as LABEL_GOOD_START, and ("Center_Front", "End") gives "Label_Center_Front_End".
		/// </summary>
		public const string LABEL_XX_XX          = "Label_{0}_{1}";                                 // "ラベル_{0}_{1}"
		/// <summary>
		/// LabelStart fills only the first slot. For example, "Miss" gives "Label_Miss_Start", the
		/// same as LABEL_MISS_START.
		/// </summary>
		public const string LABEL_XX_START       = "Label_{0}_Start";                               // "ラベル_{0}_スタート"
		public const string END_EVENT            = "EndEvent";                                      // "終了"イベント

		public Work_Exchange_Meeting_Character(GameObject gameObject) : base(gameObject) {}
		public Work_Exchange_Meeting_Character(GameObject gameObject, string name) : base(gameObject, name) {}
		public Work_Exchange_Meeting_Character(LwfUI lwfUI) : base(lwfUI) {}

		/// <summary>"終了"イベント</summary>
		public System.Action mEndEvent { private get; set; }

		/// <summary>Dispose時の追加処理</summary>
		protected override void DoDispose()
		{
			// Releases the caller's delegate. The EndEvent lambda bound at load time reads this
			// property when it fires, so after disposal it sees null.
			mEndEvent = null;
		}

		/// <summary>"ラベル_Center_Front_End"ラベルへジャンプ</summary>
		public void LabelCenterFrontEnd(bool isDelay = false)
		{
            // This is the only fixed label here that does not end in Start; it also matches
            // Label("Center_Front", "End").
            Play(LABEL_CENTER_FRONT_END, isDelay);
		}

		/// <summary>"ラベル_Cool_スタート"ラベルへジャンプ</summary>
		public void LabelCoolStart(bool isDelay = false)
		{
            Play(LABEL_COOL_START, isDelay);
		}

		/// <summary>"ラベル_Front_スタート"ラベルへジャンプ</summary>
		public void LabelFrontStart(bool isDelay = false)
		{
            Play(LABEL_FRONT_START, isDelay);
		}

		/// <summary>"ラベル_Good_スタート"ラベルへジャンプ</summary>
		public void LabelGoodStart(bool isDelay = false)
		{
            Play(LABEL_GOOD_START, isDelay);
		}

		/// <summary>"ラベル_Great_スタート"ラベルへジャンプ</summary>
		public void LabelGreatStart(bool isDelay = false)
		{
            Play(LABEL_GREAT_START, isDelay);
		}

		/// <summary>"ラベル_Miss_スタート"ラベルへジャンプ</summary>
		public void LabelMissStart(bool isDelay = false)
		{
            Play(LABEL_MISS_START, isDelay);
		}

		/// <summary>"ラベル_{0}_{1}"ラベルへジャンプ</summary>
		public void Label(object arg0, object arg1, bool isDelay = false)
		{
            // Both arguments are formatted through ToString and joined with underscores. A null
            // argument becomes empty text, so (null, "Start") gives "Label__Start".
            Play(string.Format(LABEL_XX_XX, arg0, arg1), isDelay);
		}

		/// <summary>"ラベル_{0}_スタート"ラベルへジャンプ</summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
            // Equivalent to Label(arg0, "Start"), kept as a shorter form for the common Start
            // suffix.
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		/// <summary>ロード</summary>
		public override void Load(System.Action act = null)
		{
			Load(PATH, act);
			// The lambda reads mEndEvent at fire time, so a handler assigned after Load returns is
			// still called.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
		}

		/// <summary>テクスチャー差し替えロード</summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// Repeats the binding from Load because this path goes through the base texture-swap
			// overload instead of Load.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
		}

		#region static

		/// <summary>生成処理</summary>
		public static Work_Exchange_Meeting_Character Create(LwfUI lwfUI)
		{
			var lwf = new Work_Exchange_Meeting_Character(lwfUI);
			return lwf;
		}

		/// <summary>生成処理</summary>
		public static Work_Exchange_Meeting_Character Create(GameObject gameObject)
		{
			// Resolves the LwfUI on gameObject and builds the wrapper without loading any data;
			// Load or ChangeTextureLoad comes as a separate step.
			var lwf = new Work_Exchange_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Exchange_Meeting_Character Load(LwfUI lwfUI, System.Action<Work_Exchange_Meeting_Character> act = null)
		{
			var lwf = new Work_Exchange_Meeting_Character(lwfUI);
			// Wraps act into the base's parameterless completion action so the callback receives
			// this instance. The instance is also returned directly.
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Exchange_Meeting_Character Load(GameObject gameObject, System.Action<Work_Exchange_Meeting_Character> act = null)
		{
			var lwf = new Work_Exchange_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Work_Exchange_Meeting_Character Load(GameObject gameObject, string name, 
			System.Action<Work_Exchange_Meeting_Character> act = null)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			// Finds the named object through FindGameObjectWithLog, then takes its LwfUI, before
			// loading.
			var lwf = new Work_Exchange_Meeting_Character(go.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static void Load(GameObject gameObject, string name, 
			System.Action<Work_Exchange_Meeting_Character> onLoaded, System.Action onCompleted)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new Work_Exchange_Meeting_Character(go.GetComponentWithLog<LwfUI>());
			// Runs onLoaded with the instance, then onCompleted. With no return value, onLoaded is
			// the only way to reach the instance.
			lwf.Load(()=>{onLoaded.Call(lwf); onCompleted.Call();});
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Work_Exchange_Meeting_Character Load(LwfUI lwfUI, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Work_Exchange_Meeting_Character> action = null)
		{
			var lwf = new Work_Exchange_Meeting_Character(lwfUI);
			// Loads with the replacement texture instead of the plain data; isCacheUnLoad is
			// forwarded unchanged, and action receives the instance.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Work_Exchange_Meeting_Character Load(GameObject gameObject, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Work_Exchange_Meeting_Character> action = null)
		{
			var lwf = new Work_Exchange_Meeting_Character(gameObject.GetComponentWithLog<LwfUI>());
			// Same as the LwfUI overload above, except the component is fetched from gameObject
			// with GetComponentWithLog.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		#endregion
	}
}
