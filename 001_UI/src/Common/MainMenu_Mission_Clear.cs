/*
 * Plays one LWF animation from a start label, a loop label, or any Label_{x} name built from an
 * argument. It is constructed around an LwfUI, loaded from PATH either plainly or with a swapped
 * texture, and each load binds the EndEvent and se_game_stampEvent animation events to lambdas
 * that forward to the mEndEvent and mse_game_stampEvent handlers. Because these handlers have
 * private getters, outside code can only assign them, and only these lambdas read them. The static
 * factories combine lookup, construction and loading, and give the instance to a callback.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// ミッションクリア
	/// </summary>
	public class MainMenu_Mission_Clear : LWFBase
	{
		public const string NAME				 = "MainMenu_Mission_Clear";
		public const string PATH				 = "2D/LWF/MainMenu/MainMenu_Mission_Clear.lwfdata/MainMenu_Mission_Clear";
		public const string LABEL_LOOP_START     = "Label_Loop_Start";
		public const string LABEL_START          = "Label_Start";
		/// <summary>
		/// Label fills {0}. For example, "Start" gives "Label_Start", the same as LABEL_START, and
		/// "Loop_Start" gives "Label_Loop_Start", the same as LABEL_LOOP_START.
		/// </summary>
		public const string LABEL_XX             = "Label_{0}";                                     // "ラベル_{0}"
		public const string END_EVENT            = "EndEvent";                                      // "終了"イベント
		public const string SE_GAME_STAMP_EVENT  = "se_game_stampEvent";                            // "SE_ゲーム_スタンプ"イベント

		public MainMenu_Mission_Clear(GameObject gameObject) : base(gameObject) {}
		public MainMenu_Mission_Clear(GameObject gameObject, string name) : base(gameObject, name) {}
		public MainMenu_Mission_Clear(LwfUI lwfUI) : base(lwfUI) {}

		/// <summary>"終了"イベント</summary>
		public System.Action mEndEvent { private get; set; }
		/// <summary>"SE_ゲーム_スタンプ"イベント</summary>
		public System.Action mse_game_stampEvent { private get; set; }

		/// <summary>Dispose時の追加処理</summary>
		protected override void DoDispose()
		{
			mEndEvent = null;
			// Releases both caller delegates. The bound event lambdas stay registered but read
			// these properties at fire time, so they see null from now on.
			mse_game_stampEvent = null;
		}

		/// <summary>"ラベル_Loop_スタート"ラベルへジャンプ</summary>
		public void LabelLoopStart(bool isDelay = false)
		{
            Play(LABEL_LOOP_START, isDelay);
		}

		/// <summary>"ラベル_スタート"ラベルへジャンプ</summary>
		public void LabelStart(bool isDelay = false)
		{
            Play(LABEL_START, isDelay);
		}

		/// <summary>"ラベル_{0}"ラベルへジャンプ</summary>
		public void Label(object arg0, bool isDelay = false)
		{
            // arg0 is formatted through ToString, so an int 2 gives "Label_2". A null arg0 becomes
            // empty text and gives "Label_".
            Play(string.Format(LABEL_XX, arg0), isDelay);
		}

		/// <summary>ロード</summary>
		public override void Load(System.Action act = null)
		{
			Load(PATH, act);
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			// The stamp sound event is bound alongside EndEvent. Because each lambda reads its
			// handler when fired, assigning a handler after loading still works.
			SetEvent(SE_GAME_STAMP_EVENT,   ()=>mse_game_stampEvent.Call());
		}

		/// <summary>テクスチャー差し替えロード</summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			// Repeats the bindings from Load because this load goes through the base texture-swap
			// overload.
			SetEvent(SE_GAME_STAMP_EVENT,   ()=>mse_game_stampEvent.Call());
		}

		#region static

		/// <summary>生成処理</summary>
		public static MainMenu_Mission_Clear Create(LwfUI lwfUI)
		{
			var lwf = new MainMenu_Mission_Clear(lwfUI);
			return lwf;
		}

		/// <summary>生成処理</summary>
		public static MainMenu_Mission_Clear Create(GameObject gameObject)
		{
			// Only resolves the LwfUI on gameObject and builds the wrapper; no data is loaded
			// until Load or ChangeTextureLoad is called.
			var lwf = new MainMenu_Mission_Clear(gameObject.GetComponentWithLog<LwfUI>());
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static MainMenu_Mission_Clear Load(LwfUI lwfUI, System.Action<MainMenu_Mission_Clear> act = null)
		{
			var lwf = new MainMenu_Mission_Clear(lwfUI);
			// The caller's typed callback is wrapped into the parameterless completion action so
			// it receives this instance. The instance is also returned directly.
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static MainMenu_Mission_Clear Load(GameObject gameObject, System.Action<MainMenu_Mission_Clear> act = null)
		{
			var lwf = new MainMenu_Mission_Clear(gameObject.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static MainMenu_Mission_Clear Load(GameObject gameObject, string name, 
			System.Action<MainMenu_Mission_Clear> act = null)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			// Resolves the named object through FindGameObjectWithLog, then its LwfUI, before
			// loading.
			var lwf = new MainMenu_Mission_Clear(go.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static void Load(GameObject gameObject, string name, 
			System.Action<MainMenu_Mission_Clear> onLoaded, System.Action onCompleted)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new MainMenu_Mission_Clear(go.GetComponentWithLog<LwfUI>());
			// onLoaded receives the instance, and then onCompleted runs with no arguments. Since
			// nothing is returned, callers that need the instance must keep it from onLoaded.
			lwf.Load(()=>{onLoaded.Call(lwf); onCompleted.Call();});
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static MainMenu_Mission_Clear Load(LwfUI lwfUI, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<MainMenu_Mission_Clear> action = null)
		{
			var lwf = new MainMenu_Mission_Clear(lwfUI);
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static MainMenu_Mission_Clear Load(GameObject gameObject, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<MainMenu_Mission_Clear> action = null)
		{
			var lwf = new MainMenu_Mission_Clear(gameObject.GetComponentWithLog<LwfUI>());
			// Loads with the replacement texture instead of the plain data, passing isCacheUnLoad
			// through and giving action the instance.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		#endregion
	}
}
