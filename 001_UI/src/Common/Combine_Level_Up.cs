/*
 * Wraps one LWF animation in an LWFBase subclass. A caller builds it around an LwfUI component,
 * loads the data at PATH either plainly or with a replacement texture, and then jumps to
 * Label_Start to play it. Every load binds the EndEvent and Start animation events to lambdas that
 * forward to the caller-assigned mEndEvent and mStart handlers. The static factories combine
 * component lookup, construction and loading, and pass the new instance to the caller's callback
 * through the completion action given to the load.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// レベルアップ演出レイヤー
	/// </summary>
	public class Combine_Level_Up : LWFBase
	{
		public const string NAME				 = "Combine_Level_Up";
		public const string PATH				 = "2D/LWF/Combine/Combine_Level_Up.lwfdata/Combine_Level_Up";
		/// <summary>
		/// Play and SetEvent receive these strings exactly as written, so renaming a constant
		/// changes which label or event is addressed.
		/// </summary>
		public const string LABEL_START          = "Label_Start";
		public const string END_EVENT            = "EndEvent";                                      // "終了"イベント
		public const string START                = "Start";                                         // "スタート"イベント

		public Combine_Level_Up(GameObject gameObject) : base(gameObject) {}
		public Combine_Level_Up(GameObject gameObject, string name) : base(gameObject, name) {}
		public Combine_Level_Up(LwfUI lwfUI) : base(lwfUI) {}

		/// <summary>"終了"イベント</summary>
		public System.Action mEndEvent { private get; set; }
		/// <summary>"スタート"イベント</summary>
		public System.Action mStart { private get; set; }

		/// <summary>Dispose時の追加処理</summary>
		protected override void DoDispose()
		{
			// Clearing both handlers releases the caller's delegates. The event lambdas bound at
			// load time stay registered, but they read these properties each time they fire, so
			// afterwards they see null.
			mEndEvent = null;
			mStart = null;
		}

		/// <summary>"ラベル_スタート"ラベルへジャンプ</summary>
		public void LabelStart(bool isDelay = false)
		{
            Play(LABEL_START, isDelay);
		}

		/// <summary>ロード</summary>
		public override void Load(System.Action act = null)
		{
			Load(PATH, act);
			// Each lambda reads its property when the event fires, not when it is bound, so a
			// handler assigned after Load returns still takes effect.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			SetEvent(START,        ()=>mStart.Call());
		}

		/// <summary>テクスチャー差し替えロード</summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			// These are the same bindings as in Load. They are repeated because this path loads
			// through the base texture-swap overload instead of the plain one.
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			SetEvent(START,        ()=>mStart.Call());
		}

		#region static

		/// <summary>生成処理</summary>
		public static Combine_Level_Up Create(LwfUI lwfUI)
		{
			var lwf = new Combine_Level_Up(lwfUI);
			return lwf;
		}

		/// <summary>生成処理</summary>
		public static Combine_Level_Up Create(GameObject gameObject)
		{
			// Only fetches the LwfUI on gameObject and builds the wrapper; loading is left to a
			// later Load or ChangeTextureLoad call.
			var lwf = new Combine_Level_Up(gameObject.GetComponentWithLog<LwfUI>());
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Combine_Level_Up Load(LwfUI lwfUI, System.Action<Combine_Level_Up> act = null)
		{
			var lwf = new Combine_Level_Up(lwfUI);
			// The parameterless completion action is wrapped so the caller's callback receives
			// this instance; the instance is also returned directly.
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Combine_Level_Up Load(GameObject gameObject, System.Action<Combine_Level_Up> act = null)
		{
			var lwf = new Combine_Level_Up(gameObject.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Combine_Level_Up Load(GameObject gameObject, string name, 
			System.Action<Combine_Level_Up> act = null)
		{
			// The LwfUI comes from whatever object FindGameObjectWithLog returns for name.
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new Combine_Level_Up(go.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static void Load(GameObject gameObject, string name, 
			System.Action<Combine_Level_Up> onLoaded, System.Action onCompleted)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new Combine_Level_Up(go.GetComponentWithLog<LwfUI>());
			// onLoaded gets the instance first, then onCompleted runs. Nothing is returned, so
			// onLoaded is the only way to reach the instance.
			lwf.Load(()=>{onLoaded.Call(lwf); onCompleted.Call();});
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Combine_Level_Up Load(LwfUI lwfUI, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Combine_Level_Up> action = null)
		{
			var lwf = new Combine_Level_Up(lwfUI);
			// The texture-swap load follows the same wrapping, so action receives the instance
			// once the base reports completion.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Combine_Level_Up Load(GameObject gameObject, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Combine_Level_Up> action = null)
		{
			var lwf = new Combine_Level_Up(gameObject.GetComponentWithLog<LwfUI>());
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		#endregion
	}
}
