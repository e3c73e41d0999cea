/*
 * Drives one LWF animation that has several entry labels. After it is constructed around an LwfUI
 * and loaded from PATH, callers pick the MAKOTO, Normal or Rare start label, or build any
 * Label_{x}_Start name from an argument. Each load, plain or with a swapped texture, binds the
 * EndEvent and se_gacha7Event animation events to lambdas that call the mEndEvent and
 * mse_gacha7Event handlers set by the caller. The static factories find the LwfUI, construct,
 * load, and hand the instance to a callback, and DoDispose clears both handlers.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// KAORU
	/// </summary>
	public class Gacha_KAORU : LWFBase
	{
		public const string NAME				 = "Gacha_KAORU";
		public const string PATH				 = "2D/LWF/Gacha/Gacha_KAORU.lwfdata/Gacha_KAORU";
		public const string LABEL_MAKOTO_START   = "Label_MAKOTO_Start";
		public const string LABEL_NORMAL_START   = "Label_Normal_Start";
		public const string LABEL_RARE_START     = "Label_Rare_Start";
		/// <summary>
		/// LabelStart fills {0}. For example, arg0 "Rare" gives "Label_Rare_Start", the same label
		/// as LABEL_RARE_START.
		/// </summary>
		public const string LABEL_XX_START       = "Label_{0}_Start";                               // "ラベル_{0}_スタート"
		public const string END_EVENT            = "EndEvent";                                      // "終了"イベント
		public const string SE_GACHA7EVENT       = "se_gacha7Event";                                // "SE_ガチャ7"イベント

		public Gacha_KAORU(GameObject gameObject) : base(gameObject) {}
		public Gacha_KAORU(GameObject gameObject, string name) : base(gameObject, name) {}
		public Gacha_KAORU(LwfUI lwfUI) : base(lwfUI) {}

		/// <summary>"終了"イベント</summary>
		public System.Action mEndEvent { private get; set; }
		/// <summary>"SE_ガチャ7"イベント</summary>
		public System.Action mse_gacha7Event { private get; set; }

		/// <summary>Dispose時の追加処理</summary>
		protected override void DoDispose()
		{
			mEndEvent = null;
			// Drops the caller's delegates. The lambdas bound at load time read these properties
			// only when their events fire, so after disposal they see null.
			mse_gacha7Event = null;
		}

		/// <summary>"ラベル_MAKOTO_スタート"ラベルへジャンプ</summary>
		public void LabelMAKOTOStart(bool isDelay = false)
		{
            Play(LABEL_MAKOTO_START, isDelay);
		}

		/// <summary>"ラベル_ノーマル_スタート"ラベルへジャンプ</summary>
		public void LabelNormalStart(bool isDelay = false)
		{
            Play(LABEL_NORMAL_START, isDelay);
		}

		/// <summary>"ラベル_レア_スタート"ラベルへジャンプ</summary>
		public void LabelRareStart(bool isDelay = false)
		{
            Play(LABEL_RARE_START, isDelay);
		}

		/// <summary>"ラベル_{0}_スタート"ラベルへジャンプ</summary>
		public void LabelStart(object arg0, bool isDelay = false)
		{
            // string.Format calls ToString on arg0, so an int 7 gives "Label_7_Start". A null arg0
            // formats as empty text and gives "Label__Start".
            Play(string.Format(LABEL_XX_START, arg0), isDelay);
		}

		/// <summary>ロード</summary>
		public override void Load(System.Action act = null)
		{
			Load(PATH, act);
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			// The sound event is bound beside EndEvent. Each lambda reads its handler at fire
			// time, so handlers may be assigned before or after this call.
			SetEvent(SE_GACHA7EVENT,   ()=>mse_gacha7Event.Call());
		}

		/// <summary>テクスチャー差し替えロード</summary>
		public void ChangeTextureLoad(Texture2D texture, bool isCacheUnLoad = false, System.Action action = null)
		{
			ChangeTextureLoad(PATH, texture, isCacheUnLoad, action);
			SetEvent(END_EVENT,        ()=>mEndEvent.Call());
			// Repeats the Load bindings because this path loads through the base texture-swap
			// overload, which does not go through Load.
			SetEvent(SE_GACHA7EVENT,   ()=>mse_gacha7Event.Call());
		}

		#region static

		/// <summary>生成処理</summary>
		public static Gacha_KAORU Create(LwfUI lwfUI)
		{
			var lwf = new Gacha_KAORU(lwfUI);
			return lwf;
		}

		/// <summary>生成処理</summary>
		public static Gacha_KAORU Create(GameObject gameObject)
		{
			// Builds the wrapper around the LwfUI found on gameObject and loads nothing; a Load or
			// ChangeTextureLoad call is still needed.
			var lwf = new Gacha_KAORU(gameObject.GetComponentWithLog<LwfUI>());
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Gacha_KAORU Load(LwfUI lwfUI, System.Action<Gacha_KAORU> act = null)
		{
			var lwf = new Gacha_KAORU(lwfUI);
			// Wraps the caller's act so it receives the new instance when the base invokes the
			// completion action. The instance is also returned directly.
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Gacha_KAORU Load(GameObject gameObject, System.Action<Gacha_KAORU> act = null)
		{
			var lwf = new Gacha_KAORU(gameObject.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static Gacha_KAORU Load(GameObject gameObject, string name, 
			System.Action<Gacha_KAORU> act = null)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			// Looks up the target object by name first, then takes its LwfUI, so the lookup and
			// the component fetch each go through the logging helpers.
			var lwf = new Gacha_KAORU(go.GetComponentWithLog<LwfUI>());
			lwf.Load(()=>act.Call(lwf));
			return lwf;
		}

		/// <summary>ロード　生成処理</summary>
		public static void Load(GameObject gameObject, string name, 
			System.Action<Gacha_KAORU> onLoaded, System.Action onCompleted)
		{
			var go = gameObject.FindGameObjectWithLog(name);
			var lwf = new Gacha_KAORU(go.GetComponentWithLog<LwfUI>());
			// Runs onLoaded with the instance, then onCompleted, in that order. This overload
			// returns nothing, so onLoaded is the only route to the instance.
			lwf.Load(()=>{onLoaded.Call(lwf); onCompleted.Call();});
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Gacha_KAORU Load(LwfUI lwfUI, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Gacha_KAORU> action = null)
		{
			var lwf = new Gacha_KAORU(lwfUI);
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		/// <summary>テクスチャー差し替えロード　生成処理</summary>
		public static Gacha_KAORU Load(GameObject gameObject, Texture2D texture, 
			bool isCacheUnLoad = false, System.Action<Gacha_KAORU> action = null)
		{
			var lwf = new Gacha_KAORU(gameObject.GetComponentWithLog<LwfUI>());
			// Takes the LwfUI from gameObject and loads with the replacement texture, forwarding
			// isCacheUnLoad unchanged to the base.
			lwf.ChangeTextureLoad(texture, isCacheUnLoad, ()=>action.Call(lwf));
			return lwf;
		}

		#endregion
	}
}
